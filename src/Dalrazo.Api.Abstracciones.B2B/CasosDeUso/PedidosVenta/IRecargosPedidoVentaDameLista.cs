/*
 * Declares a call that lists the Recargos rows for one p_empgrupo_cod, p_emp_cod, p_ggpedtip_cod
 * and p_n_pedido. The rows are filtered by a Condicion, sorted by an Ordenacion and limited by
 * optional p_pagina and p_elementos, and the call returns a bare array with no page numbers.
 * Recargos has the same eight members, in the same order, as Descuento in
 * IDescuentosPedidoCompraDameLista. The two are unrelated types, though, so moving data from one
 * to the other means copying each field.
 */
using Dalrazo.Filtros;

namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.PedidosVenta
{
    public interface IRecargosPedidoVentaDameLista
    {
        public Recargos[] Ejecuta(string p_empgrupo_cod, string p_emp_cod, string p_ggpedtip_cod, int p_n_pedido, Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos);

        public class Recargos
        {
            public string Ggdtotip_cod { get; init; }
            public string Ggdtotip_des { get; init; }
            public decimal Base { get; init; }
            public decimal Pj_dto { get; init; }
            public decimal Importe { get; init; }
            public string? Monedas_cod { get; init; }
            public string? Monedas_des { get; init; }
            public string? Monedas_iso { get; init; }

            /// <summary>
            /// Stores the eight arguments in property order, as given.
            /// </summary>
            public Recargos(string p_ggdtotip_cod, string p_ggdtotip_des, decimal p_base, decimal p_pj_dto, decimal p_importe, string? p_monedas_cod, string? p_monedas_des, string? p_monedas_iso)
            {
                this.Ggdtotip_cod = p_ggdtotip_cod;
                this.Ggdtotip_des = p_ggdtotip_des;
                this.Base = p_base;
                this.Pj_dto = p_pj_dto;
                this.Importe = p_importe;
                this.Monedas_cod = p_monedas_cod;
                this.Monedas_des = p_monedas_des;
                this.Monedas_iso = p_monedas_iso;
            }

            /// <summary>
            /// The outs follow constructor order, so var (a, b, c, d, e, f, g, h) = recargo gives
            /// Ggdtotip_cod first and Monedas_iso last.
            /// </summary>
            public void Deconstruct(out string p_ggdtotip_cod, out string p_ggdtotip_des, out decimal p_base, out decimal p_pj_dto, out decimal p_importe, out string? p_monedas_cod, out string? p_monedas_des, out string? p_monedas_iso)
            {
                p_ggdtotip_cod = this.Ggdtotip_cod;
                p_ggdtotip_des = this.Ggdtotip_des;
                p_base = this.Base;
                p_pj_dto = this.Pj_dto;
                p_importe = this.Importe;
                p_monedas_cod = this.Monedas_cod;
                p_monedas_des = this.Monedas_des;
                p_monedas_iso = this.Monedas_iso;
            }
        }
    }
}
