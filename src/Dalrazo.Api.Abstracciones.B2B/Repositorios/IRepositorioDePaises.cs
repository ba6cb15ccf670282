/*
 * Declares a repository contract that lists countries and their populations, each taking an
 * optional condition, ordering, page and element count.
 */
using System.Collections.Generic;
using Dalrazo.Filtros;

namespace Dalrazo.Api.Abstracciones.B2B.Repositorios;

public interface IRepositorioDePaises
{
	IEnumerable<Pais> DameLista(Condicion? p_condicion, Ordenacion? p_orden, int? p_pagina, int? p_elementos);
	/// <summary>
	/// Requires a country code, while p_provi_cod may be null.
	/// </summary>
	IEnumerable<Poblacion> DameListaDePoblaciones(string p_paises_cod, string? p_provi_cod, Condicion? p_condicion, Ordenacion? p_orden, int? p_pagina, int? p_elementos);
	public record Pais(string Paises_cod, string Nombre);
	public record Poblacion(string Poblac_cod, string Nombre, string Cod_postal);
}
