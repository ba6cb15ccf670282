using System;
using System.Collections.Generic;
using Dalrazo.Filtros;
using Dalrazo.Modelos;

namespace Dalrazo.Api.Abstracciones.B2B.Repositorios;

/// <summary>
/// Define la interfaz para el repositorio de datos de 'facturas de venta'.
/// </summary>
public interface IRepositorioDeFacturasVenta
{
    /// <summary>
    /// Representa una factura.
    /// </summary>
    /// <param name="Factutipo_cod">El código de serie de la factura.</param>
    /// <param name="Factutipo_des">La descripción de la serie de la factura.</param>
    /// <param name="N_factura">El número de la factura.</param>
    /// <param name="Ggclipr_cod">El código del cliente al que se facturó.</param>
    /// <param name="Ggclipr_nom">El nombre o denominación social del cliente al que se facturó.</param>
    /// <param name="Gvagente_cod">El código de vendedor.</param>
    /// <param name="Gvagente_nom">El nonmbre del vendedor.</param>
    /// <param name="S_factura">La referencia de la factura (populamente conocida como 'S/factura' o 'su número' o similar).</param>
    /// <param name="F_factura">La fecha de emisión o fecha de facturación.</param>
    /// <param name="Rsocial_cod">El código la razón social propietaria de la factura.</param>
    /// <param name="Rsocial_nom">El nombre de la razón social propietaria de la factura.</param>
    /// <param name="Monedas_iso">El código ISO de la moneda.</param>
    /// <param name="Monedas_des">La descripción de la moneda.</param>
    /// <param name="Importe_lineas">El importe total bruto de las líneas de la factura.</param>
    /// <param name="Importe_dto">El importe total de los descuentos aplicados a las líneas de la factura.</param>
    /// <param name="Importe_impu">El importe total de los impuestos aplicados a las líneas de la factura.</param>
    /// <param name="Importe_total">El importe líquido de la factura.</param>
    /// <param name="Importe_pdte">El importe pendiente de cobro de la factura.</param>
    /// <param name="Hist_sn">Representa si la factura está histórificada o no.</param>
    /// <param name="Fpago_cod">El código de la forma de pago que se aplica en la factura.</param>
    /// <param name="Fpago_des">La descripción de la forma de pago que se aplica en la factura.</param>
    /// <param name="Tefect_cod">El código del medio de pago que se aplica para el cobro de la factura.</param>
    /// <param name="Tefect_des">La descripción del medio de pago que se aplica para el cobro de la factura.</param>
    /// <param name="Contabilizada">Posibles valores:
    ///   <list type="bullet">
    ///     <item>'2' (o '*') cuando la factura está contabilizada y verificada.</item>
    ///     <item>'1' (o 'C') cuando la factura está contabilizada pero no verificada.</item>
    ///     <item>'U' (o nada) cuando la factura no está contabilizada.</item>
    ///   </list>
    /// </param>
    /// <param name="F_prox_vcto">La fecha de próximo cobro.</param>
    /// <param name="Importe_prox_vcto">El importe del próximo cobro.</param>
    /// <param name="Direccion_fac">La dirección habitual de facturación de la factura.</param>
    /// <param name="Importe_rec">El importe total de los recargos aplicados a nivel de cabecera de la factura.</param>
    public record Factura(
        string Factutipo_cod,
        string Factutipo_des,
        int N_factura,
        int Ggclipr_cod,
        string Ggclipr_nom,
        int? Gvagente_cod,
        string Gvagente_nom,
        string S_factura,
        DateTime F_factura,
        string Rsocial_cod,
        string Rsocial_nom,
        string Monedas_cod,
        string Monedas_des,
        decimal Importe_lineas,
        decimal Importe_dto,
        decimal Importe_impu,
        decimal Importe_total,
        decimal Importe_pdte,
        string Hist_sn,
        string Fpago_cod,
        string Fpago_des,
        string Tefect_cod,
        string Tefect_des,
        string Contabilizada,
        DateTime? F_prox_vcto,
        decimal? Importe_prox_vcto,
        Direccion Direccion_fac,
        decimal Importe_rec,
        string Monedas_iso
    );

