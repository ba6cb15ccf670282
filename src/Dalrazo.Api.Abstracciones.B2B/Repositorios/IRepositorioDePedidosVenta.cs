/*
 * Declares the repository contract for Pedido documents, extending IRepositorioDeDocumentos,
 * covering order headers together with their Direccion addresses, Linea lines, DesRec rows and
 * validation lines. Every member addresses an order by the same composite key of p_empgrupo_cod,
 * p_emp_cod, p_ggpedtip_cod and p_n_pedido, except the listing of orders and CargaInicial. Line
 * members add p_n_lin and address members add a tipo. Changes to existing records arrive as
 * JsonPatchOperacion arrays rather than whole records. The nested records are the shapes exchanged
 * with callers.
 */
using Dalrazo.Api.Abstracciones.B2B.CasosDeUso.PedidosVenta;
using Dalrazo.Filtros;
using Dalrazo.Jsons.Modelos;
using Dalrazo.Modelos;
using System;
using System.Collections.Generic;

namespace Dalrazo.Api.Abstracciones.B2B.Repositorios;

public interface IRepositorioDePedidosVenta : IRepositorioDeDocumentos
{
    #region Pedidos
    /// <summary>
    /// Returns a single header by its full composite key.
    /// </summary>
    Pedido DameFichaPedido(string p_empgrupo_cod, string p_emp_cod, string p_ggpedtip_cod, int p_n_pedido);

    /// <summary>
    /// Only this listing returns ListadoPaginado. The address, line and DesRec listings take the
    /// same nullable p_pagina and p_elementos arguments but return a plain IEnumerable.
    /// </summary>
    ListadoPaginado<Pedido> DameListaPedidos(string p_empgrupo_cod, string p_emp_cod, Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos);

    /// <summary>
    /// Applies a JSON Patch operation array to the header instead of replacing the whole record.
    /// </summary>
    void ActualizaPedido(string p_empgrupo_cod, string p_emp_cod, string p_ggpedtip_cod, int p_n_pedido, JsonPatchOperacion[] p_valores);

    /// <summary>
    /// Produces a new Pedido from the one identified by the key, for the customer in p_ggclipr_cod
    /// and dated p_f_ped. p_recalcula is passed as an
    /// IPedidosVentaCopia.RecalculaPreciosYDescuentos value.
    /// </summary>
    Pedido CopiaPedido(
        string p_empgrupo_cod,
        string p_emp_cod,
        string p_ggpedtip_cod,
        int p_n_pedido,
        int p_ggclipr_cod,
        DateTime p_f_ped,
        IPedidosVentaCopia.RecalculaPreciosYDescuentos p_recalcula);

    void BorraPedido(string p_empgrupo_cod, string p_emp_cod, string p_ggpedtip_cod, int p_n_pedido);

    /// <summary>
    /// Passed as p_permite to Verificapedido and VerificaLinea.
    /// </summary>
    enum Permite { SoloActivos, Todos }
    /// <summary>
    /// Result type shared by the order, line and address verification members.
    /// </summary>
    enum VerificacionPedido { Ok, NoExiste, NoPermitido }
    /// <summary>
    /// Reports Ok, NoExiste or NoPermitido for the order, which lets a caller tell a missing order
    /// apart from one it may not use.
    /// </summary>
    VerificacionPedido Verificapedido(string p_empgrupo_cod, string p_emp_cod, string p_ggpedtip_cod, int p_n_pedido, Permite p_permite);
    /// <summary>
    /// Same check as Verificapedido, narrowed to one line through p_n_linea.
    /// </summary>
    VerificacionPedido VerificaLinea(string p_empgrupo_cod, string p_emp_cod, string p_ggpedtip_cod, int p_n_pedido, int p_n_linea, Permite p_permite);
    #endregion

    #region Direcciones
    /// <summary>
    /// Takes the IDireccionesPedidosVentaCrea.Tipo enum for the address kind, whereas the read and
    /// update members below take it as a string.
    /// </summary>
    VerificacionPedido VerifExisteDir(string p_empgrupo_cod, string p_emp_cod, string p_ggpedtip_cod, int p_n_pedido, IDireccionesPedidosVentaCrea.Tipo p_tipo);

    IEnumerable<Direccion> DameListaDirecciones(string p_empgrupo_cod, string p_emp_cod, string p_ggpedtip_cod, int p_n_pedido, Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos);

    Direccion DameFichaDeDireccion(string p_empgrupo_cod, string p_emp_cod, string p_ggpedtip_cod, int p_n_pedido, string p_tipo);

