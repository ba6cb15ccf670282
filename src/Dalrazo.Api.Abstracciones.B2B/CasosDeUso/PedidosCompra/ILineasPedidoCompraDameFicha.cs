/*
 * Defines the contract for fetching one line of a purchase order. Ejecuta takes the four order key
 * arguments plus a line number and returns a single Linea. Linea holds eighteen values, set
 * through its constructor and read back through init-only properties or by positional
 * deconstruction in the same order. C_serv1, Pj_dtomed, F_entrprev and Hist_sn are nullable.
 * N_lin, C_uni1, Pr_precio and Importe are non-nullable value types, so they always carry a value.
 */
using System;
using System.Runtime.Serialization;

namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.PedidosCompra
{
    public interface ILineasPedidoCompraDameFicha
    {
        ILineasPedidoCompraDameFicha.Linea Ejecuta(
            string p_empgrupo_cod,
            string p_emp_cod,
            string p_ggpedtip_cod,
            int p_n_pedido,
            int p_n_lin);

        /// <summary>
        /// Mirrors ILineasPedidoCompraDameLista.Linea field for field, yet the two are separate
        /// types, so code that handles both must copy between them.
        /// </summary>
        public class Linea
        {
            /// <summary>
            /// The wire texts are S and N through EnumMember. Hist_sn is Historica?, so null is a
            /// third possible state besides S and N.
            /// </summary>
            public enum Historica
            {
                [EnumMember(Value = "S")] S,
                [EnumMember(Value = "N")] N
            }

            public int N_lin { get; init; }
            public string Gaart_cod { get; init; }
            public string Gaart_des { get; init; }
            public string Descrip { get; init; }
            public string Gaalmnom_cod { get; init; }
            public string Gaalmnom_des { get; init; }
            public decimal C_uni1 { get; init; }
            public decimal? C_serv1 { get; init; }
            public string Gaunitip_uni1 { get; init; }
            public string Gaunitip_uni1_des { get; init; }
            public decimal Pr_precio { get; init; }
            public decimal? Pj_dtomed { get; init; }
            /// <summary>
            /// Importe is stored as passed; nothing here derives it from C_uni1, Pr_precio or
            /// Pj_dtomed. For example, with C_uni1 2, Pr_precio 10 and Importe 15, the line keeps
            /// 15.
            /// </summary>
            public decimal Importe { get; init; }
            public DateTime? F_entrprev { get; init; }
            public Historica? Hist_sn { get; init; }
            public string Monedas_cod { get; init; }
            public string Monedas_des { get; init; }
            public string Monedas_iso { get; init; }

            /// <summary>
            /// Assigns every argument unchanged, with no range or null checks, so negative
            /// quantities or prices are kept as given.
            /// </summary>
            public Linea(
                int p_n_lin,
                string p_gaart_cod,
                string p_gaart_des,
                string p_descrip,
                string p_gaalmnom_cod,
                string p_gaalmnom_des,
                decimal p_c_uni1,
                decimal? p_c_serv1,
                string p_gaunitip_uni1,
                string p_gaunitip_uni1_des,
                decimal p_pr_precio,
                decimal? p_pj_dtomed,
                decimal p_importe,
                DateTime? p_f_entrprev,
                Historica? p_hist_sn,
                string p_monedas_cod,
                string p_monedas_des,
                string p_monedas_iso)
            {
                N_lin = p_n_lin;
                Gaart_cod = p_gaart_cod;
                Gaart_des = p_gaart_des;
                Descrip = p_descrip;
                Gaalmnom_cod = p_gaalmnom_cod;
                Gaalmnom_des = p_gaalmnom_des;
                C_uni1 = p_c_uni1;
                C_serv1 = p_c_serv1;
                Gaunitip_uni1 = p_gaunitip_uni1;
                Gaunitip_uni1_des = p_gaunitip_uni1_des;
                Pr_precio = p_pr_precio;
                Pj_dtomed = p_pj_dtomed;
                Importe = p_importe;
                F_entrprev = p_f_entrprev;
                Hist_sn = p_hist_sn;
                Monedas_cod = p_monedas_cod;
                Monedas_des = p_monedas_des;
                Monedas_iso = p_monedas_iso;
            }

            /// <summary>
            /// The out order matches the constructor, so var (n, cod, ...) = linea yields values in
            /// declaration order. Reordering one list without the other silently swaps same-typed
            /// values such as the several decimals.
            /// </summary>
            public void Deconstruct(
                out int p_n_lin,
                out string p_gaart_cod,
                out string p_gaart_des,
                out string p_descrip,
                out string p_gaalmnom_cod,
                out string p_gaalmnom_des,
                out decimal p_c_uni1,
                out decimal? p_c_serv1,
                out string p_gaunitip_uni1,
                out string p_gaunitip_uni1_des,
                out decimal p_pr_precio,
                out decimal? p_pj_dtomed,
                out decimal p_importe,
                out DateTime? p_f_entrprev,
                out Historica? p_hist_sn,
                out string p_monedas_cod,
                out string p_monedas_des,
                out string p_monedas_iso)
            {
                p_n_lin = N_lin;
                p_gaart_cod = Gaart_cod;
                p_gaart_des = Gaart_des;
                p_descrip = Descrip;
                p_gaalmnom_cod = Gaalmnom_cod;
                p_gaalmnom_des = Gaalmnom_des;
                p_c_uni1 = C_uni1;
                p_c_serv1 = C_serv1;
                p_gaunitip_uni1 = Gaunitip_uni1;
                p_gaunitip_uni1_des = Gaunitip_uni1_des;
                p_pr_precio = Pr_precio;
                p_pj_dtomed = Pj_dtomed;
                p_importe = Importe;
                p_f_entrprev = F_entrprev;
                p_hist_sn = Hist_sn;
                p_monedas_cod = Monedas_cod;
                p_monedas_des = Monedas_des;
                p_monedas_iso = Monedas_iso;
            }
        }
    }
}