    /// <summary>
    /// Representa una dirección.
    /// </summary>
    /// <param name="Rsocdir_cod">El código de dirección.</param>
    /// <param name="Rsocdir_nom">El nombre de la dirección.</param>
    /// <param name="Dir">La dirección postal.</param>
    /// <param name="Cod_postal">El código postal.</param>
    /// <param name="Poblac_cod">El código de población.</param>
    /// <param name="Poblac_nom">El nombre de la población.</param>
    /// <param name="Provi_cod">El código de provincia.</param>
    /// <param name="Provi_nom">El nombre de la provincia.</param>
    /// <param name="Telefax">El número de fax.</param>
    public record Direccion(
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
        Email Email,
        string Telefax
    );

    /// <summary>
    /// Representa una línea de factura.
    /// </summary>
    /// <param name="Ggalbtip_cod">El código de serie del albarán o del alta.</param>
    /// <param name="N_albaran">El número de albarán o del alta.</param>
    /// <param name="N_lin">El número de línea.</param>
    /// <param name="Gaart_cod">El código del artículo.</param>
    /// <param name="Gaart_des">La descripción del artículo.</param>
    /// <param name="Descrip">La descripción adicional de la línea.</param>
    /// <param name="Gaalmnom_cod">El código del almacén.</param>
    /// <param name="Gaalmnom_des">La descripción del almacén.</param>
    /// <param name="C_uni1">La cantidad facturada.</param>
    /// <param name="Gaunitip_uni1">El código de unidad.</param>
    /// <param name="Gaunitip_uni1_des">La descripción de la unidad.</param>
    /// <param name="Pr_precio">El precio de venta aplicado.</param>
    /// <param name="Pj_dtomed">El descuento medio en porcentaje.</param>
    /// <param name="Importe">El importe bruto de la línea.</param>
    /// <param name="Monedas_cod">El código ISO de la moneda.</param>
    /// <param name="Monedas_des">La descripción de la moneda.</param>
    /// <param name="Monedas_iso">El código ISO de la moneda.</param>
    public record Linea(
        string Ggalbtip_cod,
        int N_albaran,
        int N_lin,
        string Gaart_cod,
        string Gaart_des,
        string Descrip,
        string Gaalmnom_cod,
        string Gaalmnom_des,
        decimal C_uni1,
        string Gaunitip_uni1,
        string Gaunitip_uni1_des,
        decimal Pr_precio,
        decimal? Pj_dtomed,
        decimal Importe,
        string Monedas_cod,
        string Monedas_des,
        string Monedas_iso
    );

    /// <summary>
    /// Representa un descuento o recargo aplicado a nivel de cabecera en la factura.
    /// </summary>
    /// <param name="Ggdtotip_cod">El código del tipo de descuento o recargo.</param>
    /// <param name="Ggdtotip_des">La descripción del tipo de descuento o recargo.</param>
    /// <param name="Base">Base imponible.</param>
    /// <param name="Pj_dto">El porcentaje del descuento o recargo.</param>
    /// <param name="Importe">El importe resultante del descuento o recargo.</param>
    /// <param name="Monedas_cod">El código ISO de la moneda.</param>
    /// <param name="Monedas_des">La descripción de la moneda.</param>
    /// <param name="Monedas_iso">El código ISO de la moneda.</param>
    public record DesRec(
        string Ggdtotip_cod,
        string Ggdtotip_des,
        decimal Base,
        decimal Pj_dto,
        decimal Importe,
        string Monedas_cod,
        string Monedas_des,
        string Monedas_iso
    );

    /// <summary>
    /// Representa un vencimiento de cobro que pertenece a una factura.
    /// </summary>
    public record Cobro(
        int N_sec,
        DateTime F_vcto,
        decimal I_monemp,

        string Tefect_cod,
        string Tefect_des,
      
        string Cfestado_cod,
        string Cfestado_des,

        string Factutipo_cod,
        string Factutipo_des,
        int N_factura,
        DateTime F_factura,
        string S_factura,

        int? Ggclipr_cod,
        string Ggclipr_nom,

        string Rsocial_cod,
        string Rsocial_nom,

        string Situacion,

        string Monedas_cod,
        string Monedas_des
    );

    /// <summary>
    /// Establece los tipos de facturas a mostrar
    /// </summary>
    public enum Permite { SoloActivos, Todos }

