/*
 * Declares void checks for a group, a company within a group, and an rsocial code.
 */
namespace Dalrazo.Api.Abstracciones.B2B.Servicios;

public interface IVerificaciones
{
  void VerificaEmpresa(String p_empgrupo_cod, String p_emp_cod);

  void VerificaGrupo(String p_empgrupo_cod);

  void VerificaRsocial(String p_rsocial_cod);
}
