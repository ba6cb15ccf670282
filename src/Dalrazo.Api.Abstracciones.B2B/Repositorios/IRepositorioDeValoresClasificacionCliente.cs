/*
 * Declares a filtered, ordered, optionally paged lookup of client classification values for a
 * given p_gaclatip_cod, each returned as a code and a description.
 */
using Dalrazo.Filtros;

namespace Dalrazo.Api.Abstracciones.B2B.Repositorios; 

public interface IRepositorioDeValoresClasificacionCliente {
  public record ValoresClasificacionCliente (string Cod, string Descrip);

  IEnumerable<ValoresClasificacionCliente> DameLista (
    string p_gaclatip_cod,
    Condicion p_filtros, 
    Ordenacion p_orden, 
    int? p_pagina, 
    int? p_elementos
  );
}
