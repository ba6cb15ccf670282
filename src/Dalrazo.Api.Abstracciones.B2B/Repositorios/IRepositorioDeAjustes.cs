/*
 * Declares the contract for reading settings and type catalogues. Every list query except
 * DameLista takes a Condicion filter, an Ordenacion and nullable page and page-size values. Sales
 * document and state queries are scoped by both group and company codes. Purchase document queries
 * take only the group code. Observation and purchase-state queries take no scope codes.
 * Single-code lookups return a record with Ok and Motivo.
 */
using Dalrazo.Filtros;

namespace Dalrazo.Api.Abstracciones.B2B.Repositorios;

public interface IRepositorioDeAjustes
{
	/// <summary>
	/// DameLista returns these Categoria and Seccion pairs and takes no filter, order or paging,
	/// unlike every other list here.
	/// </summary>
	public record Ajustes (string Categoria, string Seccion);

	IEnumerable<Ajustes> DameLista ();

	public record TipoDocumento (string Cod, string Descrip);

	IEnumerable<TipoDocumento> DameListaTiposOfertasVenta (
		string p_empgrupo_cod,
		string p_emp_cod,
		Condicion p_condicion,
		Ordenacion p_orden,
		int? p_pagina,
		int? p_elementos);

	IEnumerable<TipoDocumento> DameListaTiposPedidoVenta (
		string p_empgrupo_cod,
		string p_emp_cod,
		Condicion p_condicion,
		Ordenacion p_orden,
		int? p_pagina,
		int? p_elementos);

	/// <summary>
	/// TipoPedido and TipoEstado carry Ok and Motivo beside the description, so a lookup by code
	/// returns an outcome, not just text.
	/// </summary>
	public record TipoPedido (string Descrip, bool Ok, string Motivo);

	TipoPedido DameDatosTipoPedido (
		string p_empgrupo_cod,
		string p_emp_cod,
		string p_ggpedtip_cod
	);

	public record TipoEstado (string Descrip, bool Ok, string Motivo);

	TipoEstado DameDatosTipoEstado (
		string p_empgrupo_cod,
		string p_emp_cod,
		string p_ggestado_cod
	);

	public record TiposEstadosB2b (string Cod, string Descrip);

	IEnumerable<TiposEstadosB2b> DameListaTiposEstadosPedidoVenta (
		string p_empgrupo_cod,
		string p_emp_cod,
		Condicion p_condicion,
		Ordenacion p_orden,
		int? p_pagina,
		int? p_elementos);

	IEnumerable<TiposEstadosB2b> DameListaTiposEstadosOfertaVenta (
		string p_empgrupo_cod,
		string p_emp_cod,
		Condicion p_condicion,
		Ordenacion p_orden,
		int? p_pagina,
		int? p_elementos);

	/// <summary>
	/// The purchase document lists take no company code, unlike the sales lists above.
	/// </summary>
	IEnumerable<TipoDocumento> DameListaTiposPedidoCompra (
		string p_empgrupo_cod,
		Condicion p_condicion,
		Ordenacion p_orden,
		int? p_pagina,
		int? p_elementos);

	IEnumerable<TipoDocumento> DameListaTiposAlbaranCompra (
		string p_empgrupo_cod,
		Condicion p_condicion,
		Ordenacion p_orden,
		int? p_pagina,
		int? p_elementos);

	IEnumerable<TipoDocumento> DameListaTiposFacturaCompra (
		string p_empgrupo_cod,
		Condicion p_condicion,
		Ordenacion p_orden,
		int? p_pagina,
		int? p_elementos);

	/// <summary>
	/// TipoObser is declared further down; C# allows nested records to be used before their
	/// declaration.
	/// </summary>
	IEnumerable<TipoObser> DameListaTiposObservacionPedidoCompra (
		Condicion p_condicion,
		Ordenacion p_orden,
		int? p_pagina,
		int? p_elementos);

	public record TipoEstadoDalrazo (string Cod, string Descrip);

	/// <summary>
	/// This list uses its own TipoEstadoDalrazo record and takes no group or company code.
	/// </summary>
	IEnumerable<TipoEstadoDalrazo> DameListaTiposEstadoCompra (
		Condicion p_condicion,
		Ordenacion p_orden,
		int? p_pagina,
		int? p_elementos);

	public record TipoObser (string Cod, string Descrip);

	IEnumerable<TipoObser> DameListaTiposObservacionProveedor (
		Condicion p_condicion,
		Ordenacion p_orden,
		int? p_pagina,
		int? p_elementos);

	IEnumerable<TipoObser> DameListaTiposObservacionAlbaranVenta (
		Condicion p_condicion,
		Ordenacion p_orden,
		int? p_pagina,
		int? p_elementos);

	IEnumerable<TipoObser> DameListaTiposObservacionAlbaranCompra (
		Condicion p_condicion,
		Ordenacion p_orden,
		int? p_pagina,
		int? p_elementos);
}
