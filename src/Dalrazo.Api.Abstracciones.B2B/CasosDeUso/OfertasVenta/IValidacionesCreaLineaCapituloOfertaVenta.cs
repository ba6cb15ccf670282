/*
 * Declares a check on one line of a chapter in an offer. Ejecuta receives the offer's keys, the
 * chapter, the Campo being set, and the current article code, description, date, quantity and
 * price, and it returns a Linea. Linea is a record filled through its constructor and unpacked
 * through Deconstruct.
 */
using System;
using System.Runtime.Serialization;

namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.OfertasVenta;

public interface IValidacionesCreaLineaCapituloOfertaVenta
{
    /// <summary>
    /// Interface members are public by default. With no explicit numbers, Gaart_cod is 0, so
    /// default(Campo) is Gaart_cod, and the EnumMember strings are the lowercase names that
    /// serializers write.
    /// </summary>
    enum Campo
    {
        [EnumMember(Value = "gaart_cod")]
        Gaart_cod,
        [EnumMember(Value = "f_entrprev")]
        F_entrprev,
        [EnumMember(Value = "c_uni1")]
        C_uni1,
        [EnumMember(Value = "pr_precio")]
        Pr_precio
    }
    public record Linea
    {
        public int Capitulo { get; init; }
        public int? N_lin { get; init; }
        public string? Gaart_cod { get; init; }
        public string? Descrip { get; init; }
        public decimal? C_uni1 { get; init; }
        public decimal? Pr_precio { get; init; }
        public DateTime? F_entrprev { get; init; }

        /// <summary>
        /// Leaves Capitulo at 0 and every other property null. Any direct use, including new Linea
        /// { ... }, raises the Obsolete compiler warning.
        /// </summary>
        [Obsolete("Utiliza el construtor con argumentos.")]
        public Linea() { }

        public Linea(int p_capitulo,
            int? p_n_lin,
            string? p_gaart_cod,
            string? p_descrip,
            decimal? p_c_uni1,
            decimal? p_pr_precio,
            DateTime? p_f_entrprev)
        {
            Capitulo = p_capitulo;
            N_lin = p_n_lin;
            Gaart_cod = p_gaart_cod;
            Descrip = p_descrip;
            C_uni1 = p_c_uni1;
            Pr_precio = p_pr_precio;
            F_entrprev = p_f_entrprev;
        }
        public void Deconstruct(out int p_capitulo,
            out int? p_n_lin,
            out string? p_gaart_cod,
            out string? p_descrip,
            out decimal? p_c_uni1,
            out decimal? p_pr_precio,
            out DateTime? p_f_entrprev)
        {
            p_capitulo = Capitulo;
            p_n_lin = N_lin;
            p_gaart_cod = Gaart_cod;
            p_descrip = Descrip;
            p_c_uni1 = C_uni1;
            p_pr_precio = Pr_precio;
            p_f_entrprev = F_entrprev;
        }
    }

    /// <summary>
    /// Quantity and price are required decimals on the way in, but Linea holds them as nullable, so
    /// a returned line may carry null for either.
    /// </summary>
    Linea Ejecuta(string p_empgrupo_cod,
        string p_emp_cod,
        string p_ggofetip_cod,
        int p_n_ofe,
        int p_n_revision,
        int p_capitulo,
        Campo p_campo,
        string? p_gaart_cod,
        string? p_descrip,
        DateTime? p_f_entrprev,
        decimal p_c_uni1,
        decimal p_pr_precio);
}
