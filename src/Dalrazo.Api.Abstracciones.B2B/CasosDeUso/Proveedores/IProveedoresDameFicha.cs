/*
 * Declares a use case that takes two string codes and an integer code and returns one Proveedor,
 * together with the nested types that carry the result. Proveedor holds one flat set of values
 * plus a single nested Condicion. Both classes have a positional constructor and a Deconstruct
 * that list the same values in the same order, so values unpacked from one object can be passed
 * straight to the constructor to build another. Neither class validates, trims or converts
 * anything; each value is stored exactly as given.
 */
using System;

namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.Proveedores;

public interface IProveedoresDameFicha
{
	/// <summary>
	/// The return type has no ?, so under nullable annotations callers get no warning to check the
	/// result for null. The third parameter has the same name and Int32 type as Proveedor's
	/// Ggclipr_cod.
	/// </summary>
	Proveedor Ejecuta(
		string p_empgrupo_cod
		, string p_emp_cod
		, int p_ggclipr_cod
	);

	#region Clases para Trabajar / Representar a los Datos:
	/// <summary>
	/// Because this class is nested inside the interface, code outside the interface refers to it
	/// as IProveedoresDameFicha.Proveedor. Ggclipr_cod is the only value-type member that cannot be
	/// null. Rsoccondi is the only reference-type member declared without ?.
	/// </summary>
	public class Proveedor
	{
		/// <summary>
		/// Takes 35 positional arguments. Most are String?, so passing null for any of them is
		/// accepted and stored as null.
		/// </summary>
		public Proveedor(
			Int32          p_ggclipr_cod
			, String?      p_ggclipr_nom
			, String?      p_rsocial_cod
			, String?      p_rsocial_nom
			, String?      p_nombre_registro
			, String?      p_ggestado_cod
			, String?      p_ggestado_des
			, String?      p_web
			, DateTime?    p_f_ult_ope
			, String?      p_ggmenvio_cod
			, String?      p_ggmenvio_des
			, String?      p_monedas_cod
			, String?      p_monedas_des
			, String?      p_monedas_tarif_cod
			, String?      p_monedas_tarif_des
			, String?      p_monedas_tarif_iso
			, String?      p_idiomas_cod
			, String?      p_idiomas_des
			, String?      p_emp_master
			, String?      p_emp_master_des
			, String?      p_rsocdir_cod
			, String?      p_rsocdir_nom
			, String?      p_dir
			, String?      p_cod_postal
			, String?      p_poblac_cod
			, String?      p_poblac_nom
			, String?      p_provi_cod
			, String?      p_provi_nom
			, String?      p_paises_cod
			, String?      p_paises_nom
			, String?      p_telefonos
			, String?      p_email
			, String?      p_telefax
			, String?      p_rsoccondi_def
			, Condicion p_rsoccondi
		)
		{
			// Each assignment copies one argument into the property of the same name, in
			// declaration order. Adding a member means updating this constructor, Deconstruct and
			// the property list together, keeping the same position in all three.
			Ggclipr_cod         = p_ggclipr_cod;
			Ggclipr_nom         = p_ggclipr_nom;
			Rsocial_cod         = p_rsocial_cod;
			Rsocial_nom         = p_rsocial_nom;
			Nombre_registro     = p_nombre_registro;
			Ggestado_cod        = p_ggestado_cod;
			Ggestado_des        = p_ggestado_des;
			Web                 = p_web;
			F_ult_ope           = p_f_ult_ope;
			Ggmenvio_cod        = p_ggmenvio_cod;
			Ggmenvio_des        = p_ggmenvio_des;
			Monedas_cod         = p_monedas_cod;
			Monedas_des         = p_monedas_des;
			Monedas_tarif_cod   = p_monedas_tarif_cod;
			Monedas_tarif_des   = p_monedas_tarif_des;
			Monedas_tarif_iso   = p_monedas_tarif_iso;
			Idiomas_cod         = p_idiomas_cod;
			Idiomas_des         = p_idiomas_des;
			Emp_master          = p_emp_master;
			Emp_master_des      = p_emp_master_des;
			Rsocdir_cod         = p_rsocdir_cod;
			Rsocdir_nom         = p_rsocdir_nom;
			Dir                 = p_dir;
			Cod_postal          = p_cod_postal;
			Poblac_cod          = p_poblac_cod;
			Poblac_nom          = p_poblac_nom;
			Provi_cod           = p_provi_cod;
			Provi_nom           = p_provi_nom;
			Paises_cod          = p_paises_cod;
			Paises_nom          = p_paises_nom;
			Telefonos           = p_telefonos;
			Email               = p_email;
			Telefax             = p_telefax;
			Rsoccondi_def       = p_rsoccondi_def;
			Rsoccondi           = p_rsoccondi;
		}

