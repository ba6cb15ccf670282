/*
 * Declares a filtered, ordered listing of code-and-description states, paged by a nullable page
 * number and size.
 */
using Dalrazo.Filtros;

namespace Dalrazo.Api.Abstracciones.B2B.Repositorios;

public interface IRepositorioDeEstadosOfertasVenta
{
   IEnumerable<EstadosOfertasVentas> DameLista(
      Condicion p_condicion,
      Ordenacion p_orden,
      int? p_pagina,
      int? p_elementos);

   public record EstadosOfertasVentas(
      string Cod,
      string Descrip);
}
