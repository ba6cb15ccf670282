/*
 * Declares a use case with one Ejecuta call that takes p_empgrupo_cod, p_emp_cod, a p_ggpedtip_cod
 * and p_n_pedido pair, a p_ggclipr_cod, a date and a pricing mode, and returns a Pedido. Pedido is
 * a flat snapshot of 30 init-only values. Its constructor fills them in one fixed order, and
 * Deconstruct hands them back in that same order, so the two mirror each other. The nested enums
 * pin explicit numbers and EnumMember strings, so their serialized forms do not depend on member
 * order or C# spelling.
 */
using System.Runtime.Serialization;
using static Dalrazo.Api.Abstracciones.B2B.CasosDeUso.PedidosVenta.IPedidosVentaCopia;

namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.PedidosVenta;

public interface IPedidosVentaCopia {
  /// <summary>
  /// p_empgrupo_cod and p_emp_cod have no counterpart on Pedido, so the result does not echo them
  /// back. p_ggpedtip_cod, p_n_pedido, p_ggclipr_cod and p_f_ped each have a same-named property on
  /// it.
  /// </summary>
  Pedido Ejecuta(
      string p_empgrupo_cod,
      string p_emp_cod,
      string p_ggpedtip_cod,
      int p_n_pedido,
      int p_ggclipr_cod,
      DateTime p_f_ped,
      RecalculaPreciosYDescuentos p_recalcula);

  /// <summary>
  /// Recalcula is 0, which is the default of the enum, so an unset or zero value means Recalcula.
  /// Serializers that honour EnumMember write RECALCULA or FIJA rather than the member names.
  /// </summary>
  public enum RecalculaPreciosYDescuentos {
    [EnumMember(Value = "RECALCULA")]
    Recalcula = 0,

    [EnumMember(Value = "FIJA")]
    Fija = 1,
  }
  public class Pedido {
    /// <summary>
    /// This enum is a separate type from any same-named enum elsewhere. Sin_determinar travels as
    /// SIN-DETERMINAR, with a hyphen that the identifier cannot hold. A Portpag left at its default
    /// reads as Pagados.
    /// </summary>
    public enum PedidoPortPag {
      [EnumMember(Value = "PAGADOS")]
      Pagados = 0,

      [EnumMember(Value = "DEBIDOS")]
      Debidos = 1,

      [EnumMember(Value = "CARGADOS")]
      Cargados = 2,

      [EnumMember(Value = "SIN-DETERMINAR")]
      Sin_determinar = 3
    }

    /// <summary>
    /// Copies each argument into the property of the same name with no checks, so null strings and
    /// negative amounts are stored as given. The arguments are positional, so two adjacent strings
    /// such as p_ggestado_cod and p_ggestado_des can be swapped without any compile error.
    /// </summary>
    public Pedido(
        string p_ggpedtip_cod,
        string p_ggpedtip_des,
        int p_n_pedido,
        int p_ggclipr_cod,
        string p_ggclipr_nom,
        int? p_gvagente_cod,
        string p_gvagente_nom,
        DateTime p_f_ped,
        string p_ggestado_cod,
        string p_ggestado_des,
        string p_rsocial_cod,
        string p_rsocial_nom,
        string p_monedas_cod,
        string p_monedas_des,
        string p_ggmenvio_cod,
        string p_ggmenvio_des,
        PedidoPortPag p_portpag,
        string p_atte,
        decimal p_importe_lineas,
        decimal p_importe_dto,
        decimal p_importe_impu,
        decimal p_importe_total,
        string p_hist_sn,
        string p_su_ref_ped,
        string p_clasifCli1,
        string p_clasifCli2,
        string p_clasifCli3,
        string p_comentario,
        decimal p_importe_rec,
        string p_monedas_iso) {
      Ggpedtip_cod = p_ggpedtip_cod;
      Ggpedtip_des = p_ggpedtip_des;
      N_pedido = p_n_pedido;
      Ggclipr_cod = p_ggclipr_cod;
      Ggclipr_nom = p_ggclipr_nom;
      Gvagente_cod = p_gvagente_cod;
      Gvagente_nom = p_gvagente_nom;
      F_ped = p_f_ped;
      Ggestado_cod = p_ggestado_cod;
      Ggestado_des = p_ggestado_des;
      Rsocial_cod = p_rsocial_cod;
      Rsocial_nom = p_rsocial_nom;
      Monedas_cod = p_monedas_cod;
      Monedas_des = p_monedas_des;
      Ggmenvio_cod = p_ggmenvio_cod;
      Ggmenvio_des = p_ggmenvio_des;
      Portpag = p_portpag;
      Atte = p_atte;
      Importe_lineas = p_importe_lineas;
      Importe_dto = p_importe_dto;
      Importe_impu = p_importe_impu;
      Importe_total = p_importe_total;
      Hist_sn = p_hist_sn;
      Su_ref_ped = p_su_ref_ped;
      ClasifCli1 = p_clasifCli1;
      ClasifCli2 = p_clasifCli2;
      ClasifCli3 = p_clasifCli3;
      Comentario = p_comentario;
      Importe_rec = p_importe_rec;
      Monedas_iso = p_monedas_iso;
    }

