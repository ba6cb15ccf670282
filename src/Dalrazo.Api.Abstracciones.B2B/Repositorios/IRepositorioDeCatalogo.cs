/*
 * Declares the read-only contract for a B2B catalogue: paged queries that return classifications,
 * articles and the values available for filtering, each scoped by a group code and a company code.
 * Every query takes a Condicion and an Ordenacion from Dalrazo.Filtros, plus optional page and
 * element counts. The Nivel variants add a classification list string to narrow results. Results
 * come back as the three positional records nested at the end. The interface keeps no shared state
 * and imposes no call order.
 */
using Dalrazo.Filtros;

namespace Dalrazo.Api.Abstracciones.B2B.Repositorios
{
    /// <summary>
    /// The records are nested inside this interface, so outside code must name them as
    /// IRepositorioDeCatalogo.Clasificacion, IRepositorioDeCatalogo.Articulo and
    /// IRepositorioDeCatalogo.ValorFiltro.
    /// </summary>
    public interface IRepositorioDeCatalogo
    {
        /// <summary>
        /// p_pagina and p_elementos are nullable, so callers may omit paging; how null is handled
        /// is left to each implementation. An IEnumerable result may be evaluated lazily.
        /// </summary>
        public IEnumerable<Clasificacion> DameListaClasificaciones(string p_empgrupo_cod,
                                                                string p_emp_cod,
                                                                Condicion p_filtros,
                                                                Ordenacion p_orden,
                                                                int? p_pagina,
                                                                int? p_elementos);

        /// <summary>
        /// p_lista_gaclasif_cod is a single nullable string, not a collection, so any list of codes
        /// must use an encoding that caller and implementation agree on.
        /// </summary>
        public IEnumerable<Clasificacion> DameListaClasificacionesNivel(string p_empgrupo_cod,
                                                                        string p_emp_cod,
                                                                        string? p_lista_gaclasif_cod,
                                                                        Condicion p_filtros,
                                                                        Ordenacion p_orden,
                                                                        int? p_pagina,
                                                                        int? p_elementos);

        /// <summary>
        /// The two nullable int codes can be passed as null independently, while p_tip_imagen is
        /// required. The filter parameter is named p_condicion here, not p_filtros.
        /// </summary>
        public IEnumerable<Articulo> DameListaCatalogo(string p_empgrupo_cod,
                                                            string p_emp_cod,
                                                            int? p_ggclipr_cod,
                                                            int? p_gvagente_cod,
                                                            string p_tip_imagen,
                                                            Condicion p_condicion,
                                                            Ordenacion p_orden,
                                                            int? p_pagina,
                                                            int? p_elementos);
        /// <summary>
        /// Two separate Condicion arguments are taken, p_filtrosCatalogo and p_condicion, so
        /// callers must pass each in its own position and not swap them.
        /// </summary>
        public IEnumerable<Articulo> DameListaCatalogoNivel(string p_empgrupo_cod,
                                                                string p_emp_cod,
                                                                int? p_ggclipr_cod,
                                                                int? p_gvagente_cod,
                                                                string p_tip_imagen,
                                                                string? p_lista_gaclasif,
                                                                Condicion p_filtrosCatalogo,
                                                                Condicion p_condicion,
                                                                Ordenacion p_orden,
                                                                int? p_pagina,
                                                                int? p_elementos);
        /// <summary>
        /// p_campo selects the field whose values are listed. The extra Condicion,
        /// p_filtrosClasifProd, comes after the paging arguments, so positional callers must supply
        /// it last.
        /// </summary>
        public IEnumerable<ValorFiltro> DameListaFiltroCatalogo(string p_empgrupo_cod,
                                                                string p_emp_cod,
                                                                string? p_lista_gaclasif_cod,
                                                                string p_campo,
                                                                Condicion p_filtros,
                                                                Ordenacion p_orden,
                                                                int? p_pagina,
                                                                int? p_elementos,
                                                                Condicion p_filtrosClasifProd);
        /// <summary>
        /// Positional records have value-based equality and init-only properties, so two instances
        /// with equal fields compare equal.
        /// </summary>
        public record Clasificacion(string Gaclasif_cod,
                                    string Gaclasif_des,
                                    string Imagen);
        /// <summary>
        /// Prices, discount, quantities and F_disponible are nullable, so a missing value is
        /// distinct from zero. Product classification has a fixed set of five slots.
        /// </summary>
        public record Articulo(string Gaart_cod,
                                    string Gaart_des,
                                    string Gaartdes_des,
                                    string Gaartdes_des_md,
                                    decimal? Pr_precio,
                                    decimal? Descuento,
                                    decimal? CantidadDisponible,
                                    string Disponibilidad,
                                    decimal? CantidadVendida,
                                    DateTime? F_disponible,
                                    string ClasifProd1,
                                    string ClasifProd2,
                                    string ClasifProd3,
                                    string ClasifProd4,
                                    string ClasifProd5,
                                    string Color,
                                    string ColorRgb,
                                    string Talla,
                                    string Imagen,
                                    string Monedas_cod,
                                    string Monedas_des,
                                    string Monedas_iso,
                                    decimal? Pr_neto);
        /// <summary>
        /// Unlike Clasificacion.Imagen, Imagen here is nullable. NumeroArticulos is a nullable
        /// decimal rather than an int.
        /// </summary>
        public record ValorFiltro(string Cod,
                                  string Descrip,
                                  string? Imagen,
                                  decimal? NumeroArticulos);
    }
}
