/*
 * Declares the cart contract of the B2B API and the three records it returns. Every member takes
 * p_empgrupo_cod, p_emp_cod and an IdUsuario but no cart id, so the cart is addressed by that
 * triple. Single lines inside it are addressed by an int that matches Item.N_item.
 */
using Dalrazo.Filtros;
using Dalrazo.Jsons.Modelos;
using Dalrazo.Modelos;

namespace Dalrazo.Api.Abstracciones.B2B.Repositorios;
public interface IRepositorioDeCarritos
{
    Pedido ConfirmaCarrito(
        string p_empgrupo_cod,
        string p_emp_cod,
        IdUsuario p_id,
        string p_comentario,
        string p_rsocdir_cod,
        string p_su_ref_ped);

    void VaciaCarrito(
        string p_empgrupo_cod,
        string p_emp_cod,
        IdUsuario p_id);

    void BorraItemCarrito(
        string p_empgrupo_cod,
        string p_emp_cod,
        IdUsuario p_id,
        int p_n_item);

    Carrito DameCarrito(
        string p_empgrupo_cod,
        string p_emp_cod,
        IdUsuario p_id);

    /// <summary>
    /// Filtered by a Condicion, ordered by an Ordenacion and paged through two nullable ints whose
    /// handling of null is up to the implementing class.
    /// </summary>
    IEnumerable<Item> DameListaItems(
        string p_empgrupo_cod,
        string p_emp_cod,
        IdUsuario p_id,
        Condicion p_filtros,
        Ordenacion p_orden,
        int? p_pagina,
        int? p_elementos);

    Item DameFichaItem(
        string p_empgrupo_cod,
        string p_emp_cod,
        IdUsuario p_id,
        int N_item);

    int CreaCarrito(
        string p_empgrupo_cod,
        string p_emp_cod,
        IdUsuario p_id,
        string p_gaart_cod,
        decimal p_c_uni1);

    /// <summary>
    /// The change arrives as an array of JsonPatchOperacion values rather than as a whole Item
    /// record.
    /// </summary>
    void ActualizaItemCarrito(
        string p_empgrupo_cod,
        string p_emp_cod,
        IdUsuario p_id,
        int p_n_item,
        JsonPatchOperacion[] p_peticion);

    public record Pedido(
        string Ggpedtip_cod,
        int N_pedido);

    /// <summary>
    /// Importe_dto and Importe_impuesto are nullable, so consumers must handle a missing value
    /// before doing arithmetic with them.
    /// </summary>
    public record Carrito(
        string Monedas_cod,
        string Monedas_des,
        decimal Importe_lineas,
        decimal? Importe_dto,
        decimal Importe_total,
        decimal? Importe_impuesto,
        string Monedas_iso,
        decimal Importe_rec);

    public record Item(
        int N_item,
        string Gaart_cod,
        string Gaart_des,
        string Descrip,
        decimal C_uni1,
        string Gaunitip_uni1,
        string Gaunitip_uni1_des,
        decimal Pr_precio,
        decimal? Pj_dtomed,
        decimal Importe,
        DateTime? F_entrprev,
        decimal Pr_neto,
        string Monedas_cod,
        string Monedas_des,
        string Monedas_iso);
}
