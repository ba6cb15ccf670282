/*
 * Declares a use case whose Ejecuta needs only p_empgrupo_cod and p_emp_cod and returns an
 * immutable Pedido of 11 values, none of them an order number.
 */
using System;

namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.PedidosVenta;

public interface IPedidosVentaCargaInicial
{
   /// <summary>
   /// Unlike the other pedido contracts, there is no p_ggpedtip_cod or p_n_pedido input. The
   /// returned Ggpedtip_cod is therefore produced by the implementation, not echoed from the
   /// caller.
   /// </summary>
   Pedido Ejecuta(string p_empgrupo_cod, string p_emp_cod);

   /// <summary>
   /// This Pedido differs from the one in IPedidosVentaActualiza. Its date is F_pedido rather than
   /// F_ped, and it has Rsocdir_env and Rsocdir_fac instead of the Rsocial fields, so mapping by
   /// property name will not pair those members.
   /// </summary>
   public class Pedido
   {
      public string Ggpedtip_cod { get; init; }
      public string Ggpedtip_des { get; init; }
      public string Ggclipr_nom { get; init; }
      public DateTime F_pedido { get; init; }
      public string Rsocdir_env { get; init; }
      public string Rsocdir_fac { get; init; }
      public string Ggestado_cod { get; init; }
      public string Ggestado_des { get; init; }
      public string Monedas_cod { get; init; }
      public string Monedas_des { get; init; }
      public string Monedas_iso { get; init; }

      /// <summary>
      /// Sets all 11 init-only properties in a single tuple assignment, with left and right
      /// positions matched one to one.
      /// </summary>
      public Pedido(string p_ggpedtip_cod, string p_ggpedtip_des, string p_ggclipr_nom, DateTime p_f_pedido, string p_rsocdir_env, string p_rsocdir_fac, string p_ggestado_cod, string p_ggestado_des, string p_monedas_cod, string p_monedas_des, string p_monedas_iso)
      {
         (Ggpedtip_cod, Ggpedtip_des, Ggclipr_nom, F_pedido, Rsocdir_env, Rsocdir_fac, Ggestado_cod, Ggestado_des, Monedas_cod, Monedas_des, Monedas_iso)
            = (p_ggpedtip_cod, p_ggpedtip_des, p_ggclipr_nom, p_f_pedido, p_rsocdir_env, p_rsocdir_fac, p_ggestado_cod, p_ggestado_des, p_monedas_cod, p_monedas_des, p_monedas_iso);
      }

      /// <summary>
      /// Yields the 11 values in constructor order, from Ggpedtip_cod through Monedas_iso, so
      /// positional deconstruction must list exactly 11 targets.
      /// </summary>
      public void Deconstruct(out string p_ggpedtip_cod, out string p_ggpedtip_des, out string p_ggclipr_nom, out DateTime p_f_pedido, out string p_rsocdir_env, out string p_rsocdir_fac, out string p_ggestado_cod, out string p_ggestado_des, out string p_monedas_cod, out string p_monedas_des, out string p_monedas_iso)
      {
         (p_ggpedtip_cod, p_ggpedtip_des, p_ggclipr_nom, p_f_pedido, p_rsocdir_env, p_rsocdir_fac, p_ggestado_cod, p_ggestado_des, p_monedas_cod, p_monedas_des, p_monedas_iso)
            = (Ggpedtip_cod, Ggpedtip_des, Ggclipr_nom, F_pedido, Rsocdir_env, Rsocdir_fac, Ggestado_cod, Ggestado_des, Monedas_cod, Monedas_des, Monedas_iso);
      }
   }
}