    /// <summary>
    /// These properties are init-only. An object initializer can still override a value right after
    /// the constructor runs, but once the object is built it cannot change.
    /// </summary>
    public string Ggpedtip_cod { get; init; }
    public string Ggpedtip_des { get; init; }
    public int N_pedido { get; init; }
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
    public PedidoPortPag Portpag { get; init; }
    public string Atte { get; init; }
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
    /// <summary>
    /// Importe_rec and Monedas_iso come after Comentario rather than beside the other amount and
    /// currency fields. This order is the positional contract shared by the constructor and
    /// Deconstruct.
    /// </summary>
    public decimal Importe_rec { get; init; }
    public string Monedas_iso { get; init; }

    /// <summary>
    /// Supports var (tipo, des, n, ...) = pedido; with exactly 30 out slots in constructor order.
    /// Adding, removing or moving a property means changing the constructor, this method and every
    /// positional call site together, or values land in the wrong variables.
    /// </summary>
    public void Deconstruct(out string p_ggpedtip_cod, out string p_ggpedtip_des, out int p_n_pedido, out int p_ggclipr_cod, out string p_ggclipr_nom, out int? p_gvagente_cod, out string p_gvagente_nom, out DateTime p_f_ped, out string p_ggestado_cod, out string p_ggestado_des, out string p_rsocial_cod, out string p_rsocial_nom, out string p_monedas_cod, out string p_monedas_des, out string p_ggmenvio_cod, out string p_ggmenvio_des, out PedidoPortPag p_portpag, out string p_atte, out decimal p_importe_lineas, out decimal p_importe_dto, out decimal p_importe_impu, out decimal p_importe_total, out string p_hist_sn, out string p_su_ref_ped, out string p_clasifCli1, out string p_clasifCli2, out string p_clasifCli3, out string p_comentario, out decimal p_importe_rec, out string p_monedas_iso) {
      p_ggpedtip_cod = Ggpedtip_cod;
      p_ggpedtip_des = Ggpedtip_des;
      p_n_pedido = N_pedido;
      p_ggclipr_cod = Ggclipr_cod;
      p_ggclipr_nom = Ggclipr_nom;
      p_gvagente_cod = Gvagente_cod;
      p_gvagente_nom = Gvagente_nom;
      p_f_ped = F_ped;
      p_ggestado_cod = Ggestado_cod;
      p_ggestado_des = Ggestado_des;
      p_rsocial_cod = Rsocial_cod;
      p_rsocial_nom = Rsocial_nom;
      p_monedas_cod = Monedas_cod;
      p_monedas_des = Monedas_des;
      p_ggmenvio_cod = Ggmenvio_cod;
      p_ggmenvio_des = Ggmenvio_des;
      p_portpag = Portpag;
      p_atte = Atte;
      p_importe_lineas = Importe_lineas;
      p_importe_dto = Importe_dto;
      p_importe_impu = Importe_impu;
      p_importe_total = Importe_total;
      p_hist_sn = Hist_sn;
      p_su_ref_ped = Su_ref_ped;
      p_clasifCli1 = ClasifCli1;
      p_clasifCli2 = ClasifCli2;
      p_clasifCli3 = ClasifCli3;
      p_comentario = Comentario;
      p_importe_rec = Importe_rec;
      p_monedas_iso = Monedas_iso;
    }
  }
}
