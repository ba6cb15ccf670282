/*
 * Describes a settings service that, for each p_empgrupo_cod and p_emp_cod pair, returns typed
 * objects bound to JSON through System.Text.Json attributes. Catalogo yields a small record of
 * catalogue values, Documentos a tree of document sections, and Catalogos a tree of catalogue
 * sections. Each nested class maps one JSON object, and JsonPropertyName fixes its keys.
 */
using System.Text.Json.Serialization;

namespace Dalrazo.Api.Abstracciones.B2B.Servicios;
public interface IServicioDeAjustes
{
    /// <summary>
    /// Catalogo and Catalogos differ by one letter: the first returns the ValoresCatalogo record,
    /// and the second returns the larger AjustesCatalogo class.
    /// </summary>
    ValoresCatalogo Catalogo(string p_empgrupo_cod, string p_emp_cod);
    AjustesDocumentos Documentos(string p_empgrupo_cod, string p_emp_cod);
    AjustesCatalogo Catalogos(string p_empgrupo_cod, string p_emp_cod);

    /// <summary>
    /// Every section property is nullable. If the JSON lacks a section key, that property stays
    /// null, so callers check it before reading.
    /// </summary>
    public class AjustesDocumentos
    {
        /// <summary>
        /// Top-level keys are PascalCase, while keys inside sections are camelCase. Unless the
        /// serializer options ignore case, a key spelled with different casing is skipped and the
        /// property stays null.
        /// </summary>
        [JsonPropertyName("Carrito")]
        public AjustesCarrito? Carrito { get; set; }
        [JsonPropertyName("Descuentos")]
        public AjustesDescuentos? Descuentos { get; set; }
        [JsonPropertyName("Documentos")]
        public AjustesDocumentos_? Documentos { get; set; }
        [JsonPropertyName("Estados")]
        public AjustesEstados? Estados { get; set; }
        [JsonPropertyName("Filtros")]
        public AjustesFiltros? Filtros { get; set; }
        [JsonPropertyName("MotivosRechazo")]
        public AjustesMotivosRechazo? MotivosRechazo { get; set; }
        [JsonPropertyName("Observaciones")]
        public AjustesObservaciones? Observaciones { get; set; }
        [JsonPropertyName("CambioPrecioDescuento")]
        public AjustesCambioPrecioDescuento? CambioPrecioDescuento { get; set; }
        [JsonPropertyName("DescargaDocumentos")]
        public AjustesDescargaDocumentos? DescargaDocumentos { get; set; }
        
