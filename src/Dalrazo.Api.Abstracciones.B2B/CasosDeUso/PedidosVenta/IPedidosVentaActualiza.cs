/*
 * Declares a use case whose Ejecuta applies an array of JsonPatchOperacion to the pedido located
 * by four values and returns the resulting pedido as an immutable Pedido. Pedido carries 30
 * values, set once by its constructor and given back in the same order by Deconstruct.
 * PedidoPortPag limits Portpag to four members, each with fixed serialized text.
 */
using System;
using Dalrazo.Jsons.Modelos;

namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.PedidosVenta;

public interface IPedidosVentaActualiza
{
   /// <summary>
   /// p_peticion is an ordered array of operations. The result is a complete Pedido whose
   /// constructor needs all 30 values, not only those touched by the operations.
   /// </summary>
   Pedido Ejecuta(string p_empgrupo_cod, string p_emp_cod, string p_ggpedtip_cod, int p_n_pedido, JsonPatchOperacion[] p_peticion);

   /// <summary>
   /// This Pedido is nested in IPedidosVentaActualiza and is a different type from the Pedido of
   /// IPedidosVentaCargaInicial, which has other members.
   /// </summary>
   public class Pedido
   {
      public string Ggpedtip_cod { get; init; }
      public string Ggpedtip_des { get; init; }
      public int N_pedido { get; init; }
      /// <summary>
      /// Ggclipr_cod is a non-nullable int while Gvagente_cod is int?, so a Pedido can exist
      /// without a Gvagente_cod value but not without a Ggclipr_cod.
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
      public string Monedas_cod { get; init; }
      public string Monedas_des { get; init; }
      public string Ggmenvio_cod { get; init; }
      public string Ggmenvio_des { get; init; }
      /// <summary>
      /// Portpag is a non-nullable enum and never holds null. Its zero value, and so
      /// default(PedidoPortPag), is Pagados.
      /// </summary>
      public PedidoPortPag Portpag { get; init; }
      public string Atte { get; init; }
      /// <summary>
      /// Importe_lineas, Importe_dto, Importe_impu, Importe_total and Importe_rec are separate
      /// inputs. The constructor computes none of them from the others, so Importe_total holds
      /// exactly the value it was given.
      /// </summary>
      public decimal Importe_lineas { get; init; }
      public decimal Importe_dto { get; init; }
      public decimal Importe_impu { get; init; }
      public decimal Importe_total { get; init; }
      public string Hist_sn { get; init; }
      public string Su_ref_ped { get; init; }
      public string ClasifCli1 { get; init; }
      public string ClasifCli2 { get; init; }
      public string ClasifCli3 { get; init; }
      public string Comentario { get; init; }
      public decimal Importe_rec { get; init; }
      public string Monedas_iso { get; init; }

      /// <summary>
      /// Fills the 30 properties in three tuple assignments of ten each. Keep positions aligned on
      /// both sides, because a wrong pairing between two string properties such as Rsocial_cod and
      /// Rsocial_nom still compiles.
      /// </summary>
      public Pedido(string p_ggpedtip_cod, string p_ggpedtip_des, int p_n_pedido, int p_ggclipr_cod, string p_ggclipr_nom, int? p_gvagente_cod, string p_gvagente_nom, DateTime p_f_ped, string p_ggestado_cod, string p_ggestado_des, string p_rsocial_cod, string p_rsocial_nom, string p_monedas_cod, string p_monedas_des, string p_ggmenvio_cod, string p_ggmenvio_des, PedidoPortPag p_portpag, string p_atte, decimal p_importe_lineas, decimal p_importe_dto, decimal p_importe_impu, decimal p_importe_total, string p_hist_sn, string p_su_ref_ped, string p_clasifCli1, string p_clasifCli2, string p_clasifCli3, string p_comentario, decimal p_importe_rec, string p_monedas_iso)
      {
         (Ggpedtip_cod, Ggpedtip_des, N_pedido, Ggclipr_cod, Ggclipr_nom, Gvagente_cod, Gvagente_nom, F_ped, Ggestado_cod, Ggestado_des)
            = (p_ggpedtip_cod, p_ggpedtip_des, p_n_pedido, p_ggclipr_cod, p_ggclipr_nom, p_gvagente_cod, p_gvagente_nom, p_f_ped, p_ggestado_cod, p_ggestado_des);
         (Rsocial_cod, Rsocial_nom, Monedas_cod, Monedas_des, Ggmenvio_cod, Ggmenvio_des, Portpag, Atte, Importe_lineas, Importe_dto)
            = (p_rsocial_cod, p_rsocial_nom, p_monedas_cod, p_monedas_des, p_ggmenvio_cod, p_ggmenvio_des, p_portpag, p_atte, p_importe_lineas, p_importe_dto);
         (Importe_impu, Importe_total, Hist_sn, Su_ref_ped, ClasifCli1, ClasifCli2, ClasifCli3, Comentario, Importe_rec, Monedas_iso)
            = (p_importe_impu, p_importe_total, p_hist_sn, p_su_ref_ped, p_clasifCli1, p_clasifCli2, p_clasifCli3, p_comentario, p_importe_rec, p_monedas_iso);
      }

