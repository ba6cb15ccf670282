/*
 * Contract for reading filter definitions and their selectable values, with each call scoped by a
 * group code and a company code.
 */
namespace Dalrazo.Api.Abstracciones.B2B.Repositorios;
public interface IRepositorioDeFiltrosConsumosCliente {
	IEnumerable<Filtro> DameLista(String p_empgrupo_cod,String p_emp_cod);
	/// <summary>
	/// p_campo selects which field's values come back, p_filtros narrows them, and page and size
	/// are nullable.
	/// </summary>
	IEnumerable<Valor> DameValores(String p_empgrupo_cod, String p_emp_cod, String p_campo
			, Dalrazo.Filtros.Condicion p_filtros, Int32? p_pagina, Int32? p_elementos
		);
	public record Filtro(String Campo
			,String Ggclatip_cod
			,String Descripcion
			,String CodLibre_sn
			,String Num_sn
			,Int32? N_digitos
			,Int32? N_decim
			,String Ggclatip_pad
			,String Ggclasif_cod
			,String Descrip
		);

	public record Valor(String Cod
			,String Descrip
			,String Padre
		);
}
