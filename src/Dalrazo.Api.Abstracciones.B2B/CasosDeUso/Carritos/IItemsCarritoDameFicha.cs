/*
 * Defines the operation that returns one Item for a user, chosen by the int p_n_item within two
 * company codes. The Item carries fifteen values: the eleven in the Item of IItemsCarritoCrea plus
 * Pr_neto and three currency strings. All are set through a positional constructor and read back
 * through a Deconstruct in matching order.
 */
using Dalrazo.Filtros;
using Dalrazo.Jsons.Modelos;
using Dalrazo.Modelos;

namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.Carritos;


public interface IItemsCarritoDameFicha
{
    /// <summary>
    /// Record equality compares all fifteen properties, so two Item values with the same N_item but
    /// different Pr_neto are unequal.
    /// </summary>
    public record Item
    {
        public int N_item { get; init; }
        public string Gaart_cod { get; init; }
        public string Gaart_des { get; init; }
        public string Descrip { get; init; }
        public decimal C_uni1 { get; init; }
        public string Gaunitip_uni1 { get; init; }
        public string Gaunitip_uni1_des { get; init; }
        public decimal Pr_precio { get; init; }
        public decimal? Pj_dtomed { get; init; }
        public decimal Importe { get; init; }
        public DateTime? F_entrprev { get; init; }
        /// <summary>
        /// Pr_neto is a plain decimal, unlike the nullable Pj_dtomed, so it cannot be absent and is
        /// 0 when left at its default.
        /// </summary>
        public decimal Pr_neto { get; init; }
        public string Monedas_cod { get; init; }
        public string Monedas_des { get; init; }
        public string Monedas_iso { get; init; }

        /// <summary>
        /// The last four parameters follow the eleven shared with the creation Item. Code that
        /// builds this Item from one of those must append Pr_neto and then the three currency
        /// strings, in this order.
        /// </summary>
        public Item(int p_n_item, string p_gaart_cod, string p_gaart_des, string p_descrip,
            decimal p_c_uni1, string p_gaunitip_uni1, string p_gaunitip_uni1_des, decimal p_pr_precio, decimal? p_pj_dtomed,
            decimal p_importe, DateTime? p_f_entrprev, decimal p_pr_neto, string p_monedas_cod, string p_monedas_des, string p_monedas_iso)
        {
            N_item = p_n_item;
            Gaart_cod = p_gaart_cod;
            Gaart_des = p_gaart_des;
            Descrip = p_descrip;
            C_uni1 = p_c_uni1;
            Gaunitip_uni1 = p_gaunitip_uni1;
            Gaunitip_uni1_des = p_gaunitip_uni1_des;
            Pr_precio = p_pr_precio;
            Pj_dtomed = p_pj_dtomed;
            Importe = p_importe;
            F_entrprev = p_f_entrprev;
            Pr_neto = p_pr_neto;
            Monedas_cod = p_monedas_cod;
            Monedas_des = p_monedas_des;
            Monedas_iso = p_monedas_iso;
        }

        public void Deconstruct(out int p_n_item, out string p_gaart_cod, out string p_gaart_des, out string p_descrip,
            out decimal p_c_uni1, out string p_gaunitip_uni1, out string p_gaunitip_uni1_des, out decimal p_pr_precio, out decimal? p_pj_dtomed,
            out decimal p_importe, out DateTime? p_f_entrprev, out decimal p_pr_neto, out string p_monedas_cod, out string p_monedas_des, out string p_monedas_iso)
        {
            p_n_item = N_item;
            p_gaart_cod = Gaart_cod;
            p_gaart_des = Gaart_des;
            p_descrip = Descrip;
            p_c_uni1 = C_uni1;
            p_gaunitip_uni1 = Gaunitip_uni1;
            p_gaunitip_uni1_des = Gaunitip_uni1_des;
            p_pr_precio = Pr_precio;
            p_pj_dtomed = Pj_dtomed;
            p_importe = Importe;
            p_f_entrprev = F_entrprev;
            p_pr_neto = Pr_neto;
            p_monedas_cod = Monedas_cod;
            p_monedas_des = Monedas_des;
            p_monedas_iso = Monedas_iso;
        }
    }

    /// <summary>
    /// Unlike the list operation, it takes no filter, order or paging arguments and returns a
    /// single Item.
    /// </summary>
    Item Ejecuta(
        string p_empgrupo_cod,
        string p_emp_cod,
        IdUsuario p_id,
        int p_n_item);
}
