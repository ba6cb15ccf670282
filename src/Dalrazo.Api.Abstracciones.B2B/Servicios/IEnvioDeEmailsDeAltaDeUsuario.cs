/*
 * Declares sending a user sign-up email with a subject and HTML body to one address.
 */
using Dalrazo.Modelos;

namespace Dalrazo.Api.Abstracciones.B2B.Servicios;

public interface IEnvioDeEmailsDeAltaDeUsuario
{
  void Envia(Email p_a, String p_asunto, String p_html);
}
