/*
 * Declares read-only queries over Rsocial entries and their addresses, contacts and payment
 * conditions, together with the record shapes those queries return. Each list query takes a group
 * code, an optional filter condition, ordering and paging values, and returns an enumerable of the
 * nested records. A separate check reports through a small enum whether an Rsocial code exists.
 */
using Dalrazo.Filtros;

namespace Dalrazo.Api.Abstracciones.B2B.Repositorios;

public interface IRepositorioDeRsociales
{
    /// <summary>
    /// Each returned Rsocial carries address, location, phone and email fields alongside its name,
    /// so one call yields both the name and those details.
    /// </summary>
    IEnumerable<Rsocial> DameLista(
		string? p_empgrupo_cod,
		string? p_emp_cod,
		Dalrazo.Filtros.Condicion? p_condicion,
		Ordenacion? p_orden,
		int? p_pagina,
		int? p_elementos);

    IEnumerable<Direccion> DameListaDireccion(
        string? p_empgrupo_cod,
        string? p_rsocial_cod,
        Dalrazo.Filtros.Condicion? p_filtros,
        Ordenacion? p_orden,
        int? p_pagina,
        int? p_elementos);

    IEnumerable<Contacto> DameListaContactos(
        string? p_empgrupo_cod,
        string? p_rsocial_cod,
        Dalrazo.Filtros.Condicion? p_filtros,
        Ordenacion? p_orden,
        int? p_pagina,
        int? p_elementos);

    /// <summary>
    /// Filters are written as Dalrazo.Filtros.Condicion because, inside this interface, the bare
    /// name Condicion resolves to the nested record instead.
    /// </summary>
    IEnumerable<Condicion> DameListaCondicion (
        string? p_empgrupo_cod,
        string? p_rsocial_cod,
        Dalrazo.Filtros.Condicion? p_filtros,
        Ordenacion? p_orden,
        int? p_pagina,
        int? p_elementos);
    
    /// <summary>
    /// Unlike the list queries, this check takes only the Rsocial code and no group code.
    /// </summary>
    VerificacionRsocial VerificaRsocial(string p_rsocial_cod);
    
    record Rsocial(
		string Rsocial_cod,
		string Rsocial_nom,
		string Nombre_registro,
		string Web,
        string Rsocdir_cod,
        string Rsocdir_nom,
        string Dir,
        string Cod_postal,
        string Poblac_cod,
        string Poblacion,
        string Provi_cod,
        string Provincia,
        string Paises_cod,
        string Paises,
        string Telefono,
        string Email);
   
    record Direccion(
        string Rsocdir_cod,
        string Rsocdir_nom,
        string Dir,
        string Cod_postal,
        string Poblac_cod,
        string Poblac_nom,
        string Provi_cod,
        string Provi_nom,
        string Paises_cod,
        string Paises_nom,
        string Telefono,
        string Email,
        string Telefax);
    
    record Contacto(
        string Contactip_cod,
        string Nombre,
        string Telefono,
        string Email);

    record Condicion (
        string Cod,
        string Descrip,
        string Fpago_cod,
        string Fpago_des,
        int? Diapag1,
        int? Diapag2,
        int? Diapag3,
        int? Diapag4,
        string Fin_mes_sn);
    
    enum VerificacionRsocial
    {
        /// <summary>
        /// Ok is 0, so it is also this enum's default value.
        /// </summary>
        Ok = 0,

		NoExiste = 1,
    }
}
