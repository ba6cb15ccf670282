/*
 * Declares the contract for listing the Recargo rows of one sales invoice. It takes the same four
 * keys and the same filtering, ordering and paging parameters as the other invoice list contracts,
 * and returns a plain array.
 */
using Dalrazo.Filtros;

namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.FacturasVenta
{
    public interface IRecargosFacturaVentaDameLista
    {
        Recargo[] Ejecuta(
            string p_empgrupo_cod,
            string p_emp_cod,
            string p_factutipo_cod,
            int p_n_factura,
            Condicion p_filtros,
            Ordenacion p_orden,
            int? p_pagina,
            int? p_elementos);

        /// <summary>
        /// Recargo has the same eight members, types and constructor order as Descuento in
        /// IDescuentosFacturaCompraDameLista. The two are still unrelated types, so one cannot be
        /// passed where the other is expected without an explicit mapping.
        /// </summary>
        public class Recargo
        {
            public string Ggdtotip_cod { get; init; }
            public string Ggdtotip_des { get; init; }
            public decimal Base { get; init; }
            public decimal Pj_dto { get; init; }
            public decimal Importe { get; init; }
            public string Monedas_cod { get; init; }
            public string Monedas_des { get; init; }
            public string Monedas_iso { get; init; }

            public Recargo(string p_ggdtotip_cod, string p_ggdtotip_des, decimal p_base, decimal p_pj_dto, decimal p_importe, string p_monedas_cod, string p_monedas_des, string p_monedas_iso)
            {
                Ggdtotip_cod = p_ggdtotip_cod;
                Ggdtotip_des = p_ggdtotip_des;
                Base = p_base;
                Pj_dto = p_pj_dto;
                Importe = p_importe;
                Monedas_cod = p_monedas_cod;
                Monedas_des = p_monedas_des;
                Monedas_iso = p_monedas_iso;
            }

            /// <summary>
            /// Matches Descuento's Deconstruct position for position, so code deconstructing either
            /// type can use the same eight targets in the same order.
            /// </summary>
            public void Deconstruct(out string p_ggdtotip_cod, out string p_ggdtotip_des, out decimal p_base, out decimal p_pj_dto, out decimal p_importe, out string p_monedas_cod, out string p_monedas_des, out string p_monedas_iso)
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
}
