using Dalrazo.Filtros;

namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.OfertasVenta;

/// <summary>
/// DTO: lista de capítulos de una oferta de venta
/// </summary>
public interface ICapitulosOfertaVentaDameLista
{
    /// <param name="p_empgrupo_cod">
    /// Código de EMPGRUPO
    /// </param>
    /// <param name="p_emp_cod">
    /// Código de EMP
    /// </param>
    /// <param name="p_ggofetip_cod">
    /// Tipo de oferta venta
    /// </param>
    /// <param name="p_n_ofe">
    /// Número de oferta
    /// </param>
    /// <param name="p_n_revision">
    /// Número de revisión de la oferta
    /// </param>
    /// <param name="p_filtros">
    /// Filtros de la petición. Admite una expresión del estilo
    /// CopiarCampos({
    ///     "capitulo|capitulo.igual": 123,
    ///     "capitulo.menor": 123,
    ///     "capitulo.menorIgual": 123,
    ///     "capitulo.mayor": 123,
    ///     "capitulo.mayorIgual": 123,
    ///     "capitulo.diferente": "...",
    ///     "descrip|descrip.contiene": "...",
    ///     "importe|importe.igual": 123,
    ///     "importe.menor": 123,
    ///     "importe.menorIgual": 123,
    ///     "importe.mayor": 123,
    ///     "importe.mayorIgual": 123,
    ///     "importe.diferente": "..."
    /// })
    /// </param>
    /// <param name="p_orden">
    /// Orden de los capítulos. Admite una cadena del estilo
    /// "+capitulo,-descrip,+importe" o
    /// CopiarCampos({
    ///     "+capitulo": 1,
    ///     "-descrip": 1,
    ///     "+importe": 1
    /// })
    /// </param>
    /// <param name="p_pagina">
    /// Página a obtener, por defecto, 1
    /// </param>
    /// <param name="p_elementos">
    /// Elementos a mostrar en la página, por defecto, 20
    /// </param>

    CapituloDeOferta[] Ejecuta(
        string p_empgrupo_cod,
        string p_emp_cod,
        string p_ggofetip_cod,
        int p_n_ofe,
        int p_n_revision,
        Condicion p_filtros,
        Ordenacion p_orden,
        int? p_pagina,
        int? p_elementos);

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
        /// Each array element is built through this constructor. The fields line up with the filter
        /// and order keys capitulo, descrip and importe.
        /// </summary>
        public CapituloDeOferta(int p_capitulo, string p_descrip, decimal p_importe)
        {
            // Capitulo is the value that the filter keys capitulo.menor, capitulo.mayor and
            // similar compare against. It is an int, so those comparisons are numeric, not
            // textual.
            Capitulo = p_capitulo;
            Descrip = p_descrip;
            Importe = p_importe;
        }

        /// <summary>
        /// The out order matches the constructor. A caller that deconstructs each element
        /// positionally depends on it.
        /// </summary>
        public void Deconstruct(out int p_capitulo, out string p_descrip, out decimal p_importe)
        {
            p_capitulo = Capitulo;
            p_descrip = Descrip;
            p_importe = Importe;
        }
    }
}
