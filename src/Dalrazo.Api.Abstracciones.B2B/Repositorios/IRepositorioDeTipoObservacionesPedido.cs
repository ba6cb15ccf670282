/*
 * Contract for listing order observation types as code-description records, taking a Condicion
 * filter, an ordering and nullable paging arguments.
 */
using System.Collections.Generic;
using Dalrazo.Filtros;

namespace Dalrazo.Api.Abstracciones.B2B.Repositorios;

public interface IRepositorioDeTipoObservacionesPedido
{
    IEnumerable<TipoObsrvacionPedido> DameLista(Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos);

    public record TipoObsrvacionPedido(string Cod, string Descrip);
}
