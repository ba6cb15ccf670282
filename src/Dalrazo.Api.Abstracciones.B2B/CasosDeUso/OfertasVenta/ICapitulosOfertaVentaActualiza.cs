using Dalrazo.Jsons.Modelos;

namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.OfertasVenta;

/// <summary>
/// DTO: datos de un capítulo de una oferta de venta
/// </summary>
/// <remarks>
/// Campos no modificables: TODOS, ni siquiera se aceptan
/// </remarks>
public interface ICapitulosOfertaVentaActualiza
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
    /// <param name="p_capitulo">
    /// Número del capítulo
    /// </param>
    /// <param name="p_peticion">
    /// JSON patch operación.
    /// Campos aceptados en el patch:
    /// "descrip"
    /// Para mover un campo a null se usa un valor nulo: { "op": "replace", "path": "/descrip", "value": null }
    /// Para dejar un campo igual se quita de la petición
    /// </param>

    CapituloDeOferta Ejecuta(
        string p_empgrupo_cod,
        string p_emp_cod,
        string p_ggofetip_cod,
        int p_n_ofe,
        int p_n_revision,
        int p_capitulo,
        JsonPatchOperacion[] p_peticion);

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
        /// Positional constructor. Its parameter order is the order Deconstruct uses. Change both
        /// together, or positional deconstruction will put values into the wrong variables.
        /// </summary>
        public CapituloDeOferta(int p_capitulo, string p_descrip, decimal p_importe)
        {
            Capitulo = p_capitulo;
            // A patch may set descrip to null, so this can hold null even though the property is
            // declared as a non-nullable string.
            Descrip = p_descrip;
            Importe = p_importe;
        }

        /// <summary>
        /// Lets callers write var (capitulo, descrip, importe) = resultado. The out order must stay
        /// the same as the constructor's.
        /// </summary>
        public void Deconstruct(out int p_capitulo, out string p_descrip, out decimal p_importe)
        {
            p_capitulo = Capitulo;
            p_descrip = Descrip;
            p_importe = Importe;
        }
    }
}