        public class AjustesCarrito
        {
            [JsonPropertyName("obsCarrito")]
            public string? ObsCarrito { get; set; }
            [JsonPropertyName("tipoOferta")]
            public string? TipoOferta { get; set; }

        }
        public class AjustesDescuentos
        {
            [JsonPropertyName("dtolOferta")]
            public string? DtolOferta { get; set; }
            [JsonPropertyName("dtolPedido")]
            public string? DtolPedido { get; set; }
        }
        /// <summary>
        /// The trailing underscore is required because C# forbids a nested type from sharing its
        /// enclosing type's name. The JSON key is still Documentos, through the attribute on the
        /// property.
        /// </summary>
        public class AjustesDocumentos_
        {
            [JsonPropertyName("tipoAlbaran")]
            public string[]? TipoAlbaran { get; set; }
            [JsonPropertyName("tipoFactura")]
            public string[]? TipoFactura { get; set; }
            [JsonPropertyName("tipoOferta")]
            public string[]? TipoOferta { get; set; }
            [JsonPropertyName("tipoPedido")]
            public string[]? TipoPedido { get; set; }
        }
        public class AjustesEstados
        {
            [JsonPropertyName("estadoOfer")]
            public string[]? EstadoOfer { get; set; }
        }
        /// <summary>
        /// This AjustesFiltros is distinct from the one inside AjustesCatalogo, because each name
        /// resolves within its own enclosing class.
        /// </summary>
        public class AjustesFiltros
        {
            [JsonPropertyName("clasifAlbaran")]
            public AjustesClasifAlbaran[]? ClasifAlbaran { get; set; }
            [JsonPropertyName("clasifOferta")]
            public AjustesClasifOferta[]? ClasifOferta { get; set; }
            [JsonPropertyName("clasifPedido")]
            public AjustesClasifPedido[]? ClasifPedido { get; set; }
        }
        /// <summary>
        /// The three Clasif classes share the same two keys but are separate types, so editing one
        /// leaves the others unchanged.
        /// </summary>
        public class AjustesClasifAlbaran
        {
            [JsonPropertyName("clatipCli")]
            public string? ClatipCli { get; set; }
            [JsonPropertyName("clatipProd")]
            public string? ClatipProd { get; set; }
        }
        public class AjustesClasifOferta
        {
            [JsonPropertyName("clatipCli")]
            public string? ClatipCli { get; set; }
            [JsonPropertyName("clatipProd")]
            public string? ClatipProd { get; set; }
        }
        public class AjustesClasifPedido
        {
            [JsonPropertyName("clatipCli")]
            public string? ClatipCli { get; set; }
            [JsonPropertyName("clatipProd")]
            public string? ClatipProd { get; set; }
        }
        public class AjustesMotivosRechazo
        {
            [JsonPropertyName("estadoRech")]
            public string? EstadoRech { get; set; }
            [JsonPropertyName("clatip")]
            public string? Clatip { get; set; }
            [JsonPropertyName("obsRechazo")]
            public string? ObsRechazo { get; set; }
        }
        public class AjustesObservaciones
        {
            [JsonPropertyName("obsAlbaran")]
            public string? ObsAlbaran { get; set; }
            [JsonPropertyName("obsOferta")]
            public string? ObsOferta { get; set; }
            [JsonPropertyName("obsPedido")]
            public string? ObsPedido { get; set; }
        }
        /// <summary>
        /// Because JsonStringEnumConverter sits on the enum itself, Permitir travels as the names
        /// A, B or C wherever it appears. A string that matches no member makes deserialization
        /// throw a JsonException.
        /// </summary>
        [JsonConverter(typeof(JsonStringEnumConverter))]
        public enum Permitir { A, B, C }
        public class AjustesCambioPrecioDescuento
        {
            [JsonPropertyName("estadoOfer")]
            public string? EstadoOfer { get; set; }
            [JsonPropertyName("estadoPed")]
            public string? EstadoPed { get; set; }
            [JsonPropertyName("obsMotivo")]
            public string? ObsMotivo { get; set; }
            /// <summary>
            /// This property is a non-nullable enum, so an absent permitir key leaves the default,
            /// A.
            /// </summary>
            [JsonPropertyName("permitir")]
            public Permitir Permitir { get; set; }
        }
        public class AjustesDescargaDocumentos
        {
            [JsonPropertyName("pedido")]
            public string? Pedido { get; set; }
            [JsonPropertyName("albaran")]
            public string? Albaran { get; set; }
            [JsonPropertyName("factura")]
            public string? Factura { get; set; }
        }
    }

    /// <summary>
    /// Filtros has no JsonPropertyName, so its key comes from the property name under the
    /// serializer's naming policy.
    /// </summary>
    public record ValoresCatalogo(ValoresCatalogoFiltros Filtros);
    /// <summary>
    /// The property: target places the attribute on the generated PrecioRango property, where
    /// System.Text.Json reads key names. Without that target, the attribute would land on the
    /// constructor parameter and leave the key unchanged.
    /// </summary>
    public record ValoresCatalogoFiltros([property: JsonPropertyName("precioRango")] float? PrecioRango);
    /// <summary>
    /// These section properties are non-nullable yet have no initializers. A missing section
    /// therefore still yields null, and the annotations give no warning about it.
    /// </summary>
    public class AjustesCatalogo
    {
        [JsonPropertyName("Productos")]
        public AjustesProductos Productos { get; set; }
        [JsonPropertyName("Filtros")]
        public AjustesFiltros Filtros { get; set; }
        [JsonPropertyName("Disponibilidad")]
        public AjustesDisponibilidad Disponibilidad { get; set; }
        /// <summary>
        /// The JSON key Detalle binds to a property named Carrito of type AjustesDetalle. Code that
        /// reads Carrito therefore gets the Detalle section.
        /// </summary>
        [JsonPropertyName("Detalle")]
        public AjustesDetalle Carrito { get; set; }
        [JsonPropertyName("Menu")]
        public AjustesMenu Menu { get; set; }

