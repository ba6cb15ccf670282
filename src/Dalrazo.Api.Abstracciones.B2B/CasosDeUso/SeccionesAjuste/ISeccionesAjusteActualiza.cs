/*
 * Declares saving the settings of a named section for a company; the request is untyped.
 */
namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.SeccionesAjuste;

public interface ISeccionesAjusteActualiza
{
  void Ejecuta(String p_empgrupo_cod, String p_emp_cod, String p_seccion, Object p_peticion);
}