    void ActualizaDireccion(string p_empgrupo_cod, string p_emp_cod, string p_ggpedtip_cod, int p_n_pedido, string p_tipo, JsonPatchOperacion[] p_valores);

    /// <summary>
    /// Returns a string. Unlike the other address fields, the email arrives as an Email value.
    /// </summary>
    string CreaDireccion(string p_empgrupo_cod, string p_emp_cod, string p_ggpedtip_cod, int p_n_pedido, IDireccionesPedidosVentaCrea.Tipo p_tipo, string p_Rsocdir_nom, string p_Dir, string p_Cod_postal, string p_Poblac_cod, string p_Poblac_nom, string p_Provi_cod, string p_Paises_cod, string p_Telefono, Email p_Email, string p_Telefax);
    #endregion

    #region Líneas
    IEnumerable<Linea> DameListaLineas(string p_empgrupo_cod, string p_emp_cod, string p_ggpedtip_cod, int p_n_pedido, Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos);

    Linea DameFichaLinea(string p_empgrupo_cod, string p_emp_cod, string p_ggpedtip_cod, int p_n_pedido, int p_n_lin);

    void ActualizaLinea(string p_empgrupo_cod, string p_emp_cod, string p_ggpedtip_cod, int p_n_pedido, int p_n_lin, JsonPatchOperacion[] p_peticion);

    void BorraLinea(string p_empgrupo_cod, string p_emp_cod, string p_ggpedtip_cod, int p_n_pedido, int p_n_lin);

    /// <summary>
    /// Returns an int. Quantity p_c_uni1 is required, while price, discount and expected delivery
    /// date are nullable.
    /// </summary>
    int CreaLinea(string p_empgrupo_cod, string p_emp_cod, string p_ggpedtip_cod, int p_n_pedido, string p_gaart_cod, string p_descrip, string p_gaalmnom_cod, decimal p_c_uni1, decimal? p_pr_precio, decimal? p_pj_dtomed, DateTime? p_f_entrprev, string p_motivo);

    /// <summary>
    /// DameListaDescuentos and DameListaRegargos share the DesRec row shape and the same paging
    /// arguments.
    /// </summary>
    IEnumerable<DesRec> DameListaDescuentos(string p_empgrupo_cod, string p_emp_cod, string p_ggpedtip_cod, int p_n_pedido, Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos);
    IEnumerable<DesRec> DameListaRegargos(string p_empgrupo_cod, string p_emp_cod, string p_ggpedtip_cod, int p_n_pedido, Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos);
    #endregion

    #region Validaciones
    /// <summary>
    /// Takes a nullable p_n_lin, and quantity and price are nullable too, unlike
    /// DameLineaValidacion where both are required.
    /// </summary>
    LineaDeValidacion ActualizaLineaValidacion(string p_empgrupo_cod, string p_emp_cod, string p_ggpedtip_cod, int p_n_pedido, int? p_n_lin, IValidacionesActualizaLineaPedidoVenta.Campo p_campo, string p_gaart_cod, string p_descrip, DateTime? p_f_entrprev, decimal? p_c_uni1, decimal? p_pr_precio);

    /// <summary>
    /// Works on a line that has no p_n_lin yet, choosing the field through
    /// IValidacionesCreaLineaPedidoVenta.Campo.
    /// </summary>
    LineaDeValidacion DameLineaValidacion(string p_empgrupo_cod, string p_emp_cod, string p_ggpedtip_cod, int p_n_pedido, IValidacionesCreaLineaPedidoVenta.Campo p_campo, string p_gaart_cod, string p_descrip, DateTime? p_f_entrprev, decimal p_c_uni1, decimal p_pr_precio);
    #endregion

    #region Otros
    /// <summary>
    /// Builds the header, both addresses and every line in one call, and returns the resulting
    /// Pedido. p_f_pedido is nullable here, while CopiaPedido requires a date.
    /// </summary>
    Pedido CreaPedido(string p_empgrupo_cod, string p_emp_cod, string p_ggpedtip_cod, int p_ggclipr_cod, DateTime? p_f_pedido, string p_ggestado_cod, string p_ggmenvio_cod, string p_portpag, string p_atte, string p_su_ref_ped, string p_comentario, PedidoDireccion p_dirEnv, PedidoDireccion p_dirFac, LineaDeNuevoPedido[] p_lineas);

