using Dalrazo.Filtros;

namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.OfertasVenta;

/// <summary>
/// DTO: lista de descuentos alcance total de una oferta de venta
/// </summary>
public interface IDescuentosOfertaVentaDameLista
{    
    /// <param name="p_empgrupo_cod">
    /// Código de EMPGRUPO
    /// </param>
    /// <param name="p_emp_cod">
    /// Código de EMP
    /// </param>
    /// <param name="p_ggofetip_cod">
    /// Código de tipo de oferta de venta
    /// </param>
    /// <param name="p_n_ofe">
    /// Número de oferta de venta
    /// </param>
    /// <param name="p_n_revision">
    /// Número de revisión de la oferta de venta
    /// </param>
    /// <param name="p_filtros">
    /// Filtros de la petición. Admite una expresión del estilo
    /// CopiarCampos({
    ///     "ggdtotip_cod": "...",
    ///     "ggdtotip_des|ggdtotip_des.contiene": "...",
    ///     "base|base.igual": 123,
    ///     "base.menor": 123,
    ///     "base.menorIgual": 123,
    ///     "base.mayor": 123,
    ///     "base.mayorIgual": 123,
    ///     "base.diferente": "...",
    ///     "pj_dto|pj_dto.igual": 123,
    ///     "pj_dto.menor": 123,
    ///     "pj_dto.menorIgual": 123,
    ///     "pj_dto.mayor": 123,
    ///     "pj_dto.mayorIgual": 123,
    ///     "pj_dto.diferente": "...",
    ///     "importe|importe.igual": 123,
    ///     "importe.menor": 123,
    ///     "importe.menorIgual": 123,
    ///     "importe.mayor": 123,
    ///     "importe.mayorIgual": 123,
    ///     "importe.diferente": "...",
    ///     "monedas_cod|monedas_cod.igual": "...",
    ///     "monedas_cod.inicia": "...",
    ///     "monedas_cod.termina": "...",
    ///     "monedas_cod.contiene": "...",
    ///     "monedas_cod.diferente": "...",
    ///     "monedas_des|monedas_des.contiene": "...",
    ///     "monedas_iso|monedas_iso.igual": "...",
    ///     "monedas_iso.inicia": "...",
    ///     "monedas_iso.termina": "...",
    ///     "monedas_iso.contiene": "...",
    ///     "monedas_iso.diferente": "..."
    /// })
    /// </param>
    /// <param name="p_orden">
    /// Orden de los descuentos. Admite una cadena del estilo
    /// "+ggdtotip_cod,-ggdtotip_des,+base,-pj_dto,+importe,-monedas_cod,+monedas_des,-monedas_iso" o
    /// CopiarCampos({
    ///     "+ggdtotip_cod": 1,
    ///     "-ggdtotip_des": 1,
    ///     "+base": 1,
    ///     "-pj_dto": 1,
    ///     "+importe": 1,
    ///     "-monedas_cod": 1,
    ///     "+monedas_des": 1,
    ///     "-monedas_iso": 1
    /// })
    /// </param>
    /// <param name="p_pagina">
    /// Página a obtener, por defecto, 1
    /// </param>
    /// <param name="p_elementos">
    /// Elementos a mostrar en la página, por defecto, 20
    /// </param>

    Descuento[] Ejecuta(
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
    public class Descuento
    {
        /// <summary>
        /// Tipo de descuento
        /// </summary>
        public string Ggdtotip_cod { get; init; }
        /// <summary>
        /// Descripción del tipo de descuento
        /// </summary>
        public string Ggdtotip_des { get; init; }
        /// <summary>
        /// Base
        /// </summary>
        public decimal Base { get; init; }
        /// <summary>
        /// Porcentaje de descuento
        /// </summary>
        public decimal Pj_dto { get; init; }
        /// <summary>
        /// Importe
        /// </summary>
        public decimal Importe { get; init; }
        /// <summary>
        /// Moneda
        /// </summary>
        public string Monedas_cod { get; init; }
        /// <summary>
        /// Descripción de la moneda
        /// </summary>
        public string Monedas_des { get; init; }
        /// <summary>
        /// ISO de la moneda
        /// </summary>
        public string Monedas_iso { get; init; }

        /// <summary>
        /// Three decimals (base, pj_dto, importe) and five strings sit side by side. Swapping two
        /// of the same type compiles without error, so keep the order exactly as declared or pass
        /// named arguments.
        /// </summary>
        public Descuento(
            string p_ggdtotip_cod,
            string p_ggdtotip_des,
            decimal p_base,
            decimal p_pj_dto,
            decimal p_importe,
            string p_monedas_cod,
            string p_monedas_des,
            string p_monedas_iso)
        {
            Ggdtotip_cod = p_ggdtotip_cod;
            Ggdtotip_des = p_ggdtotip_des;
            // Base, Pj_dto and Importe are decimal, not double. Values such as 0.1 keep exact
            // base-ten digits, and equality filters on them compare exactly.
            Base = p_base;
            Pj_dto = p_pj_dto;
            Importe = p_importe;
            // Monedas_cod, Monedas_des and Monedas_iso describe one moneda together. The list can
            // still be filtered and ordered on each of them separately.
            Monedas_cod = p_monedas_cod;
            Monedas_des = p_monedas_des;
            Monedas_iso = p_monedas_iso;
        }

        /// <summary>
        /// The out order mirrors the constructor field for field. A positional deconstruction with
        /// eight variables relies on this exact sequence.
        /// </summary>
        public void Deconstruct(
            out string p_ggdtotip_cod,
            out string p_ggdtotip_des,
            out decimal p_base,
            out decimal p_pj_dto,
            out decimal p_importe,
            out string p_monedas_cod,
            out string p_monedas_des,
            out string p_monedas_iso)
        {
            p_ggdtotip_cod = Ggdtotip_cod;
            p_ggdtotip_des = Ggdtotip_des;
            p_base = Base;
            p_pj_dto = Pj_dto;
            p_importe = Importe;
            p_monedas_cod = Monedas_cod;
            p_monedas_des = Monedas_des;
            p_monedas_iso = Monedas_iso;
        }
    }
}
