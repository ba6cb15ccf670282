/*
 * Declares the contract for listing the sales offers of one company within a group, with
 * filtering, ordering and paging. Ejecuta takes a Condicion, an Ordenacion, an optional page
 * number and an optional page size. It returns a Resultados that holds the rows of the page and
 * four optional page numbers for navigation. Each row is a ResultadosRevision keyed by type,
 * number and revision, with its own nested OfertaPortPag enum, and the contract holds no state.
 */
using System;
using System.Runtime.Serialization;
using Dalrazo.Api.Abstracciones.B2B.Modelos;
using Dalrazo.Filtros;

namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.OfertasVenta
{
    /// <summary>
    /// Unlike IRecargosOfertaVentaDameLista, the rows come back wrapped with paging data instead of
    /// as a bare array.
    /// </summary>
    public interface IOfertasVentaDameLista
    {
        /// <summary>
        /// p_pagina and p_elementos are nullable, so callers may omit them. What an omitted value
        /// means, and which bounds apply to values such as page 0 or a negative size, is left to
        /// the implementation.
        /// </summary>
        Resultados Ejecuta(
            string p_empgrupo_cod,
            string p_emp_cod,
            Condicion p_filtros,
            Ordenacion p_orden,
            int? p_pagina,
            int? p_elementos);

        /// <summary>
        /// The properties of this primary-constructor class are its only storage, and their init
        /// accessors let an object initializer replace any value after construction.
        /// </summary>
        public class Resultados(
            Resultados.ResultadosRevision[] p_resultado,
            int? p_pagina_primera,
            int? p_pagina_anterior,
            int? p_pagina_siguiente,
            int? p_pagina_ultima)
        {
            /// <summary>
            /// The array can be empty for a page with no matches. Its non-nullable annotation is
            /// not enforced at runtime, so null still arrives if an implementation passes it.
            /// </summary>
            public ResultadosRevision[] Resultado { get; init; } = p_resultado;
            /// <summary>
            /// The four page numbers are nullable and independent, and nothing here checks, for
            /// instance, that Pagina_anterior is below Pagina_siguiente. Consumers should read each
            /// one on its own and handle null.
            /// </summary>
            public int? Pagina_primera { get; init; } = p_pagina_primera;
            public int? Pagina_anterior { get; init; } = p_pagina_anterior;
            public int? Pagina_siguiente { get; init; } = p_pagina_siguiente;
            public int? Pagina_ultima { get; init; } = p_pagina_ultima;

            /// <summary>
            /// The out parameters follow constructor order, so var (filas, primera, anterior,
            /// siguiente, ultima) = resultados returns the values given at construction or those
            /// replaced through an initializer.
            /// </summary>
            public void Deconstruct(
                out ResultadosRevision[] p_resultado,
                out int? p_pagina_primera,
                out int? p_pagina_anterior,
                out int? p_pagina_siguiente,
                out int? p_pagina_ultima)
            {
                p_resultado = Resultado;
                p_pagina_primera = Pagina_primera;
                p_pagina_anterior = Pagina_anterior;
                p_pagina_siguiente = Pagina_siguiente;
                p_pagina_ultima = Pagina_ultima;
            }

            /// <summary>
            /// This row adds Importe_rec and Importe_impu to what IOfertaVentaActualiza.Oferta
            /// carries and has no ClasifProd fields. It also declares Hist_sn, Su_ref_ofe,
            /// ClasifCli1 to ClasifCli3, Comentario and Monedas_iso as non-nullable string. Copying
            /// between the two types needs field-by-field mapping, and values flowing from the
            /// nullable side raise nullable warnings here.
            /// </summary>
            public class ResultadosRevision(
                string p_ggofetip_cod,
                string p_ggofetip_des,
                int p_n_ofe,
                int p_n_revision,
                int p_ggclipr_cod,
                string p_ggclipr_nom,
                int? p_gvagente_cod,
                string p_gvagente_nom,
                DateTime p_f_ofe,
                string p_ggestado_cod,
                string p_ggestado_des,
                string p_rsocial_cod,
                string p_rsocial_nom,
                string p_monedas_cod,
                string p_monedas_des,
                decimal p_importe_lineas,
                decimal p_importe_dto,
                decimal p_importe_total,
                string p_hist_sn,
                string p_su_ref_ofe,
                string p_clasifCli1,
                string p_clasifCli2,
                string p_clasifCli3,
                string p_comentario,
                decimal p_importe_rec,
                decimal p_importe_impu,
                string p_monedas_iso,
                ResultadosRevision.OfertaPortPag p_portpag)
            {
                public string Ggofetip_cod { get; init; } = p_ggofetip_cod;
                public string Ggofetip_des { get; init; } = p_ggofetip_des;
                public int N_ofe { get; init; } = p_n_ofe;
                public int N_revision { get; init; } = p_n_revision;
                public int Ggclipr_cod { get; init; } = p_ggclipr_cod;
                public string Ggclipr_nom { get; init; } = p_ggclipr_nom;
                public int? Gvagente_cod { get; init; } = p_gvagente_cod;
                public string Gvagente_nom { get; init; } = p_gvagente_nom;
                public DateTime F_ofe { get; init; } = p_f_ofe;
                public string Ggestado_cod { get; init; } = p_ggestado_cod;
                public string Ggestado_des { get; init; } = p_ggestado_des;
                public string Rsocial_cod { get; init; } = p_rsocial_cod;
                public string Rsocial_nom { get; init; } = p_rsocial_nom;
                public string Monedas_cod { get; init; } = p_monedas_cod;
                public string Monedas_des { get; init; } = p_monedas_des;
                /// <summary>
                /// All five decimal amounts of the row are stored as given, and none is derived
                /// from another inside this class.
                /// </summary>
                public decimal Importe_lineas { get; init; } = p_importe_lineas;
                public decimal Importe_dto { get; init; } = p_importe_dto;
                public decimal Importe_total { get; init; } = p_importe_total;
                public string Hist_sn { get; init; } = p_hist_sn;
                public string Su_ref_ofe { get; init; } = p_su_ref_ofe;
                public string ClasifCli1 { get; init; } = p_clasifCli1;
                public string ClasifCli2 { get; init; } = p_clasifCli2;
                public string ClasifCli3 { get; init; } = p_clasifCli3;
                public string Comentario { get; init; } = p_comentario;
                public decimal Importe_rec { get; init; } = p_importe_rec;
                public decimal Importe_impu { get; init; } = p_importe_impu;
                public string Monedas_iso { get; init; } = p_monedas_iso;
                /// <summary>
                /// The type is the enum nested in this row class, not the one in
                /// IOfertaVentaActualiza.Oferta. Both declare the same four members in the same
                /// order, so an explicit cast such as
                /// (IOfertaVentaActualiza.Oferta.OfertaPortPag)fila.Portpag maps Cargados (2) to
                /// Cargados (2). Reordering either enum would silently change what such a cast
                /// yields.
                /// </summary>
                public OfertaPortPag Portpag { get; init; } = p_portpag;

                /// <summary>
                /// The 28 out parameters follow constructor order, and any mismatch between the two
                /// lists shifts every later value in a positional deconstruction.
                /// </summary>
                public void Deconstruct(
                    out string p_ggofetip_cod,
                    out string p_ggofetip_des,
                    out int p_n_ofe,
                    out int p_n_revision,
                    out int p_ggclipr_cod,
                    out string p_ggclipr_nom,
                    out int? p_gvagente_cod,
                    out string p_gvagente_nom,
                    out DateTime p_f_ofe,
                    out string p_ggestado_cod,
                    out string p_ggestado_des,
                    out string p_rsocial_cod,
                    out string p_rsocial_nom,
                    out string p_monedas_cod,
                    out string p_monedas_des,
                    out decimal p_importe_lineas,
                    out decimal p_importe_dto,
                    out decimal p_importe_total,
                    out string p_hist_sn,
                    out string p_su_ref_ofe,
                    out string p_clasifCli1,
                    out string p_clasifCli2,
                    out string p_clasifCli3,
                    out string p_comentario,
                    out decimal p_importe_rec,
                    out decimal p_importe_impu,
                    out string p_monedas_iso,
                    out OfertaPortPag p_portpag)
                {
                    p_ggofetip_cod = Ggofetip_cod;
                    p_ggofetip_des = Ggofetip_des;
                    p_n_ofe = N_ofe;
                    p_n_revision = N_revision;
                    p_ggclipr_cod = Ggclipr_cod;
                    p_ggclipr_nom = Ggclipr_nom;
                    p_gvagente_cod = Gvagente_cod;
                    p_gvagente_nom = Gvagente_nom;
                    p_f_ofe = F_ofe;
                    p_ggestado_cod = Ggestado_cod;
                    p_ggestado_des = Ggestado_des;
                    p_rsocial_cod = Rsocial_cod;
                    p_rsocial_nom = Rsocial_nom;
                    p_monedas_cod = Monedas_cod;
                    p_monedas_des = Monedas_des;
                    p_importe_lineas = Importe_lineas;
                    p_importe_dto = Importe_dto;
                    p_importe_total = Importe_total;
                    p_hist_sn = Hist_sn;
                    p_su_ref_ofe = Su_ref_ofe;
                    p_clasifCli1 = ClasifCli1;
                    p_clasifCli2 = ClasifCli2;
                    p_clasifCli3 = ClasifCli3;
                    p_comentario = Comentario;
                    p_importe_rec = Importe_rec;
                    p_importe_impu = Importe_impu;
                    p_monedas_iso = Monedas_iso;
                    p_portpag = Portpag;
                }

                /// <summary>
                /// The enum is declared after Deconstruct yet usable above it, because member order
                /// inside a C# type does not affect visibility. Its EnumMember values equal those
                /// of the other OfertaPortPag, so both serialize to the same text, for example
                /// SIN-DETERMINAR.
                /// </summary>
                public enum OfertaPortPag
                {
                    [EnumMember(Value = "PAGADOS")]
                    Pagados,
                    [EnumMember(Value = "DEBIDOS")]
                    Debidos,
                    [EnumMember(Value = "CARGADOS")]
                    Cargados,
                    [EnumMember(Value = "SIN-DETERMINAR")]
                    Sin_determinar
                }
            }
        }
    }
}
