/*
 * Declares turning Markdown text into plain text, with an optional flag that defaults to false.
 */
namespace Dalrazo.Api.Abstracciones.B2B.Servicios;

public interface IMarkdown
{
  String DameTextoPlano(String p_markdown, Boolean p_textoSinFormatea = false);
}