    /// <summary>
    /// Representa el resultado de la verificación de permiso para ver una factura proporcionada.
    /// </summary>
    public enum VerificacionFactura { Ok, NoExiste, NoPermitido, }

    /// <summary>
    /// Obtiene la ficha de una factura.
    /// </summary>
    /// <param name="p_empgrupo_cod">El código de grupo empresarial propietario de la factura.</param>
    /// <param name="p_emp_cod">El código de la empresa propietaria de la factura.</param>
    /// <param name="p_factutipo_cod">La serie de la factura.</param>
    /// <param name="p_n_factura">Número de factura.</param>
    Factura DameFichaFactura
    (
        string p_empgrupo_cod,
        string p_emp_cod,
        string p_factutipo_cod,
        int p_n_factura
    );

    /// <summary>
    /// Obtiene un listado paginado de facturas
    /// </summary>
    /// <param name="p_empgrupo_cod">El código de grupo empresarial propietario de la factura.</param>
    /// <param name="p_emp_cod">El código de la empresa propietaria de la factura.</param>
    ListadoPaginado<Factura> DameListaFacturas
    (
        string p_empgrupo_cod,
        string p_emp_cod,
        Condicion p_filtros,
        Ordenacion p_orden,
        int? p_pagina,
        int? p_elementos
    );

    /// <summary>
    /// Obtiene las lineas de una factura.
    /// </summary>
    /// <param name="p_empgrupo_cod">El código de grupo empresarial propietario de la factura.</param>
    /// <param name="p_emp_cod">El código de la empresa propietaria de la factura.</param>
    /// <param name="p_factutipo_cod">La serie de la factura.</param>
    /// <param name="p_n_factura">Número de factura.</param>
    IEnumerable<Linea> DameLineasFacturas
    (
        string p_empgrupo_cod,
        string p_emp_cod,
        string p_factutipo_cod,
        int p_n_factura,
        Condicion p_filtros,
        Ordenacion p_orden,
        int? p_pagina,
        int? p_elementos
    );

    /// <summary>
    /// Obtiene los descuentos aplicados a una factura.
    /// </summary>
    /// <param name="p_empgrupo_cod">El código de grupo empresarial propietario de la factura.</param>
    /// <param name="p_emp_cod">El código de la empresa propietaria de la factura.</param>
    /// <param name="p_factutipo_cod">La serie de la factura.</param>
    /// <param name="p_n_factura">Número de factura.</param>
    IEnumerable<DesRec> DameListaDescuentosFacturas
    (
        string p_empgrupo_cod,
        string p_emp_cod,
        string p_factutipo_cod,
        int p_n_factura,
        Condicion p_filtros,
        Ordenacion p_orden,
        int? p_pagina,
        int? p_elementos
    );

    /// <summary>
    /// Obtiene los recargos aplicados a una factura.
    /// </summary>
    /// <param name="p_empgrupo_cod">El código de grupo empresarial propietario de la factura.</param>
    /// <param name="p_emp_cod">El código de la empresa propietaria de la factura.</param>
    /// <param name="p_factutipo_cod">La serie de la factura.</param>
    /// <param name="p_n_factura">Número de factura.</param>
    IEnumerable<DesRec> DameListaRecargos
    (
        string p_empgrupo_cod,
        string p_emp_cod,
        string p_factutipo_cod,
        int p_n_factura,
        Condicion p_filtros,
        Ordenacion p_orden,
        int? p_pagina,
        int? p_elementos
    );

    /// <summary>
    /// Obtiene un listado paginado de los cobros pertenecientes a las facturas del cliente indicado.
    /// </summary>
    /// <param name="p_empgrupo_cod">El código de grupo empresarial propietario de la factura.</param>
    /// <param name="p_emp_cod">El código de la empresa propietaria de la factura.</param>
    ListadoPaginado<Cobro> DameListaVcto
    (
        string p_empgrupo_cod,
        string p_emp_cod,
        Condicion p_filtros,
        Ordenacion p_orden,
        int? p_pagina,
        int? p_elementos
    );

    VerificacionFactura VerificaFactura
    (
        string p_empgrupo_cod,
        string p_emp_cod,
        string p_factutipo_cod,
        int p_n_factura,
        Permite p_permite
    );
}
