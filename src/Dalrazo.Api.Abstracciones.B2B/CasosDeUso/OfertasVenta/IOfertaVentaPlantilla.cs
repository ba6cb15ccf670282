using System.Runtime.Serialization;

namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.OfertasVenta;

/// <summary>
/// El ejecuta obtiene la plantilla Excel según el tipo.
/// Excepciones:
/// -AppExcepcion
/// </summary>
public interface IOfertaVentaPlantilla
{
    public byte[] EjecutaStream(Tipo p_tipo);

    /// <summary>
    /// EnumMember values set the serialized text; Completo is 0 and so the default.
    /// </summary>
    public enum Tipo
    {
        [EnumMember(Value = "COMPLETO")]
        Completo,
        [EnumMember(Value = "LINEAS")]
        Lineas,
    }
}
