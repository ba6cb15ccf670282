/*
 * Declares a single parameterless call that builds a search index.
 */
namespace Dalrazo.Api.Abstracciones.B2B.Servicios;

public interface IGeneradorIndices
{
  void CrearIndice();
}