    /// <summary>
    /// Keyed only by company and customer, with no order number, and returns a PedidosCargaInicial.
    /// </summary>
    PedidosCargaInicial CargaInicial(string p_empgrupo_cod, string p_emp_cod, int p_ggclipr_cod);
    #endregion

    #region Clases/estructuras auxiliares
    /// <summary>
    /// Header shape. It carries totals split into lines, discount, tax, surcharge and overall
    /// amounts, plus the currency code, description and ISO value.
    /// </summary>
    public record Pedido(
        string Ggpedtip_cod,
        string Ggpedtip_des,
        int N_pedido,
        int Ggclipr_cod,
        string Ggclipr_nom,
        int? Gvagente_cod,
        string Gvagente_nom,
        DateTime F_ped,
        string Ggestado_cod,
        string Ggestado_des,
        string Rsocial_cod,
        string Rsocial_nom,
        string Ggmenvio_cod,
        string Ggmenvio_des,
        string Portpag,
        string Atte,
        string Monedas_cod,
        string Monedas_des,
        decimal Importe_lineas,
        decimal Importe_dto,
        decimal Importe_impu,
        decimal Importe_total,
        string Hist_sn,
        string Su_ref_ped,
        string ClasifCli1,
        string ClasifCli2,
        string ClasifCli3,
        string Comentario,
        decimal Importe_rec,
        string Monedas_iso);

    /// <summary>
    /// Address shape as read back. It carries names alongside codes for town, province and country,
    /// and holds Email as a plain string.
    /// </summary>
    public record Direccion(
        string Tipo,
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

    /// <summary>
    /// Line shape. C_serv1, Pj_dtomed, F_entrprev and F_disponible are nullable, while C_uni1 and
    /// Pr_precio are always present.
    /// </summary>
    public record Linea(
        int N_lin,
        string Gaart_cod,
        string Gaart_des,
        string Descrip,
        string Gaalmnom_cod,
        string Gaalmnom_des,
        decimal C_uni1,
        decimal? C_serv1,
        string Gaunitip_uni1,
        string Gaunitip_uni1_des,
        decimal Pr_precio,
        decimal? Pj_dtomed,
        decimal Importe,
        string Motivo,
        DateTime? F_entrprev,
        string Hist_sn,
        string Disponibilidad,
        DateTime? F_disponible,
        string Monedas_cod,
        string Monedas_des,
        string Monedas_iso);

    public record DesRec(string Ggdtotip_cod,
                        string Ggdtotip_des,
                        decimal Base,
                        decimal Pj_dto,
                        decimal Importe,
                        string Monedas_cod,
                        string Monedas_des,
                        string Monedas_iso);
    #endregion

    #region Estructuras para validaciones
    /// <summary>
    /// Returned by both validation members. N_lin, C_uni1 and Pr_precio are nullable to cover lines
    /// not yet created or fields not yet set.
    /// </summary>
    public record LineaDeValidacion(int? N_lin, string Gaart_cod, string Descrip, decimal? C_uni1, decimal? Pr_precio, DateTime? F_entrprev, string Gaalmnom_cod, string Gaalmnom_des);
    #endregion

    #region Estructuras para consultas
    /// <summary>
    /// One element of the p_lineas array given to CreaPedido. Its fields mirror the CreaLinea
    /// parameters.
    /// </summary>
    public record LineaDeNuevoPedido(string Gaart_cod, string Descrip, string Gaalmnom_cod, decimal C_uni1, decimal? Pr_precio, decimal? Pj_dtomed, DateTime? F_entrprev, string Motivo);

    /// <summary>
    /// Address input for CreaPedido. Unlike Direccion, it takes a nullable Email value and has no
    /// Tipo, since the CreaPedido parameter it fills decides the kind.
    /// </summary>
    public record PedidoDireccion(string Rsocdir_cod, string Rsocdir_nom, string Dir, string Cod_postal, string Poblac_cod, string Poblac_nom, string Provi_cod, string Provi_nom, string Paises_cod, string Paises_nom, string Telefono, Email? Email, string Telefax);

    /// <summary>
    /// Values returned by CargaInicial: an F_pedido date, the Rsocdir_env and Rsocdir_fac values,
    /// the state, and the currency.
    /// </summary>
    public record PedidosCargaInicial(string Ggpedtip_cod, string Ggpedtip_des, string Ggclipr_nom, DateTime F_pedido, string Rsocdir_env, string Rsocdir_fac, string Ggestado_cod, string Ggestado_des, string Monedas_cod, string Monedas_des, string Monedas_iso);
    #endregion
}
