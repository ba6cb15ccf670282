/*
 * Declares sending an order confirmation email with an HTML body, carrying an in-memory PDF and
 * its file name.
 */
using Dalrazo.Impresion;
using Dalrazo.Modelos;

namespace Dalrazo.Api.Abstracciones.B2B.Servicios;

public interface IEnvioDeEmailsDeConfirmacionDePedido
{
  void Envia(Email p_a, String p_asunto, String p_html, String p_nombrePdf, PdfEnMemoria p_pdf);
}
