/*
 * Declares deletion of a user identified by an IdUsuario value from the models.
 */
using Dalrazo.Modelos;

namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.Usuarios;

public interface IUsuariosBorra
{
  void Ejecuta(IdUsuario p_id);
}