		/// <summary>
		/// Lets callers write var (cod, nom, ...) = proveedor with 35 targets in the constructor's
		/// order, using _ to discard unwanted ones. A position mismatch between this list and the
		/// constructor would silently swap same-typed strings.
		/// </summary>
		public void Deconstruct(
			out Int32          p_ggclipr_cod
			, out String?      p_ggclipr_nom
			, out String?      p_rsocial_cod
			, out String?      p_rsocial_nom
			, out String?      p_nombre_registro
			, out String?      p_ggestado_cod
			, out String?      p_ggestado_des
			, out String?      p_web
			, out DateTime?    p_f_ult_ope
			, out String?      p_ggmenvio_cod
			, out String?      p_ggmenvio_des
			, out String?      p_monedas_cod
			, out String?      p_monedas_des
			, out String?      p_monedas_tarif_cod
			, out String?      p_monedas_tarif_des
			, out String?      p_monedas_tarif_iso
			, out String?      p_idiomas_cod
			, out String?      p_idiomas_des
			, out String?      p_emp_master
			, out String?      p_emp_master_des
			, out String?      p_rsocdir_cod
			, out String?      p_rsocdir_nom
			, out String?      p_dir
			, out String?      p_cod_postal
			, out String?      p_poblac_cod
			, out String?      p_poblac_nom
			, out String?      p_provi_cod
			, out String?      p_provi_nom
			, out String?      p_paises_cod
			, out String?      p_paises_nom
			, out String?      p_telefonos
			, out String?      p_email
			, out String?      p_telefax
			, out String?      p_rsoccondi_def
			, out Condicion p_rsoccondi
		)
		{
			p_ggclipr_cod       = Ggclipr_cod;
			p_ggclipr_nom       = Ggclipr_nom;
			p_rsocial_cod       = Rsocial_cod;
			p_rsocial_nom       = Rsocial_nom;
			p_nombre_registro   = Nombre_registro;
			p_ggestado_cod      = Ggestado_cod;
			p_ggestado_des      = Ggestado_des;
			p_web               = Web;
			p_f_ult_ope         = F_ult_ope;
			p_ggmenvio_cod      = Ggmenvio_cod;
			p_ggmenvio_des      = Ggmenvio_des;
			p_monedas_cod       = Monedas_cod;
			p_monedas_des       = Monedas_des;
			p_monedas_tarif_cod = Monedas_tarif_cod;
			p_monedas_tarif_des = Monedas_tarif_des;
			p_monedas_tarif_iso = Monedas_tarif_iso;
			p_idiomas_cod       = Idiomas_cod;
			p_idiomas_des       = Idiomas_des;
			p_emp_master        = Emp_master;
			p_emp_master_des    = Emp_master_des;
			p_rsocdir_cod       = Rsocdir_cod;
			p_rsocdir_nom       = Rsocdir_nom;
			p_dir               = Dir;
			p_cod_postal        = Cod_postal;
			p_poblac_cod        = Poblac_cod;
			p_poblac_nom        = Poblac_nom;
			p_provi_cod         = Provi_cod;
			p_provi_nom         = Provi_nom;
			p_paises_cod        = Paises_cod;
			p_paises_nom        = Paises_nom;
			p_telefonos         = Telefonos;
			p_email             = Email;
			p_telefax           = Telefax;
			p_rsoccondi_def     = Rsoccondi_def;
			// Condicion is a class, so this hands out the same instance the Proveedor holds rather
			// than a copy. Its init-only properties still cannot be reassigned through that
			// reference.
			p_rsoccondi         = Rsoccondi;
		}
		
