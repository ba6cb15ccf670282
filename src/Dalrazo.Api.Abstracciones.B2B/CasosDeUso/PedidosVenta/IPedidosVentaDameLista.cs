/*
 * Declares a paged list of orders for one p_empgrupo_cod and p_emp_cod, filtered by a Condicion,
 * sorted by an Ordenacion and limited by the nullable p_pagina and p_elementos. The call returns
 * one Resultados, which puts the ResultadosPedido rows of the page beside four nullable page
 * numbers. Each ResultadosPedido is a flat row of codes with their descriptions, amounts, currency
 * and classification values. Both classes are set through positional constructors, and their
 * Deconstruct methods return the values in constructor order.
 */
using Dalrazo.Filtros;

namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.PedidosVenta
{
    public interface IPedidosVentaDameLista
    {
        /// <summary>
        /// Unlike the discount and surcharge lists, this call wraps its rows in Resultados, so the
        /// caller gets page numbers along with the rows.
        /// </summary>
        public Resultados Ejecuta(string p_empgrupo_cod, string p_emp_cod, Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos);

        public class Resultados
        {
            /// <summary>
            /// Holds only the rows of the requested page. The same constructor call sets them
            /// together with the four page numbers below.
            /// </summary>
            public ResultadosPedido[] Resultado { get; init; }

            /// <summary>
            /// All four page numbers are int?, so a caller that builds navigation from them must
            /// handle null for any one of them.
            /// </summary>
            public int? Pagina_primera { get; init; }
            public int? Pagina_anterior { get; init; }
            public int? Pagina_siguiente { get; init; }
            public int? Pagina_ultima { get; init; }

            public Resultados(ResultadosPedido[] p_resultado, int? p_pagina_primera, int? p_pagina_anterior, int? p_pagina_siguiente, int? p_pagina_ultima)
            {
                this.Resultado = p_resultado;
                this.Pagina_primera = p_pagina_primera;
                this.Pagina_anterior = p_pagina_anterior;
                this.Pagina_siguiente = p_pagina_siguiente;
                this.Pagina_ultima = p_pagina_ultima;
            }

            /// <summary>
            /// Allows var (filas, primera, anterior, siguiente, ultima) = resultados. The outs
            /// follow the constructor order.
            /// </summary>
            public void Deconstruct(out ResultadosPedido[] p_resultado, out int? p_pagina_primera, out int? p_pagina_anterior, out int? p_pagina_siguiente, out int? p_pagina_ultima)
            {
                p_resultado = this.Resultado;
                p_pagina_primera = this.Pagina_primera;
                p_pagina_anterior = this.Pagina_anterior;
                p_pagina_siguiente = this.Pagina_siguiente;
                p_pagina_ultima = this.Pagina_ultima;
            }

            public class ResultadosPedido
            {
                /// <summary>
                /// The wire names set by EnumMember differ from the C# names for serializers that
                /// read that attribute; for example, Sin_determinar is written as SIN-DETERMINAR.
                /// By declaration order Pagados is 0, Debidos 1, Cargados 2 and Sin_determinar 3,
                /// the same numbering as the PedidoPortPag enums in IPedidosVentaValida. Those
                /// enums are separate types, so passing a value between them takes an explicit
                /// cast.
                /// </summary>
                public enum PedidoPortPag
                {
                    [System.Runtime.Serialization.EnumMember(Value = "PAGADOS")]
                    Pagados,

                    [System.Runtime.Serialization.EnumMember(Value = "DEBIDOS")]
                    Debidos,

                    [System.Runtime.Serialization.EnumMember(Value = "CARGADOS")]
                    Cargados,

                    [System.Runtime.Serialization.EnumMember(Value = "SIN-DETERMINAR")]
                    Sin_determinar,
                }

                public string Ggpedtip_cod { get; init; }
                public string Ggpedtip_des { get; init; }
                public int N_pedido { get; init; }

                /// <summary>
                /// Ggclipr_cod is a plain int, so every row has one. Gvagente_cod below is int? and
                /// may be null, yet Gvagente_nom is declared as a non-nullable string.
                /// </summary>
                public int Ggclipr_cod { get; init; }
                public string Ggclipr_nom { get; init; }

                public int? Gvagente_cod { get; init; }
                public string Gvagente_nom { get; init; }

                public DateTime F_ped { get; init; }

                public string Ggestado_cod { get; init; }
                public string Ggestado_des { get; init; }

                public string Rsocial_cod { get; init; }
                public string Rsocial_nom { get; init; }

                public string? Ggmenvio_cod { get; init; }
                public string? Ggmenvio_des { get; init; }

                /// <summary>
                /// Portpag is not nullable, so a row built with default(PedidoPortPag) reads as
                /// Pagados, value 0.
                /// </summary>
                public PedidoPortPag Portpag { get; init; }

                public string? Atte { get; init; }

                public string? Monedas_cod { get; init; }
                public string? Monedas_des { get; init; }

                /// <summary>
                /// The four amounts are decimal, so sums keep exact decimal digits. This class
                /// stores them as given and does not check how they relate to each other.
                /// </summary>
                public decimal Importe_lineas { get; init; }
                public decimal Importe_dto { get; init; }
                public decimal Importe_impu { get; init; }
                public decimal Importe_total { get; init; }

                public string? Hist_sn { get; init; }

                public string? Su_ref_ped { get; init; }

                public string? ClasifCli1 { get; init; }
                public string? ClasifCli2 { get; init; }
                public string? ClasifCli3 { get; init; }

                public string? Comentario { get; init; }

                /// <summary>
                /// Importe_rec and Monedas_iso come last in the property, constructor and
                /// Deconstruct lists, so a positional call must pass them after Comentario.
                /// </summary>
                public decimal Importe_rec { get; init; }
                public string? Monedas_iso { get; init; }

                /// <summary>
                /// Takes thirty values in property order and stores each one without checks.
                /// Nullable annotations are not enforced at run time, so a null passed for a
                /// non-nullable string such as Ggclipr_nom is kept as is.
                /// </summary>
                public ResultadosPedido(string p_ggpedtip_cod, string p_ggpedtip_des, int p_n_pedido, int p_ggclipr_cod, string p_ggclipr_nom, int? p_gvagente_cod, string p_gvagente_nom, DateTime p_f_ped, string p_ggestado_cod, string p_ggestado_des, string p_rsocial_cod, string p_rsocial_nom, string? p_ggmenvio_cod, string? p_ggmenvio_des, PedidoPortPag p_portpag, string? p_atte, string? p_monedas_cod, string? p_monedas_des, decimal p_importe_lineas, decimal p_importe_dto, decimal p_importe_impu, decimal p_importe_total, string? p_hist_sn, string? p_su_ref_ped, string? p_clasifCli1, string? p_clasifCli2, string? p_clasifCli3, string? p_comentario, decimal p_importe_rec, string? p_monedas_iso)
                {
                    this.Ggpedtip_cod = p_ggpedtip_cod;
                    this.Ggpedtip_des = p_ggpedtip_des;
                    this.N_pedido = p_n_pedido;
                    this.Ggclipr_cod = p_ggclipr_cod;
                    this.Ggclipr_nom = p_ggclipr_nom;
                    this.Gvagente_cod = p_gvagente_cod;
                    this.Gvagente_nom = p_gvagente_nom;
                    this.F_ped = p_f_ped;
                    this.Ggestado_cod = p_ggestado_cod;
                    this.Ggestado_des = p_ggestado_des;
                    this.Rsocial_cod = p_rsocial_cod;
                    this.Rsocial_nom = p_rsocial_nom;
                    this.Ggmenvio_cod = p_ggmenvio_cod;
                    this.Ggmenvio_des = p_ggmenvio_des;
                    this.Portpag = p_portpag;
                    this.Atte = p_atte;
                    this.Monedas_cod = p_monedas_cod;
                    this.Monedas_des = p_monedas_des;
                    this.Importe_lineas = p_importe_lineas;
                    this.Importe_dto = p_importe_dto;
                    this.Importe_impu = p_importe_impu;
                    this.Importe_total = p_importe_total;
                    this.Hist_sn = p_hist_sn;
                    this.Su_ref_ped = p_su_ref_ped;
                    this.ClasifCli1 = p_clasifCli1;
                    this.ClasifCli2 = p_clasifCli2;
                    this.ClasifCli3 = p_clasifCli3;
                    this.Comentario = p_comentario;
                    this.Importe_rec = p_importe_rec;
                    this.Monedas_iso = p_monedas_iso;
                }

                /// <summary>
                /// Has thirty outs in constructor order. A positional deconstruction must name all
                /// thirty, using discards for the values it does not need.
                /// </summary>
                public void Deconstruct(out string p_ggpedtip_cod, out string p_ggpedtip_des, out int p_n_pedido, out int p_ggclipr_cod, out string p_ggclipr_nom, out int? p_gvagente_cod, out string p_gvagente_nom, out DateTime p_f_ped, out string p_ggestado_cod, out string p_ggestado_des, out string p_rsocial_cod, out string p_rsocial_nom, out string? p_ggmenvio_cod, out string? p_ggmenvio_des, out PedidoPortPag p_portpag, out string? p_atte, out string? p_monedas_cod, out string? p_monedas_des, out decimal p_importe_lineas, out decimal p_importe_dto, out decimal p_importe_impu, out decimal p_importe_total, out string? p_hist_sn, out string? p_su_ref_ped, out string? p_clasifCli1, out string? p_clasifCli2, out string? p_clasifCli3, out string? p_comentario, out decimal p_importe_rec, out string? p_monedas_iso)
                {
                    p_ggpedtip_cod = this.Ggpedtip_cod;
                    p_ggpedtip_des = this.Ggpedtip_des;
                    p_n_pedido = this.N_pedido;
                    p_ggclipr_cod = this.Ggclipr_cod;
                    p_ggclipr_nom = this.Ggclipr_nom;
                    p_gvagente_cod = this.Gvagente_cod;
                    p_gvagente_nom = this.Gvagente_nom;
                    p_f_ped = this.F_ped;
                    p_ggestado_cod = this.Ggestado_cod;
                    p_ggestado_des = this.Ggestado_des;
                    p_rsocial_cod = this.Rsocial_cod;
                    p_rsocial_nom = this.Rsocial_nom;
                    p_ggmenvio_cod = this.Ggmenvio_cod;
                    p_ggmenvio_des = this.Ggmenvio_des;
                    p_portpag = this.Portpag;
                    p_atte = this.Atte;
                    p_monedas_cod = this.Monedas_cod;
                    p_monedas_des = this.Monedas_des;
                    p_importe_lineas = this.Importe_lineas;
                    p_importe_dto = this.Importe_dto;
                    p_importe_impu = this.Importe_impu;
                    p_importe_total = this.Importe_total;
                    p_hist_sn = this.Hist_sn;
                    p_su_ref_ped = this.Su_ref_ped;
                    p_clasifCli1 = this.ClasifCli1;
                    p_clasifCli2 = this.ClasifCli2;
                    p_clasifCli3 = this.ClasifCli3;
                    p_comentario = this.Comentario;
                    p_importe_rec = this.Importe_rec;
                    p_monedas_iso = this.Monedas_iso;
                }
            }
        }
    }
}
