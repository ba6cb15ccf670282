/*
 * Declares a filtered, ordered, optionally paged lookup of Dalrazo users, each returned as a code
 * and a name.
 */
using Dalrazo.Filtros;

namespace Dalrazo.Api.Abstracciones.B2B.Repositorios; 

public interface IRepositorioDeUsuariosDalrazo {
  public record UsuariosDalrazo (string Cod, string Nombre);

  IEnumerable<UsuariosDalrazo> DameListaUsuariosDalrazo (
    Condicion p_filtros, 
    Ordenacion p_orden, 
    int? p_pagina, 
    int? p_elementos
  );
}
