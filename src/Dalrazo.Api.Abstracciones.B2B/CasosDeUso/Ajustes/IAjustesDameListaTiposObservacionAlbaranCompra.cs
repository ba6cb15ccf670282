using Dalrazo.Filtros;

namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.Ajustes;

/// <summary>
/// El ejecuta retorna los tipos de observación de albaranes de compra de la aplicación.
/// Excepciones:
/// -AppListableExcepcion
/// -AppFiltrosExcepcion
/// -AppException
/// </summary>
public interface IAjustesDameListaTiposObservacionAlbaranCompra
{
    TipoObservacionAlbaran[] Ejecuta(Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos);

    /// <summary>
    /// Same name as the record in the venta interface but a separate nested type; qualify it with
    /// the interface name when both are in scope.
    /// </summary>
    public record TipoObservacionAlbaran
    {
        public string Cod { get; init; }
        public string Descrip { get; init; }

        public TipoObservacionAlbaran(string p_cod, string p_descrip)
        {
            Cod = p_cod;
            Descrip = p_descrip;
        }

        public void Deconstruct(out string p_cod, out string p_descrip)
        {
            p_cod = Cod;
            p_descrip = Descrip;
        }
    }
}
