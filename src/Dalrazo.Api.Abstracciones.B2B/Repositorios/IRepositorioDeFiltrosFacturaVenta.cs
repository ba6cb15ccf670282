/*
 * Declares the sales-invoice filter repository contract. DameLista yields filter definitions for a
 * group and company code pair. DameTipos and DameValores yield code, description and parent rows
 * narrowed by a Condicion, with an optional page number and page size.
 */
using Dalrazo.Filtros;

namespace Dalrazo.Api.Abstracciones.B2B.Repositorios;

public interface IRepositorioDeFiltrosFacturaVenta
{
    public record Filtro(
        string Campo,
        string Ggclatip_cod,
        string Descripcion,
        string CodLibre_sn,
        string Num_sn,
        int? N_digitos,
        int? N_decim,
        string Ggclatip_pad,
        string Ggclasif_cod,
        string Descrip);

    public record Valor(
        string Cod,
        string Descrip,
        string Padre);

    IEnumerable<Filtro> DameLista(
        string p_empgrupo_cod,
        string p_emp_cod);

    IEnumerable<Valor> DameTipos(
        string p_empgrupo_cod,
        string p_emp_cod,
        Condicion p_condicion,
        Ordenacion p_orden,
        int? p_pagina,
        int? p_elementos);

    /// <summary>
    /// Unlike DameTipos, this takes no Ordenacion, and it picks the field whose values are listed
    /// through p_campo.
    /// </summary>
    IEnumerable<Valor> DameValores(
        string p_empgrupo_cod,
        string p_emp_cod,
        string p_campo,
        Condicion p_filtros,
        int? p_pagina,
        int? p_elementos);
}
