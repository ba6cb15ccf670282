namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.AlbaranesVenta;

/// <summary>
/// Método que utilizaremos para imprimir un albaran venta a través del api
/// Excepciones: 
/// -AppLogicaException
/// </summary>
public interface IAlbaranVentaImprime
{
    /// <summary>
    /// Returns the whole document as one byte array, despite the Stream in its name.
    /// </summary>
    public byte[] EjecutaStream(string p_empgrupo_cod, string p_emp_cod, string p_ggalbtip_cod, int p_n_albaran);
}