		/// <summary>
		/// The init accessors allow values to be set in the constructor or in an object initializer
		/// right after it, for example new Proveedor(...) { Email = x }. After that, every property
		/// is read-only.
		/// </summary>
		public Int32            Ggclipr_cod         { get; init; }
		public String?          Ggclipr_nom         { get; init; }
		public String?          Rsocial_cod         { get; init; }
		public String?          Rsocial_nom         { get; init; }
		public String?          Nombre_registro     { get; init; }
		public String?          Ggestado_cod        { get; init; }
		public String?          Ggestado_des        { get; init; }
		public String?          Web                 { get; init; }
		/// <summary>
		/// The only date member. It can be null, so read it through HasValue or Value rather than
		/// assuming a date is present.
		/// </summary>
		public DateTime?        F_ult_ope           { get; init; }
		public String?          Ggmenvio_cod        { get; init; }
		public String?          Ggmenvio_des        { get; init; }
		public String?          Monedas_cod         { get; init; }
		public String?          Monedas_des         { get; init; }
		public String?          Monedas_tarif_cod   { get; init; }
		public String?          Monedas_tarif_des   { get; init; }
		public String?          Monedas_tarif_iso   { get; init; }
		public String?          Idiomas_cod         { get; init; }
		public String?          Idiomas_des         { get; init; }
		public String?          Emp_master          { get; init; }
		public String?          Emp_master_des      { get; init; }
		public String?          Rsocdir_cod         { get; init; }
		public String?          Rsocdir_nom         { get; init; }
		public String?          Dir                 { get; init; }
		public String?          Cod_postal          { get; init; }
		public String?          Poblac_cod          { get; init; }
		public String?          Poblac_nom          { get; init; }
		public String?          Provi_cod           { get; init; }
		public String?          Provi_nom           { get; init; }
		public String?          Paises_cod          { get; init; }
		public String?          Paises_nom          { get; init; }
		public String?          Telefonos           { get; init; }
		public String?          Email               { get; init; }
		public String?          Telefax             { get; init; }
		/// <summary>
		/// Rsoccondi_def is a plain string kept next to the Rsoccondi object. Nothing in this class
		/// ties the two values to each other.
		/// </summary>
		public String?          Rsoccondi_def       { get; init; }
		public Condicion Rsoccondi           { get; init; }
		
		/// <summary>
		/// Nested inside Proveedor, so outside code names it
		/// IProveedoresDameFicha.Proveedor.Condicion. It follows the same pattern as its parent: a
		/// positional constructor, a matching Deconstruct and init-only properties.
		/// </summary>
		public class Condicion
		{
			public Condicion(
				String?   p_descrip
				, String? p_fpago_cod
				, String? p_fpago_des
				, Int32?  p_diapag1
				, Int32?  p_diapag2
				, Int32?  p_diapag3
				, Int32?  p_diapag4
				, String? p_fin_mes_sn
			)
			{
				// Plain copies in parameter order. Nulls in any of the eight slots pass through
				// unchanged.
				Descrip     = p_descrip;
				Fpago_cod   = p_fpago_cod;
				Fpago_des   = p_fpago_des;
				Diapag1     = p_diapag1;
				Diapag2     = p_diapag2;
				Diapag3     = p_diapag3;
				Diapag4     = p_diapag4;
				Fin_mes_sn  = p_fin_mes_sn;
			}

			/// <summary>
			/// Supports var (descrip, fpagoCod, fpagoDes, d1, d2, d3, d4, finMes) = condicion. The
			/// order must stay aligned with the constructor, because the four Int32? slots are
			/// indistinguishable by type.
			/// </summary>
			public void Deconstruct(
				out String?       p_descrip
				, out String?     p_fpago_cod
				, out String?     p_fpago_des
				, out Int32?      p_diapag1
				, out Int32?      p_diapag2
				, out Int32?      p_diapag3
				, out Int32?      p_diapag4
				, out String?     p_fin_mes_sn
			)
			{
				p_descrip    = Descrip;
				p_fpago_cod  = Fpago_cod;
				p_fpago_des  = Fpago_des;
				p_diapag1    = Diapag1;
				p_diapag2    = Diapag2;
				p_diapag3    = Diapag3;
				p_diapag4    = Diapag4;
				p_fin_mes_sn = Fin_mes_sn;
			}

			public String? Descrip     { get; init; }
			public String? Fpago_cod   { get; init; }
			public String? Fpago_des   { get; init; }
			/// <summary>
			/// The four Int32? slots are independent. The class does not require them to be filled
			/// in order, so Diapag1 = null with Diapag2 = 15 is stored as given.
			/// </summary>
			public Int32?  Diapag1     { get; init; }
			public Int32?  Diapag2     { get; init; }
			public Int32?  Diapag3     { get; init; }
			public Int32?  Diapag4     { get; init; }
			/// <summary>
			/// Typed as a string rather than a bool, with no parsing. Any text, including empty or
			/// null, is accepted, and interpreting it is left to the code that reads it.
			/// </summary>
			public String? Fin_mes_sn  { get; init; }
		}
	}
	
	#endregion
}
