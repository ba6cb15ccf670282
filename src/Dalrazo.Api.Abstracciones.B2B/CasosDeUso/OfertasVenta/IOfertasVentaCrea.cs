using System;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

using Dalrazo.Filtros;

namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.OfertasVenta {
    /// <summary>
    /// Use case that creates a whole sales offer, chapters and lines included, in one call. Offer
    /// number and revision are not arguments. They come back in Oferta.N_ofe and N_revision and,
    /// with Ggofetip_cod, are what the line use cases take to address the offer afterwards.
    /// </summary>
    public interface IOfertasVentaCrea {
        /// <summary>
        /// p_f_ofe may be null, but Oferta.F_ofe is a non-nullable DateTime, so the created offer
        /// always reports a date. Chapters carry no number of their own and lines no chapter
        /// number: a line belongs to the chapter whose Lineas array holds it. p_auditar has no
        /// counterpart in the result.
        /// </summary>
        public Oferta Ejecuta(
            string p_empgrupo_cod,
            string p_emp_cod,
            bool   p_auditar,
            string p_ggofetip_cod,
            int    p_ggclipr_cod,
            DateTime? p_f_ofe,
            string p_ggestado_cod,
            string p_su_ref_ofe,
            string p_comentario,
            OfertaCapitulo [] p_capitulos);

        /// <summary>Capítulo de una Oferta de venta</summary>
        public class OfertaCapitulo {
            /// <summary>
            /// Lineas stores the array reference passed in. init stops the property being
            /// reassigned, but whoever holds the array can still replace its elements after
            /// construction. A null array is not rejected.
            /// </summary>
            public string Descrip { get; init; }
            public OfertaCapitulo.OfertaCapituloLinea[] Lineas { get; init; }

            /// <param name="p_descrip">Descripción del capítulo</param>
            /// <param name="p_lineas">Líneas del capítulo</param>
            public OfertaCapitulo(string p_descrip,
                                  OfertaCapitulo.OfertaCapituloLinea[] p_lineas) {
                Descrip = p_descrip;
                Lineas  = p_lineas;
            }

            public void Deconstruct(out string p_descrip,
                                    out OfertaCapitulo.OfertaCapituloLinea[] p_lineas) {
                p_descrip = Descrip;
                p_lineas  = Lineas;
            }

            /// <summary>Línea de un capítulo de una Oferta de venta</summary>
            public class OfertaCapituloLinea {
                public string    Gaart_cod    { get; init; }
                public string    Descrip      { get; init; }
                public string    Gaalmnom_cod { get; init; }
                public decimal   C_uni1       { get; init; }
                public decimal?  Pr_precio    { get; init; }
                public decimal?  Pj_dtomed    { get; init; }
                public string    Motivo       { get; init; }
                public DateTime? F_entrprev   { get; init; }

                /// <param name="p_gaart_cod">Código del artículo del listado de artículos comunes del grupo/empresa actual</param>
                /// <param name="p_descrip">Descripción que llevará el artículo a pie de línea</param>
                /// <param name="p_gaalmnom_cod">Código del almacén donde se generará el movimiento de stock</param>
                /// <param name="p_c_uni1">Precio unitario del artículo</param>
                /// <param name="p_pr_precio">Precio unitario del artículo calculado por Office-N</param>
                /// <param name="p_pj_dtomed">Descuento en porcentaje</param>
                /// <param name="p_motivo">Motivo de las diferencias</param>
                /// <param name="p_f_entrprev">Fecha de entrega prevista</param>
                public OfertaCapituloLinea(string    p_gaart_cod,
                                           string    p_descrip,
                                           string    p_gaalmnom_cod,
                                           decimal   p_c_uni1,
                                           decimal?  p_pr_precio,
                                           decimal?  p_pj_dtomed,
                                           string    p_motivo,
                                           DateTime? p_f_entrprev) {
                    // Stored as given, with no checks on nulls, empty codes or negative amounts.
                    Gaart_cod    = p_gaart_cod;
                    Descrip      = p_descrip;
                    Gaalmnom_cod = p_gaalmnom_cod;
                    C_uni1       = p_c_uni1;
                    Pr_precio    = p_pr_precio;
                    Pj_dtomed    = p_pj_dtomed;
                    Motivo       = p_motivo;
                    F_entrprev   = p_f_entrprev;
                }

                /// <summary>
                /// Same order as the constructor. Positional deconstruction breaks if either list
                /// changes alone.
                /// </summary>
                public void Deconstruct(out string    p_gaart_cod,
                                        out string    p_descrip,
                                        out string    p_gaalmnom_cod,
                                        out decimal   p_c_uni1,
                                        out decimal?  p_pr_precio,
                                        out decimal?  p_pj_dtomed,
                                        out string    p_motivo,
                                        out DateTime? p_f_entrprev) {
                    p_gaart_cod    = Gaart_cod;
                    p_descrip      = Descrip;
                    p_gaalmnom_cod = Gaalmnom_cod;
                    p_c_uni1       = C_uni1;
                    p_pr_precio    = Pr_precio;
                    p_pj_dtomed    = Pj_dtomed;
                    p_motivo       = Motivo;
                    p_f_entrprev   = F_entrprev;
                }
            }
        }

        /// <summary>Oferta</summary>
        public class Oferta {
            /// <summary>
            /// Per the parameter notes N_ofe is sequential per offer type, so N_ofe alone does not
            /// identify an offer. Ggofetip_cod, N_ofe and N_revision go together to the line use
            /// cases, along with group and company.
            /// </summary>
            public string   Ggofetip_cod   { get; init; }
            public string   Ggofetip_des   { get; init; }
            public int      N_ofe          { get; init; }
            public int      N_revision     { get; init; }
            public int      Ggclipr_cod    { get; init; }
            public string   Ggclipr_nom    { get; init; }
            /// <summary>
            /// Gvagente_cod may be null, so reading code must not assume an agent is assigned.
            /// </summary>
            public int?     Gvagente_cod   { get; init; }
            public string   Gvagente_nom   { get; init; }
            public DateTime F_ofe          { get; init; }
            public string   Ggestado_cod   { get; init; }
            public string   Ggestado_des   { get; init; }
            public string   Rsocial_cod    { get; init; }
            public string   Rsocial_nom    { get; init; }
            public string   Monedas_cod    { get; init; }
            public string   Monedas_des    { get; init; }
            public decimal  Importe_lineas { get; init; }
            public decimal  Importe_dto    { get; init; }
            public decimal  Importe_total  { get; init; }
            public string   Hist_sn        { get; init; }
            public string   Su_ref_ofe     { get; init; }
            public string   ClasifCli1     { get; init; }
            public string   ClasifCli2     { get; init; }
            public string   ClasifCli3     { get; init; }
            public string   Comentario     { get; init; }
            public decimal  Importe_rec    { get; init; }
            public decimal  Importe_impu   { get; init; }
            public string   Monedas_iso    { get; init; }
            /// <summary>
            /// Not nullable. Pagados is member 0, so default(OfertaPortPag) is Pagados, not
            /// Sin_determinar.
            /// </summary>
            public OfertaPortPag Portpag   { get; init; }

            /// <param name="p_ggofetip_cod">Código del tipo de la Oferta de Venta</param>
            /// <param name="p_ggofetip_des">Descripción del tipo de la Oferta de Venta</param>
            /// <param name="p_n_ofe">Número interno secuencial de la Oferta de Venta por tipo</param>
            /// <param name="p_n_revision">Número del control de revisiones/evoluciones de la Oferta de Venta</param>
            /// <param name="p_ggclipr_cod">Código del cliente que encomienda la Oferta de Venta</param>
            /// <param name="p_ggclipr_nom">Nombre comercial (o en su defecto, fiscal) del cliente que encomienda la Oferta de Venta</param>
            /// <param name="p_gvagente_cod">Código del agente comercial (o usuario) que gestiona la Oferta de Venta</param>
            /// <param name="p_gvagente_nom">Nombre del agente comercial (o usuario) que gestiona la Oferta de Venta</param>
            /// <param name="p_f_ofe">Fecha de emisión de la Oferta de Venta</param>
            /// <param name="p_ggestado_cod">Código del Estado de la Oferta de Venta</param>
            /// <param name="p_ggestado_des">Descripción del Estado de la Oferta de Venta</param>
            /// <param name="p_rsocial_cod">Código de la razón social que gestiona la Oferta de Venta</param>
            /// <param name="p_rsocial_nom">Nombre fiscal de la razón social que gestiona la Oferta de Venta</param>
            /// <param name="p_monedas_cod">Código de la moneda en la que está expresada la Oferta de Venta</param>
            /// <param name="p_monedas_des">Descripción de la moneda en la que está expresada la Oferta de Venta</param>
            /// <param name="p_importe_lineas">Importe de todas las líneas</param>
            /// <param name="p_importe_dto">Importe de los descuentos, si los hay</param>
            /// <param name="p_importe_total">Importe neto total a pagar: líneas - descuento + recargo + impuestos</param>
            /// <param name="p_hist_sn">El indicador de si todas las modificaciones son visibles o no para el cliente que encomienda la Oferta de Venta</param>
            /// <param name="p_su_ref_ofe">Referencia de la Oferta de Venta del cliente que del cual se deriva Office-N</param>
            /// <param name="p_clasifCli1">Clasificación 1 del cliente que encomienda la Oferta de Venta</param>
            /// <param name="p_clasifCli2">Clasificación 2 del cliente que encomienda la Oferta de Venta</param>
            /// <param name="p_clasifCli3">Clasificación 3 del cliente que encomienda la Oferta de Venta</param>
            /// <param name="p_comentario">Texto libre de comentario sobre esta Oferta de Venta</param>
            /// <param name="p_importe_rec">Importe del recargo establecido en la Oferta de Venta</param>
            /// <param name="p_importe_impu">Importe total de los impuestos aplicables a la Oferta de Venta</param>
            /// <param name="p_monedas_iso">El código ISO 4217 de la moneda en la que está expresada la Oferta de Venta (p.ej. EUR, USD)</param>
            /// <param name="p_portpag">Situación de pagados: PAGADOS, DEBIDOS, CARGADOS o SIN-DETERMINAR</param>
            public Oferta(string   p_ggofetip_cod,
                          string   p_ggofetip_des,
                          int      p_n_ofe,
                          int      p_n_revision,
                          int      p_ggclipr_cod,
                          string   p_ggclipr_nom,
                          int?     p_gvagente_cod,
                          string   p_gvagente_nom,
                          DateTime p_f_ofe,
                          string   p_ggestado_cod,
                          string   p_ggestado_des,
                          string   p_rsocial_cod,
                          string   p_rsocial_nom,
                          string   p_monedas_cod,
                          string   p_monedas_des,
                          decimal  p_importe_lineas,
                          decimal  p_importe_dto,
                          decimal  p_importe_total,
                          string   p_hist_sn,
                          string   p_su_ref_ofe,
                          string   p_clasifCli1,
                          string   p_clasifCli2,
                          string   p_clasifCli3,
                          string   p_comentario,
                          decimal  p_importe_rec,
                          decimal  p_importe_impu,
                          string   p_monedas_iso,
                          OfertaPortPag p_portpag) {
                // Plain assignments. No amount is checked against the others and no string against
                // null.
                Ggofetip_cod   = p_ggofetip_cod;
                Ggofetip_des   = p_ggofetip_des;
                N_ofe          = p_n_ofe;
                N_revision     = p_n_revision;
                Ggclipr_cod    = p_ggclipr_cod;
                Ggclipr_nom    = p_ggclipr_nom;
                Gvagente_cod   = p_gvagente_cod;
                Gvagente_nom   = p_gvagente_nom;
                F_ofe          = p_f_ofe;
                Ggestado_cod   = p_ggestado_cod;
                Ggestado_des   = p_ggestado_des;
                Rsocial_cod    = p_rsocial_cod;
                Rsocial_nom    = p_rsocial_nom;
                Monedas_cod    = p_monedas_cod;
                Monedas_des    = p_monedas_des;
                Importe_lineas = p_importe_lineas;
                Importe_dto    = p_importe_dto;
                Importe_total  = p_importe_total;
                Hist_sn        = p_hist_sn;
                Su_ref_ofe     = p_su_ref_ofe;
                ClasifCli1     = p_clasifCli1;
                ClasifCli2     = p_clasifCli2;
                ClasifCli3     = p_clasifCli3;
                Comentario     = p_comentario;
                Importe_rec    = p_importe_rec;
                Importe_impu   = p_importe_impu;
                Monedas_iso    = p_monedas_iso;
                Portpag        = p_portpag;
            }

            /// <summary>
            /// Twenty-eight positions in constructor order. Several neighbours share a type, such
            /// as the string and decimal runs, so a reorder there swaps values in positional
            /// callers without any compiler error.
            /// </summary>
            public void Deconstruct(out string   p_ggofetip_cod,
                                    out string   p_ggofetip_des,
                                    out int      p_n_ofe,
                                    out int      p_n_revision,
                                    out int      p_ggclipr_cod,
                                    out string   p_ggclipr_nom,
                                    out int?     p_gvagente_cod,
                                    out string   p_gvagente_nom,
                                    out DateTime p_f_ofe,
                                    out string   p_ggestado_cod,
                                    out string   p_ggestado_des,
                                    out string   p_rsocial_cod,
                                    out string   p_rsocial_nom,
                                    out string   p_monedas_cod,
                                    out string   p_monedas_des,
                                    out decimal  p_importe_lineas,
                                    out decimal  p_importe_dto,
                                    out decimal  p_importe_total,
                                    out string   p_hist_sn,
                                    out string   p_su_ref_ofe,
                                    out string   p_clasifCli1,
                                    out string   p_clasifCli2,
                                    out string   p_clasifCli3,
                                    out string   p_comentario,
                                    out decimal  p_importe_rec,
                                    out decimal  p_importe_impu,
                                    out string   p_monedas_iso,
                                    out OfertaPortPag p_portpag) {
                p_ggofetip_cod   = Ggofetip_cod;
                p_ggofetip_des   = Ggofetip_des;
                p_n_ofe          = N_ofe;
                p_n_revision     = N_revision;
                p_ggclipr_cod    = Ggclipr_cod;
                p_ggclipr_nom    = Ggclipr_nom;
                p_gvagente_cod   = Gvagente_cod;
                p_gvagente_nom   = Gvagente_nom;
                p_f_ofe          = F_ofe;
                p_ggestado_cod   = Ggestado_cod;
                p_ggestado_des   = Ggestado_des;
                p_rsocial_cod    = Rsocial_cod;
                p_rsocial_nom    = Rsocial_nom;
                p_monedas_cod    = Monedas_cod;
                p_monedas_des    = Monedas_des;
                p_importe_lineas = Importe_lineas;
                p_importe_dto    = Importe_dto;
                p_importe_total  = Importe_total;
                p_hist_sn        = Hist_sn;
                p_su_ref_ofe     = Su_ref_ofe;
                p_clasifCli1     = ClasifCli1;
                p_clasifCli2     = ClasifCli2;
                p_clasifCli3     = ClasifCli3;
                p_comentario     = Comentario;
                p_importe_rec    = Importe_rec;
                p_importe_impu   = Importe_impu;
                p_monedas_iso    = Monedas_iso;
                p_portpag        = Portpag;
            }

            /// <summary>
            /// The codes differ from the member names in case and, for Sin_determinar, in the
            /// hyphen no C# identifier can hold. A serializer that ignores EnumMember, such as
            /// System.Text.Json's built-in converter, writes "Pagados" or "Sin_determinar" instead
            /// of the codes. Numeric output depends on member order.
            /// </summary>
            public enum OfertaPortPag {
                [EnumMember(Value = "PAGADOS")] Pagados,
                [EnumMember(Value = "DEBIDOS")] Debidos,
                [EnumMember(Value = "CARGADOS")] Cargados,
                [EnumMember(Value = "SIN-DETERMINAR")] Sin_determinar
            }
        }
    }
}
