/*
 * Contract for rejecting one revision of a sales offer, with a reason code and a comment.
 */
namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.OfertasVenta;

public interface IRevisionesOfertaVentaRechaza
{
  void Ejecuta
  (
    String p_empgrupo_cod,
    String p_emp_cod,
    String p_ggofetip_cod,
    Int32 p_n_ofe,
    Int32 p_n_revision,
    String p_motivo_cod,
    String p_comentario
  );
}
