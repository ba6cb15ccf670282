/*
 * Declares building an order template as bytes, in one of two layouts.
 */
using System.Runtime.Serialization;

namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.PedidosVenta;

public interface IPedidosVentaPlantilla
{
  public enum Tipo
  {
    /// <summary>
    /// EnumMember values are the text forms that serializers honoring the attribute write and read.
    /// </summary>
    [EnumMember(Value = "COMPLETO")] Completo,
    [EnumMember(Value = "LINEAS")] Lineas,
  }

  Byte[] EjecutaStream(Tipo p_tipo);
}
