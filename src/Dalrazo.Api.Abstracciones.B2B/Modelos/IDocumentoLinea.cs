/*
 * Shared shape for a document line; every property is init-only, so values are fixed once the
 * object is built.
 */
namespace Dalrazo.Api.Abstracciones.B2B.Modelos;

public interface IDocumentoLinea
{
  //
  // Identificadores
  //

  Int32? N_lin { get; init; }

  //
  // Datos
  //

  Decimal C_uni1 { get; init; }

  String Descrip { get; init; }

  DateTime? F_entrprev { get; init; }

  String Gaalmnom_cod { get; init; }

  String Gaart_cod { get; init; }

  Decimal? Pj_dtomed { get; init; }

  Decimal? Pr_precio { get; init; }
}