      /// <summary>
      /// Returns the values in constructor order across the same three groups of ten. For example,
      /// var (tip, _, n, ...) = pedido takes Ggpedtip_cod first and N_pedido third, so any new
      /// property has to be placed identically in both methods.
      /// </summary>
      public void Deconstruct(out string p_ggpedtip_cod, out string p_ggpedtip_des, out int p_n_pedido, out int p_ggclipr_cod, out string p_ggclipr_nom, out int? p_gvagente_cod, out string p_gvagente_nom, out DateTime p_f_ped, out string p_ggestado_cod, out string p_ggestado_des, out string p_rsocial_cod, out string p_rsocial_nom, out string p_monedas_cod, out string p_monedas_des, out string p_ggmenvio_cod, out string p_ggmenvio_des, out PedidoPortPag p_portpag, out string p_atte, out decimal p_importe_lineas, out decimal p_importe_dto, out decimal p_importe_impu, out decimal p_importe_total, out string p_hist_sn, out string p_su_ref_ped, out string p_clasifCli1, out string p_clasifCli2, out string p_clasifCli3, out string p_comentario, out decimal p_importe_rec, out string p_monedas_iso)
      {
         (p_ggpedtip_cod, p_ggpedtip_des, p_n_pedido, p_ggclipr_cod, p_ggclipr_nom, p_gvagente_cod, p_gvagente_nom, p_f_ped, p_ggestado_cod, p_ggestado_des)
            = (Ggpedtip_cod, Ggpedtip_des, N_pedido, Ggclipr_cod, Ggclipr_nom, Gvagente_cod, Gvagente_nom, F_ped, Ggestado_cod, Ggestado_des);
         (p_rsocial_cod, p_rsocial_nom, p_monedas_cod, p_monedas_des, p_ggmenvio_cod, p_ggmenvio_des, p_portpag, p_atte, p_importe_lineas, p_importe_dto)
            = (Rsocial_cod, Rsocial_nom, Monedas_cod, Monedas_des, Ggmenvio_cod, Ggmenvio_des, Portpag, Atte, Importe_lineas, Importe_dto);
         (p_importe_impu, p_importe_total, p_hist_sn, p_su_ref_ped, p_clasifCli1, p_clasifCli2, p_clasifCli3, p_comentario, p_importe_rec, p_monedas_iso)
            = (Importe_impu, Importe_total, Hist_sn, Su_ref_ped, ClasifCli1, ClasifCli2, ClasifCli3, Comentario, Importe_rec, Monedas_iso);
      }

      /// <summary>
      /// Sin_determinar is serialized as SIN-DETERMINAR because a C# identifier cannot hold a
      /// hyphen, and only serializers that honour EnumMember produce that text. The other three
      /// members map to their names in capitals, with numeric values 0 to 3 in declaration order.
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
         Sin_determinar
      }
   }
}
