/*
 * Contract for listing sales offer types for a p_empgrupo_cod, filtered, sorted and optionally
 * paged. Each TipoOfertaVenta row holds its own code and description, with a Ggestado code and
 * description carried alongside in the same row.
 */
using Dalrazo.Filtros;

namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.Ajustes;

/// <summary>
/// El ejecuta retorna los tipos de oferta de venta de la aplicación.
/// Excepciones:
/// -AppListableExcepcion
/// -AppFiltrosExcepcion
/// -AppException
/// </summary>
public interface IAjustesDameListaTiposOfertaVenta
{
    TipoOfertaVenta[] Ejecuta(string p_empgrupo_cod, Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos);

    public record TipoOfertaVenta
    {
        public string Cod { get; init; }
        public string Descrip { get; init; }
        public string Ggestado_cod { get; init; }
        public string Ggestado_des { get; init; }

        public TipoOfertaVenta(string p_cod, string p_descrip, string p_ggestado_cod, string p_ggestado_des)
        {
            Cod = p_cod;
            Descrip = p_descrip;
            Ggestado_cod = p_ggestado_cod;
            Ggestado_des = p_ggestado_des;
        }

        /// <summary>
        /// All four outputs are strings, so this order must stay aligned with the constructor or
        /// callers will swap values unnoticed.
        /// </summary>
        public void Deconstruct(out string p_cod, out string p_descrip, out string p_ggestado_cod, out string p_ggestado_des)
        {
            p_cod = Cod;
            p_descrip = Descrip;
            p_ggestado_cod = Ggestado_cod;
            p_ggestado_des = Ggestado_des;
        }
    }
}
