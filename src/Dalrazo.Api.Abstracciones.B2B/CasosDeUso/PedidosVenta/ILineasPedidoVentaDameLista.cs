/*
 * Declares a use case whose Ejecuta takes the four pedido-locating values, a Condicion, an
 * Ordenacion and the nullable p_pagina and p_elementos, and returns the matching lines as an array
 * of Linea. Linea mirrors the single-line types of the create and fetch contracts, with its own
 * constructor and Deconstruct in the same 21-value order.
 */
using System;

namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.PedidosVenta;

public interface ILineasPedidoVentaDameLista
{
   /// <summary>
   /// Condicion and Ordenacion are written with their full Dalrazo.Filtros names because the file
   /// imports only System. p_pagina and p_elementos are int?, so either can be left unset, and the
   /// declaration puts no range on them.
   /// </summary>
   Linea[] Ejecuta(string p_empgrupo_cod, string p_emp_cod, string p_ggpedtip_cod, int p_n_pedido, Dalrazo.Filtros.Condicion p_filtros, Dalrazo.Filtros.Ordenacion p_orden, int? p_pagina, int? p_elementos);

   /// <summary>
   /// This is a distinct type from the other Linea classes despite having identical members. An
   /// array returned here cannot be assigned to an array of another Linea without converting each
   /// element.
   /// </summary>
   public class Linea
   {
      public int N_lin { get; init; }
      public string Gaart_cod { get; init; }
      public string Gaart_des { get; init; }
      public string Descrip { get; init; }
      public string Gaalmnom_cod { get; init; }
      public string Gaalmnom_des { get; init; }
      public decimal C_uni1 { get; init; }
      /// <summary>
      /// Nullable members are C_serv1, Pj_dtomed, F_entrprev, Disponibilidad and F_disponible.
      /// Every other member is either a reference-typed string or a value type that always holds a
      /// value.
      /// </summary>
      public decimal? C_serv1 { get; init; }
      public string Gaunitip_uni1 { get; init; }
      public string Gaunitip_uni1_des { get; init; }
      public decimal Pr_precio { get; init; }
      public decimal? Pj_dtomed { get; init; }
      public string Motivo { get; init; }
      public decimal Importe { get; init; }
      public DateTime? F_entrprev { get; init; }
      public string Hist_sn { get; init; }
      public DisponibilidadArticulo? Disponibilidad { get; init; }
      public DateTime? F_disponible { get; init; }
      public string Monedas_cod { get; init; }
      public string Monedas_des { get; init; }
      public string Monedas_iso { get; init; }

      /// <summary>
      /// Fills all 21 init-only properties in two tuple assignments. Positions must match pairwise,
      /// because a mix-up between two string or two decimal slots compiles without error.
      /// </summary>
      public Linea(int p_n_lin, string p_gaart_cod, string p_gaart_des, string p_descrip, string p_gaalmnom_cod, string p_gaalmnom_des, decimal p_c_uni1, decimal? p_c_serv1, string p_gaunitip_uni1, string p_gaunitip_uni1_des, decimal p_pr_precio, decimal? p_pj_dtomed, string p_motivo, decimal p_importe, DateTime? p_f_entrprev, string p_hist_sn, DisponibilidadArticulo? p_disponibilidad, DateTime? p_f_disponible, string p_monedas_cod, string p_monedas_des, string p_monedas_iso)
      {
         (N_lin, Gaart_cod, Gaart_des, Descrip, Gaalmnom_cod, Gaalmnom_des, C_uni1, C_serv1, Gaunitip_uni1, Gaunitip_uni1_des, Pr_precio)
            = (p_n_lin, p_gaart_cod, p_gaart_des, p_descrip, p_gaalmnom_cod, p_gaalmnom_des, p_c_uni1, p_c_serv1, p_gaunitip_uni1, p_gaunitip_uni1_des, p_pr_precio);
         (Pj_dtomed, Motivo, Importe, F_entrprev, Hist_sn, Disponibilidad, F_disponible, Monedas_cod, Monedas_des, Monedas_iso)
            = (p_pj_dtomed, p_motivo, p_importe, p_f_entrprev, p_hist_sn, p_disponibilidad, p_f_disponible, p_monedas_cod, p_monedas_des, p_monedas_iso);
      }

      /// <summary>
      /// Hands back values in the same order the constructor takes them. This lets an element of
      /// the returned array be unpacked positionally, for instance in a foreach with var (n_lin,
      /// gaart_cod, ...).
      /// </summary>
      public void Deconstruct(out int p_n_lin, out string p_gaart_cod, out string p_gaart_des, out string p_descrip, out string p_gaalmnom_cod, out string p_gaalmnom_des, out decimal p_c_uni1, out decimal? p_c_serv1, out string p_gaunitip_uni1, out string p_gaunitip_uni1_des, out decimal p_pr_precio, out decimal? p_pj_dtomed, out string p_motivo, out decimal p_importe, out DateTime? p_f_entrprev, out string p_hist_sn, out DisponibilidadArticulo? p_disponibilidad, out DateTime? p_f_disponible, out string p_monedas_cod, out string p_monedas_des, out string p_monedas_iso)
      {
         (p_n_lin, p_gaart_cod, p_gaart_des, p_descrip, p_gaalmnom_cod, p_gaalmnom_des, p_c_uni1, p_c_serv1, p_gaunitip_uni1, p_gaunitip_uni1_des, p_pr_precio)
            = (N_lin, Gaart_cod, Gaart_des, Descrip, Gaalmnom_cod, Gaalmnom_des, C_uni1, C_serv1, Gaunitip_uni1, Gaunitip_uni1_des, Pr_precio);
         (p_pj_dtomed, p_motivo, p_importe, p_f_entrprev, p_hist_sn, p_disponibilidad, p_f_disponible, p_monedas_cod, p_monedas_des, p_monedas_iso)
            = (Pj_dtomed, Motivo, Importe, F_entrprev, Hist_sn, Disponibilidad, F_disponible, Monedas_cod, Monedas_des, Monedas_iso);
      }

      /// <summary>
      /// Serialized text comes from the EnumMember values rather than the member names. The numeric
      /// values are 0, 1 and 2 in declaration order.
      /// </summary>
      public enum DisponibilidadArticulo
      {
         [System.Runtime.Serialization.EnumMember(Value = "D")]
         D,
         [System.Runtime.Serialization.EnumMember(Value = "L")]
         L,
         [System.Runtime.Serialization.EnumMember(Value = "N")]
         N
      }
   }
}
