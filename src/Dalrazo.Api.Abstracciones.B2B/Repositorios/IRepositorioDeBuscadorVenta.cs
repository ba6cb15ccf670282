/*
 * Declares a search contract that takes p_empgrupo_cod, a text, a Condicion, an Ordenacion and two
 * nullable paging ints, and returns a sequence of ArticuloFiltro rows.
 */
using Dalrazo.Filtros;

namespace Dalrazo.Api.Abstracciones.B2B.Repositorios;
public interface IRepositorioDeBuscadorVenta
{
    IEnumerable<ArticuloFiltro> DameListaArticuloFiltro(
         string p_empgrupo_cod,
         string p_texto,
         Condicion p_condicion,
         Ordenacion p_orden,
         int? p_pagina,
         int? p_elementos);


    /// <summary>
    /// Nested, so callers outside the interface name it IRepositorioDeBuscadorVenta.ArticuloFiltro.
    /// </summary>
    public record ArticuloFiltro(string Gaart_cod,
                                 string Gaart_des,
                                 string Gaartdes_des,
                                 string Imagen);
}
