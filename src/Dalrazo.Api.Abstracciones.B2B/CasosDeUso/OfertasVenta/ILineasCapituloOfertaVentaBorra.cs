namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.OfertasVenta;

/// <summary>
/// El ejecuta borra una línea de un capítulo de cabecera de una oferta de venta.
/// Excepciones:
/// -AppLogicaException
/// </summary>
public interface ILineasCapituloOfertaVentaBorra
{
    /// <summary>
    /// p_n_lin is scoped to the capítulo, revision and offer given before it.
    /// </summary>
    void Ejecuta(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe, int p_n_revision, int p_capitulo, int p_n_lin);
}
