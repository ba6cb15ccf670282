/*
 * Declares the contract for copying a sales offer revision. The source revision is picked by
 * company group, company, offer type, offer number and revision number, and the caller adds a
 * customer code, an offer date and a RecalculaPreciosYDescuentos choice. The result is a nested
 * Revision, an immutable object whose constructor and Deconstruct take and return its 28 values in
 * one fixed order. Revision and its OfertaPortPag enum have the same members as the Revision types
 * of the create and detail interfaces, but they are distinct types, so values must be copied field
 * by field between them.
 */
using System;
using System.Runtime.Serialization;

namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.OfertasVenta;

/// <summary>
/// CU de copia ofertas de venta con revisión
/// </summary>
public interface IRevisionesOfertaVentaCopia
{
	/// <summary>
	/// The last three parameters carry the data for the copy. p_recalcula chooses between the two
	/// members of RecalculaPreciosYDescuentos, Recalcula and Fija.
	/// </summary>
	Revision Ejecuta(
		string p_empgrupo_cod,
		string p_emp_cod,

		string p_ggofetip_cod,
		int p_n_ofe,
		int p_n_revision,

		int p_ggclipr_cod,
		DateTime p_f_ofe,
		RecalculaPreciosYDescuentos p_recalcula);

	/// <summary>
	/// Every property is init-only, so a returned revision stays as it was built.
	/// </summary>
	public class Revision
	{
		public string Ggofetip_cod { get; init; }
		public string Ggofetip_des { get; init; }
		public int N_ofe { get; init; }
		public int N_revision { get; init; }
		public int Ggclipr_cod { get; init; }
		public string Ggclipr_nom { get; init; }
		/// <summary>
		/// Nullable, so a revision without an agent reports null instead of 0.
		/// </summary>
		public int? Gvagente_cod { get; init; }
		public string Gvagente_nom { get; init; }
		public DateTime F_ofe { get; init; }
		public string Ggestado_cod { get; init; }
		public string Ggestado_des { get; init; }
		public string Rsocial_cod { get; init; }
		public string Rsocial_nom { get; init; }
		public string Monedas_cod { get; init; }
		public string Monedas_des { get; init; }
		public decimal Importe_lineas { get; init; }
		public decimal Importe_dto { get; init; }
		public decimal Importe_total { get; init; }
		public string Hist_sn { get; init; }
		public string Su_ref_ofe { get; init; }
		public string ClasifCli1 { get; init; }
		public string ClasifCli2 { get; init; }
		public string ClasifCli3 { get; init; }
		public string Comentario { get; init; }
		public decimal Importe_rec { get; init; }
		/// <summary>
		/// Importe_impu comes after Importe_rec here, while in the confirm use case's Pedido the
		/// tax amount sits with the other amounts. Positional code has to follow this file's order.
		/// </summary>
		public decimal Importe_impu { get; init; }
		public string Monedas_iso { get; init; }

		/// <summary>
		/// Declared last, and also last in both the constructor and Deconstruct.
		/// </summary>
		public OfertaPortPag Portpag { get; init; }

		/// <summary>
		/// Takes all 28 values in property order. Neighbouring string parameters such as codes and
		/// descriptions can be swapped without a compile error, so named arguments are the safer
		/// way to call it.
		/// </summary>
		public Revision(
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
			OfertaPortPag p_portpag)
		{
			Ggofetip_cod = p_ggofetip_cod;
			Ggofetip_des = p_ggofetip_des;
			N_ofe = p_n_ofe;
			N_revision = p_n_revision;
			Ggclipr_cod = p_ggclipr_cod;
			Ggclipr_nom = p_ggclipr_nom;
			Gvagente_cod = p_gvagente_cod;
			Gvagente_nom = p_gvagente_nom;
			F_ofe = p_f_ofe;
			Ggestado_cod = p_ggestado_cod;
			Ggestado_des = p_ggestado_des;
			Rsocial_cod = p_rsocial_cod;
			Rsocial_nom = p_rsocial_nom;
			Monedas_cod = p_monedas_cod;
			Monedas_des = p_monedas_des;
			Importe_lineas = p_importe_lineas;
			Importe_dto = p_importe_dto;
			Importe_total = p_importe_total;
			Hist_sn = p_hist_sn;
			Su_ref_ofe = p_su_ref_ofe;
			ClasifCli1 = p_clasifCli1;
			ClasifCli2 = p_clasifCli2;
			ClasifCli3 = p_clasifCli3;
			Comentario = p_comentario;
			Importe_rec = p_importe_rec;
			Importe_impu = p_importe_impu;
			Monedas_iso = p_monedas_iso;
			Portpag = p_portpag;
		}
		/// <summary>
		/// Returns the 28 values in constructor order, so tuple-style deconstruction must list
		/// every position, using discards for the ones not needed.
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
		/// Has the same four texts and the same numbers 0 to 3 as PedidoPortPag, so casting between
		/// the two enums by number maps each member to the one with the same name.
		/// </summary>
		public enum OfertaPortPag
		{
			[EnumMember(Value = "PAGADOS")]
			Pagados = 0,
			[EnumMember(Value = "DEBIDOS")]
			Debidos = 1,
			[EnumMember(Value = "CARGADOS")]
			Cargados = 2,
			[EnumMember(Value = "SIN-DETERMINAR")]
			Sin_determinar = 3
		}
	}

	/// <summary>
	/// Declared on the interface rather than inside Revision because it is an input. Recalcula has
	/// the value 0, so default(RecalculaPreciosYDescuentos) selects it. RECALCULA and FIJA are the
	/// texts that DataContract serialization writes.
	/// </summary>
	public enum RecalculaPreciosYDescuentos
	{
		[EnumMember(Value = "RECALCULA")]
		Recalcula = 0,
		[EnumMember(Value = "FIJA")]
		Fija = 1
	}
}
