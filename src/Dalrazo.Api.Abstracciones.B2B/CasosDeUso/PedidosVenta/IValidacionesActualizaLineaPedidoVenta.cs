/*
 * Declares a call on one line, identified by p_ggpedtip_cod, p_n_pedido and p_n_lin within a
 * p_empgrupo_cod and p_emp_cod. p_campo picks one of the four Campo fields, and the other
 * arguments carry the line's values. The result is a Linea in which every member is nullable, so
 * any value can come back empty.
 */
using System.Runtime.Serialization;

namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.PedidosVenta
{
    public interface IValidacionesActualizaLineaPedidoVenta
    {
        /// <summary>
        /// p_c_uni1 and p_pr_precio are plain decimals here, but the Linea returned holds them as
        /// decimal?.
        /// </summary>
        public Linea Ejecuta(string p_empgrupo_cod, string p_emp_cod, string p_ggpedtip_cod, int p_n_pedido, int p_n_lin, Campo p_campo, string p_gaart_cod, string p_descrip, DateTime? p_f_entrprev, decimal p_c_uni1, decimal p_pr_precio);

        public class Linea
        {
            public int? N_lin { get; init; }

            public string? Gaart_cod { get; init; }
            public string? Descrip { get; init; }

            public decimal? C_uni1 { get; init; }

            public decimal? Pr_precio { get; init; }
            public DateTime? F_entrprev { get; init; }

            /// <summary>
            /// Obsolete with only a message, so code that calls it still compiles, with a warning
            /// instead of an error. An instance built this way has every property null unless an
            /// object initializer sets them.
            /// </summary>
            [Obsolete("Utiliza el construtor con argumentos.")]
            public Linea() { }

            public Linea(int? p_n_lin, string? p_gaart_cod, string? p_descrip, decimal? p_c_uni1, decimal? p_pr_precio, DateTime? p_f_entrprev)
            {
                this.N_lin = p_n_lin;
                this.Gaart_cod = p_gaart_cod;
                this.Descrip = p_descrip;
                this.C_uni1 = p_c_uni1;
                this.Pr_precio = p_pr_precio;
                this.F_entrprev = p_f_entrprev;
            }

            public void Deconstruct(out int? p_n_lin, out string? p_gaart_cod, out string? p_descrip, out decimal? p_c_uni1, out decimal? p_pr_precio, out DateTime? p_f_entrprev)
            {
                p_n_lin = this.N_lin;
                p_gaart_cod = this.Gaart_cod;
                p_descrip = this.Descrip;
                p_c_uni1 = this.C_uni1;
                p_pr_precio = this.Pr_precio;
                p_f_entrprev = this.F_entrprev;
            }
        }

        /// <summary>
        /// EnumMember writes each member as the lower-case property name, for example C_uni1 as
        /// c_uni1. N_lin and Descrip have no member.
        /// </summary>
        public enum Campo
        {
            [EnumMember(Value = "gaart_cod")]
            Gaart_cod,

            [EnumMember(Value = "f_entrprev")]
            F_entrprev,

            [EnumMember(Value = "c_uni1")]
            C_uni1,

            [EnumMember(Value = "pr_precio")]
            Pr_precio,
        }
    }
}
