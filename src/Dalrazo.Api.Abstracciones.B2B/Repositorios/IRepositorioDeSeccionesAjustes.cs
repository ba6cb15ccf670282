/*
 * Declares reading and writing of per-company settings sections, plus two cart checks.
 */
namespace Dalrazo.Api.Abstracciones.B2B.Repositorios;

public interface IRepositorioDeSeccionesAjustes
{
  public enum VerificacionCarrito
  {
    Ok,
    NoValido
  }

  /// <summary>
  /// Generic: the caller chooses the type that the section values are returned as.
  /// </summary>
  TValor DameValores<TValor>(String p_empgrupo_cod, String p_emp_cod, String p_seccion);

  void ActualizaValores(String p_empgrupo_cod, String p_emp_cod, String p_seccion, Object p_objeto);

  /// <summary>
  /// Unlike VerificaCarritoImp, this check reports its outcome as a String rather than the
  /// VerificacionCarrito enum.
  /// </summary>
  String VerificaCarritoOferta(String p_empgrupo_cod, String p_emp_cod, String p_ggofetip_cod);

  VerificacionCarrito VerificaCarritoImp(String p_empgrupo_cod, String p_emp_cod, String p_ggpedtip_cod,
    String p_opcionImp);
}
