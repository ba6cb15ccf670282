namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.FacturasVenta;

/// <summary>
/// Método que utilizaremos para imprimir una factura de venta a través del api
/// Excepciones:
/// -AppLogicaException
/// </summary>
public interface IFacturaVentaImprime
{
    /// <summary>
    /// Returns the whole invoice as one byte array, despite the Stream in its name.
    /// </summary>
    public byte[] EjecutaStream(string p_empgrupo_cod, string p_emp_cod, string p_factutipo_cod, int p_n_factura);
}
