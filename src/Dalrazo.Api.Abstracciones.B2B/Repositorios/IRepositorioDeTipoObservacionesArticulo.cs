/*
 * Contract for listing article observation types as code-description records, taking a filter, an
 * ordering and nullable paging arguments.
 */
using System.Collections.Generic;
using Dalrazo.Filtros;

namespace Dalrazo.Api.Abstracciones.B2B.Repositorios;

public interface IRepositorioDeTipoObservacionesArticulo
{
    IEnumerable<TipoObservacionArticulo> DameLista(Condicion p_condicion, Ordenacion p_orden, int? p_pagina, int? p_elementos);

    public record TipoObservacionArticulo(string Cod, string Descrip);
}
