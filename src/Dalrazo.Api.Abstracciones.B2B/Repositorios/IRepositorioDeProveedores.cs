/*
 * Declares the contract for reading provider data: lists and single records of providers,
 * addresses, contacts and observations, a free-form indicator, and two checks that return a
 * three-way result. The list methods share one shape: codes that scope the query, a Condicion
 * filter, an Ordenacion order, and nullable p_pagina and p_elementos for paging. The nested
 * records and the enum are the types these methods return.
 */
using Dalrazo.Filtros;

namespace Dalrazo.Api.Abstracciones.B2B.Repositorios;

public interface IRepositorioDeProveedores
{
    IEnumerable<Proveedor> DameListaProveedor(string p_empgrupo_cod, string p_emp_cod, string p_tip_user, int? p_xxxx_cod, Condicion p_condicion, Ordenacion p_orden, int? p_pagina, int? p_elementos);
    /// <summary>
    /// The nullable return type means callers must handle a null result.
    /// </summary>
    Proveedor? DameFichaProveedor(string p_empgrupo_cod, string p_emp_cod, int p_ggclipr_cod, string p_tip_user, int? p_xxxx_cod);
    /// <summary>
    /// Returns dynamic, so the shape of the result is not checked at compile time and may differ
    /// for each p_indicador; it may also be null.
    /// </summary>
    dynamic? DameIndicador(string p_empgrupo_cod, string p_emp_cod, int p_ggclipr_cod, string p_indicador);
    /// <summary>
    /// Returns an enum rather than a bool so that callers can tell a missing provider apart from
    /// one they may not access.
    /// </summary>
    VerificacionProveedor VerificaProveedor(string p_empgrupo_cod, string p_emp_cod, int p_ggclipr_cod);
    VerificacionProveedor VerificaContacto(string p_empgrupo_cod, int p_ggclipr_cod, string p_contactip_cod, string p_nombre);
    IEnumerable<Direccion> DameListaDireccion(string p_empgrupo_cod, int p_ggclipr_cod, Condicion p_condicion, Ordenacion p_orden, int? p_pagina, int? p_elementos);
    Direccion? DameFichaDireccion(string p_empgrupo_cod, int p_ggclipr_cod, string p_tipo);
    IEnumerable<Contacto> DameListaContactos(string p_empgrupo_cod, int p_ggclipr_cod, Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos);
    Contacto? DameContacto(string p_empgrupo_cod, int p_ggclipr_cod, string p_contactip_cod, string p_nombre);
    IEnumerable<Observacion> DameListaObservacion(string p_empgrupo_cod, string p_emp_cod, int p_ggclipr_cod, Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos);
    
    /// <summary>
    /// A positional record, so two instances with equal fields compare equal. It carries one
    /// flattened set of address fields and a nested Rsoccondi.
    /// </summary>
    public record Proveedor(int Ggclipr_cod, string Ggclipr_nom, string Rsocial_cod, string Rsocial_nom, string Nombre_registro, string Ggestado_cod, string Ggestado_des, string Web, DateTime? F_ult_ope, string Ggmenvio_cod, string Ggmenvio_des, string Monedas_cod, string Monedas_des, string Monedas_tarif_cod, string Monedas_tarif_des, string Monedas_tarif_iso, string Idiomas_cod, string Idiomas_des, string Emp_master, string Emp_master_des, string Rsocdir_cod, string Rsocdir_nom, string Dir, string Cod_postal, string Poblac_cod, string Poblac_nom, string Provi_cod, string Provi_nom, string Paises_cod, string Paises_nom, string Telefonos, string Email, string Telefax, string Rsoccondi_def, Rsoccondi Rsoccondi);
    
    public record Rsoccondi(string Descrip, string Fpago_cod, string Fpago_des, int? Diapag1, int? Diapag2, int? Diapag3, int? Diapag4, string Fin_mes_sn);
    
    public record Direccion(string Tipo, string Rsocdir_cod, string Rsocdir_nom, string Dir, string Cod_postal, string Poblac_cod, string Poblac_nom, string Provi_cod, string Provi_nom, string Paises_cod, string Paises_nom, string Telefono, string Email, string Telefax);

    public record Contacto(string Contactip_cod, string Nombre, string Telefono, string Email);

    public record Observacion(string Ggobstip_cod, string Descrip, string Comentario);
    
    /// <summary>
    /// Ok is the first member and so has the value 0, which makes default(VerificacionProveedor)
    /// equal to Ok.
    /// </summary>
    public enum VerificacionProveedor
    {
        Ok,
        NoExiste,
        NoPermitido
    }
}
