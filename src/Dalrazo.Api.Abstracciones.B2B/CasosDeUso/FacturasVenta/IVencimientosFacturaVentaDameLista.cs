/*
 * Declares the contract for a paged list of ResultadosCobro entries, keyed only by p_empgrupo_cod
 * and p_emp_cod rather than by one invoice, and the Resultados wrapper that carries them. The
 * wrapper pairs the entry array with four nullable page numbers. Each entry is an init-only record
 * that names its own invoice and carries a FiltroTipo Situacion, whose EnumMember values set its
 * serialized text.
 */
using System;
using Dalrazo.Filtros;
using System.Runtime.Serialization;

namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.FacturasVenta
{
    public interface IVencimientosFacturaVentaDameLista
    {
        /// <summary>
        /// Has no invoice type or invoice number parameter, so each ResultadosCobro carries
        /// Factutipo_cod, N_factura, F_factura and S_factura itself to identify its invoice.
        /// </summary>
        Resultados Ejecuta(
            string p_empgrupo_cod,
            string p_emp_cod,
            Condicion p_filtros,
            Ordenacion p_orden,
            int? p_pagina,
            int? p_elementos);

        public class Resultados
        {
            public ResultadosCobro[] Resultado { get; init; }
            /// <summary>
            /// All four page numbers are nullable. A caller reusing one as the next p_pagina should
            /// test HasValue first, since null may come back for any of them.
            /// </summary>
            public int? Pagina_primera { get; init; }
            public int? Pagina_anterior { get; init; }
            public int? Pagina_siguiente { get; init; }
            public int? Pagina_ultima { get; init; }

            /// <summary>
            /// Stores the array reference it is given, not a copy. Whoever holds that reference can
            /// still replace its elements, even though the Resultado property itself is init-only.
            /// </summary>
            public Resultados(ResultadosCobro[] p_resultado, int? p_pagina_primera, int? p_pagina_anterior, int? p_pagina_siguiente, int? p_pagina_ultima)
            {
                Resultado = p_resultado;
                Pagina_primera = p_pagina_primera;
                Pagina_anterior = p_pagina_anterior;
                Pagina_siguiente = p_pagina_siguiente;
                Pagina_ultima = p_pagina_ultima;
            }

            public void Deconstruct(out ResultadosCobro[] p_resultado, out int? p_pagina_primera, out int? p_pagina_anterior, out int? p_pagina_siguiente, out int? p_pagina_ultima)
            {
                p_resultado = Resultado;
                p_pagina_primera = Pagina_primera;
                p_pagina_anterior = Pagina_anterior;
                p_pagina_siguiente = Pagina_siguiente;
                p_pagina_ultima = Pagina_ultima;
            }

            /// <summary>
            /// Unlike Factura, Ggclipr_cod is int? here, so an entry may have no value for it.
            /// There is also no Monedas_iso member, only Monedas_cod and Monedas_des.
            /// </summary>
            public class ResultadosCobro
            {
                public int N_sec { get; init; }
                public DateTime F_vcto { get; init; }
                public decimal I_monemp { get; init; }
                public string Tefect_cod { get; init; }
                public string Tefect_des { get; init; }
                public string Cfestado_cod { get; init; }
                public string Cfestado_des { get; init; }
                public string Factutipo_cod { get; init; }
                public string Factutipo_des { get; init; }
                public int N_factura { get; init; }
                public DateTime F_factura { get; init; }
                public string S_factura { get; init; }
                public int? Ggclipr_cod { get; init; }
                public string Ggclipr_nom { get; init; }
                public string Rsocial_cod { get; init; }
                public string Rsocial_nom { get; init; }
                /// <summary>
                /// Typed with the FiltroTipo enum declared below, so it holds Cobrado or Pendiente,
                /// or an undefined number if one is cast in.
                /// </summary>
                public FiltroTipo Situacion { get; init; }
                public string Monedas_cod { get; init; }
                public string Monedas_des { get; init; }

                /// <summary>
                /// Takes 19 arguments. F_vcto and F_factura are both DateTime, and N_sec and
                /// N_factura are both int, so passing either pair swapped compiles without error.
                /// </summary>
                public ResultadosCobro(int p_n_sec, DateTime p_f_vcto, decimal p_i_monemp, string p_tefect_cod, string p_tefect_des, string p_cfestado_cod, string p_cfestado_des, string p_factutipo_cod, string p_factutipo_des, int p_n_factura, DateTime p_f_factura, string p_s_factura, int? p_ggclipr_cod, string p_ggclipr_nom, string p_rsocial_cod, string p_rsocial_nom, FiltroTipo p_situacion, string p_monedas_cod, string p_monedas_des)
                {
                    N_sec = p_n_sec;
                    F_vcto = p_f_vcto;
                    I_monemp = p_i_monemp;
                    Tefect_cod = p_tefect_cod;
                    Tefect_des = p_tefect_des;
                    Cfestado_cod = p_cfestado_cod;
                    Cfestado_des = p_cfestado_des;
                    Factutipo_cod = p_factutipo_cod;
                    Factutipo_des = p_factutipo_des;
                    N_factura = p_n_factura;
                    F_factura = p_f_factura;
                    S_factura = p_s_factura;
                    Ggclipr_cod = p_ggclipr_cod;
                    Ggclipr_nom = p_ggclipr_nom;
                    Rsocial_cod = p_rsocial_cod;
                    Rsocial_nom = p_rsocial_nom;
                    Situacion = p_situacion;
                    Monedas_cod = p_monedas_cod;
                    Monedas_des = p_monedas_des;
                }

                /// <summary>
                /// Returns the 19 values in constructor order, with p_ggclipr_cod as int? in
                /// position 13 and p_situacion as FiltroTipo in position 17.
                /// </summary>
                public void Deconstruct(out int p_n_sec, out DateTime p_f_vcto, out decimal p_i_monemp, out string p_tefect_cod, out string p_tefect_des, out string p_cfestado_cod, out string p_cfestado_des, out string p_factutipo_cod, out string p_factutipo_des, out int p_n_factura, out DateTime p_f_factura, out string p_s_factura, out int? p_ggclipr_cod, out string p_ggclipr_nom, out string p_rsocial_cod, out string p_rsocial_nom, out FiltroTipo p_situacion, out string p_monedas_cod, out string p_monedas_des)
                {
                    p_n_sec = N_sec;
                    p_f_vcto = F_vcto;
                    p_i_monemp = I_monemp;
                    p_tefect_cod = Tefect_cod;
                    p_tefect_des = Tefect_des;
                    p_cfestado_cod = Cfestado_cod;
                    p_cfestado_des = Cfestado_des;
                    p_factutipo_cod = Factutipo_cod;
                    p_factutipo_des = Factutipo_des;
                    p_n_factura = N_factura;
                    p_f_factura = F_factura;
                    p_s_factura = S_factura;
                    p_ggclipr_cod = Ggclipr_cod;
                    p_ggclipr_nom = Ggclipr_nom;
                    p_rsocial_cod = Rsocial_cod;
                    p_rsocial_nom = Rsocial_nom;
                    p_situacion = Situacion;
                    p_monedas_cod = Monedas_cod;
                    p_monedas_des = Monedas_des;
                }

                /// <summary>
                /// Serializers honouring EnumMemberAttribute write Cobrado as COBRADO and Pendiente
                /// as PENDIENTE, and read those texts back. Renaming a member keeps that text,
                /// while changing a Value changes it. Cobrado is 0, so default(FiltroTipo) is
                /// Cobrado.
                /// </summary>
                public enum FiltroTipo
                {
                    [EnumMember(Value = "COBRADO")]
                    Cobrado,
                    [EnumMember(Value = "PENDIENTE")]
                    Pendiente
                }
            }
        }
    }
}
