/*
 * Declares reading the settings of a named section for a company, as an untyped Object.
 */
namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.SeccionesAjuste;

public interface ISeccionesAjusteDame
{
  Object Ejecuta(String p_empgrupo_cod, String p_emp_cod, String p_seccion);
}
