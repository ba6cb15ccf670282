/*
 * Defines a paged, filtered and ordered lookup of Agente records for a p_empgrupo_cod, optionally
 * narrowed to a user.
 */
using Dalrazo.Filtros;

namespace Dalrazo.Api.Abstracciones.B2B.Repositorios;
public interface IRepositorioDeAgentes
{
    /// <summary>
    /// This default body passes a null user, so an implementer only writes the six-argument
    /// overload.
    /// </summary>
    public IEnumerable<Agente> DameListaAgente(string p_empgrupo_cod, Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos)
        => DameListaAgente(p_empgrupo_cod, null, p_filtros, p_orden, p_pagina, p_elementos);

    IEnumerable<Agente> DameListaAgente(string p_empgrupo_cod, string? p_usuario, Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos);

    public record Agente(int Cod, string Nombre);
}
