namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.OfertasVenta;

/// <summary>
/// DTO: datos de un capítulo de una oferta de venta
/// </summary>
/// <remarks>
/// Campos obligatorios: "descrip"
/// Campos no incluidos: TODOS, Obs no se acepta para este recurso
/// Pj_dtomed se calcula con el importe del capítulo y del de sus líneas. No se aceptan valores ajenos
/// </remarks>
public interface ICapitulosOfertaVentaCrea
{
    /// <param name="p_empgrupo_cod">
    /// Código de EMPGRUPO
    /// </param>
    /// <param name="p_emp_cod">
    /// Código de EMP
    /// </param>
    /// <param name="p_ggofetip_cod">
    /// Tipo de oferta
    /// </param>
    /// <param name="p_n_ofe">
    /// Número de oferta
    /// </param>
    /// <param name="p_n_revision">
    /// Número de la revisión de la oferta
    /// </param>
    /// <param name="p_descrip">
    /// Descripción
    /// </param>

    CapituloDeOferta Ejecuta(
        string p_empgrupo_cod,
        string p_emp_cod,
        string p_ggofetip_cod,
        int p_n_ofe,
        int p_n_revision,
        string p_descrip);

    /// <summary>
    /// Records
    /// </summary>
    public class CapituloDeOferta
    {
        /// <summary>
        /// Capítulo
        /// </summary>
        public int Capitulo { get; init; }
        /// <summary>
        /// Descripción
        /// </summary>
        public string Descrip { get; init; }
        /// <summary>
        /// Importe
        /// </summary>
        public decimal Importe { get; init; }

        /// <summary>
        /// This CapituloDeOferta is a separate type from the identically shaped ones nested in the
        /// other capítulo interfaces. Values never convert between them, even implicitly.
        /// </summary>
        public CapituloDeOferta(int p_capitulo, string p_descrip, decimal p_importe)
        {
            Capitulo = p_capitulo;
            Descrip = p_descrip;
            // Importe is only ever returned here. Ejecuta takes nothing but the descripción, so
            // the amount comes from the stored capítulo.
            Importe = p_importe;
        }

        /// <summary>
        /// The out order is capitulo, descrip, importe, matching the constructor. Reorder one and
        /// the other must follow.
        /// </summary>
        public void Deconstruct(out int p_capitulo, out string p_descrip, out decimal p_importe)
        {
            p_capitulo = Capitulo;
            p_descrip = Descrip;
            p_importe = Importe;
        }
    }
}
