/*
 * Declares a lookup of one supplier indicator, chosen by enum, for a company and supplier code.
 */
using System.Runtime.Serialization;

namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.Proveedores;

public interface IIndicadoresProveedorDameValor
{
  /// <summary>
  /// Serialized names are the hyphenated uppercase EnumMember strings, not the member names.
  /// </summary>
  public enum Indicador
  {
    [EnumMember(Value = "PEDIDOS-PDTES")] Pedidos_pdtes,
    [EnumMember(Value = "ALBARANES-PDTES")] Albaranes_pdtes,
    [EnumMember(Value = "FACTURAS-PDTES")] Facturas_pdtes,
  }

  /// <summary>
  /// The result is an untyped Object, so callers must know what each indicator yields.
  /// </summary>
  Object Ejecuta(String p_empgrupo_cod, String p_emp_cod, Int32 p_ggclipr_cod, Indicador p_indicador);
}