        public class AjustesProductos
        {
            [JsonPropertyName("clatip")]
            public string? Clatip { get; set; }
            [JsonPropertyName("valor")]
            public string? Valor { get; set; }
        }
        public class AjustesFiltros
        {
            [JsonPropertyName("clasificaciones")]
            public AjustesClasificaciones[]? Clasificaciones { get; set; }
            [JsonPropertyName("periodo")]
            public int? Periodo { get; set; }
            [JsonPropertyName("precioRango")]
            public float? PrecioRango { get; set; }
        }
        public class AjustesClasificaciones
        {
            /// <summary>
            /// This property name is camelCase, unlike its siblings, but the attribute fixes the
            /// key regardless.
            /// </summary>
            [JsonPropertyName("clatipProd")]
            public string? clatipProd { get; set; }
        }
        /// <summary>
        /// Like Permitir, TipoStoc travels as its member name. An absent tipoStoc leaves ST, the
        /// first member.
        /// </summary>
        [JsonConverter(typeof(JsonStringEnumConverter))]
        public enum TipoStoc { ST, STMRES, STMRESPPED }
        public class AjustesDisponibilidad
        {
            [JsonPropertyName("almacen")]
            public string? Almacen { get; set; }
            [JsonPropertyName("tipoStoc")]
            public TipoStoc TipoStoc { get; set; }
            /// <summary>
            /// Semaforo has no initializer, so a missing semaforo object leaves it null. Its three
            /// int? counts each stay null when their own key is absent.
            /// </summary>
            [JsonPropertyName("semaforo")]
            public Semaforo Semaforo { get; set; }
        }
        public class Semaforo
        {
            [JsonPropertyName("disponible")]
            public int? Disponible { get; set; }
            [JsonPropertyName("limitada")]
            public int? Limitada { get; set; }
            [JsonPropertyName("noDisponible")]
            public int? NoDisponible { get; set; }
        }
        public class AjustesDetalle
        {
            [JsonPropertyName("clatipColor")]
            public string? ClatipColor { get; set; }
            [JsonPropertyName("clatipRgb")]
            public string? ClatipRgb { get; set; }
            [JsonPropertyName("clatipTam")]
            public string? ClatipTam { get; set; }
            [JsonPropertyName("descAmpliada")]
            public string? DescAmpliada { get; set; }
            [JsonPropertyName("imagenFicha")]
            public string? ImagenFicha { get; set; }
            [JsonPropertyName("imagenLista")]
            public string? ImagenLista { get; set; }
            [JsonPropertyName("imagenes")]
            public string? Imagenes { get; set; }
        }
        public class AjustesMenu
        {
            /// <summary>
            /// Both arrays are declared non-nullable but start as null. An absent key therefore
            /// leaves null, not an empty array.
            /// </summary>
            [JsonPropertyName("clasificacionMenu")]
            public AjustesClasifMenu[] ClasificacionMenu { get; set; }
            [JsonPropertyName("clasificacionCatalogo")]
            public AjustesClasifCatalogo[] ClasificacionCatalogo { get; set; }
        }
        public class AjustesClasifMenu
        {
            [JsonPropertyName("clatipMenu")]
            public string? ClatipMenu { get; set; }
        }
        public class AjustesClasifCatalogo
        {
            [JsonPropertyName("clatipCat")]
            public string? ClatipCat { get; set; }
        }
    }

}
