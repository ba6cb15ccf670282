using Dalrazo.Filtros;

namespace Dalrazo.Api.Abstracciones.B2B.Repositorios;

/// <summary>
/// Abstracción para el respositorio de motivos de rechazo.
/// </summary>
public interface IRepositorioDeMotivosDeRechazo
{
  /// <summary>
  /// Modelo de motivo de rechazo.
  /// </summary>
  /// <param name="Cod">Código del motivo de rechazo.</param>
  /// <param name="Descrip">Descripción del motivo de rechazo.</param>
  public record MotivoDeRechazo(string Cod, string Descrip);

  /// <summary>
  /// Lista los motivos de rechazo paginados y según los filtros, ordenación que facilite B2B.
  /// </summary>
  /// <param name="p_empgrupo_cod">El grupo de empresas para el que se consultan los motivos de rechazo.</param>
  /// <param name="p_emp_cod">La empresa para la que se consultan los motivos de rechazo.</param>
  /// <param name="p_filtros">La condición de los filtros.</param>
  /// <param name="p_orden">La condición de la ordenación.</param>
  /// <param name="p_pagina">El número de página a consultar.</param>
  /// <param name="p_elementos">El número máximo de elementos a consultar.</param>
  /// <returns>Una lista de objetos <see cref="MotivoDeRechazo"/>.</returns>
  IEnumerable<MotivoDeRechazo> DameLista(
    string p_empgrupo_cod,
    string p_emp_cod,
    Condicion p_filtros,
    Ordenacion p_orden,
    int? p_pagina,
    int? p_elementos);
}
