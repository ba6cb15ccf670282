using System;
using Dalrazo.Jsons.Modelos;
using System.Runtime.Serialization;

namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.OfertasVenta;

/// <summary>
/// DTO: datos de una línea de un capítulo de una oferta de venta
/// </summary>
/// <remarks>
/// Campos no modificables: todos, ni siquiera se aceptan
/// Campo "tipo_precio_neto" en el JSON Patch con valores "N" y "Q", no tiene contraparte en la API: 
/// si este tiene valor "N" (tipo_precio_neto), entonces en la API el valor de "pj_dtomed" es 0 
/// y si este (tipo_precio_neto) tiene valor "Q" (tipo_precio_neto), entonces en la API el valor de "pj_dtomed" es 100.
/// Entonces si se envía un JSON Patch con "tipo_precio_neto": "N", se aplicará "pj_dtomed": 0 al backend y recalculo de importe para obtener el valor correcto.
/// Si se envía un JSON Patch con "tipo_precio_neto": "Q", se aplicará "pj_dtomed": 100 al backend y recalculo de importe para obtener el valor correcto.
/// En el JSON Patch se manda o "tipo_precio_neto" o "pj_dtomed" (valores 0 o 100), nunca los dos.
/// Si se envía "tipo_precio_neto": cuando se envían {"op": "replace", "path": "/pr_precio", "value": ""} y {"op": "replace", "path": "/tipo_precio_neto", "value": "N/Q"}
/// pr_precio no tendrá efecto y se aplicará tipo_precio_neto, pero si se envían con valores distintos, se aplicará pr_precio y el valor de tipo_precio_neto se descarta 
/// Tampoco se aceptan los siguientes campos en el JSON Patch: f_entrprev, f_disponible
/// </remarks>
public interface ILineasCapituloOfertaVentaActualiza
{
    /// <param name="p_empgrupo_cod">
    /// Código de EMPGRUPO
    /// </param>
    /// <param name="p_emp_cod">
    /// Código de EMP
    /// </param>
    /// <param name="p_ggofetip_cod">
    /// Tipo de oferta
    /// </param>
    /// <param name="p_n_ofe">
    /// Número de oferta
    /// </param>
    /// <param name="p_n_revision">
    /// Número de la revisión de la oferta
    /// </param>
    /// <param name="p_capitulo">
    /// Número del capítulo
    /// </param>
    /// <param name="p_n_lin">
    /// Número de la línea
    /// </param>
    /// <param name="p_peticion">
    /// JSON patch operación.
    /// Campos aceptados en el patch:
    /// Para mover un campo a null se usa un valor nulo: { "op": "replace", "path": "/descrip", "value": null }
    /// Para dejar un campo igual se quita de la petición
    /// </param>

    Linea Ejecuta(
        string p_empgrupo_cod,
        string p_emp_cod,
        string p_ggofetip_cod,
        int p_n_ofe,
        int p_n_revision,
        int p_capitulo,
        int p_n_lin,
        JsonPatchOperacion[] p_peticion);

    /// <summary>
    /// Records
    /// </summary>
    public class Linea
    {
        /// <summary>
        /// Capítulo 
        /// </summary>
        public int Capitulo { get; init; }
        /// <summary>
        /// Número de línea
        /// </summary>
        public int N_lin { get; init; }
        /// <summary>
        /// FK ARTICULOS -> Código de artículo de gestión
        /// filtro: "articulo" : ""
        /// </summary>
        public string? Gaart_cod { get; init; }
        /// <summary>
        /// FK ARTICULOS -> Descripción del artículo de gestión
        /// filtro: "articulo" : ""
        /// </summary>
        public string? Gaart_des { get; init; }
        /// <summary>
        /// FK ARTICULOS -> Descripción
        /// </summary>
        public string? Descrip { get; init; }
        /// <summary>
        /// FK GAALMACEN_NOMBRE -> Código de almacen principal
        /// filtro: "articulo" : ""
        /// </summary>
        public string? Gaalmnom_cod { get; init; }
        /// <summary>
        /// FK GAALMACEN_NOMBRE -> Descripción del almacén principal
        /// filtro: "almacén" : ""
        /// </summary>
        public string? Gaalmnom_des { get; init; }
        /// <summary>
        /// Cantidad
        /// </summary>
        public decimal C_uni1 { get; init; }
        /// <summary>
        /// Cantidad 'Servida'
        /// </summary>
        public decimal? C_serv1 { get; init; }
        /// <summary>
        /// FK GAUNITIP_UNIS -> Código de unidad de medida
        /// </summary>
        public string? Gaunitip_uni1 { get; init; }
        /// <summary>
        /// FK GAUNITIP_UNIS -> Descripción de la unidad de medida
        /// Solo si p_incluye_desplegables = true
        /// </summary>
        public string? Gaunitip_uni1_des { get; init; }
        /// <summary>
        /// Precio
        /// </summary>
        public decimal Pr_precio { get; init; }
        /// <summary>
        /// Descuento
        /// </summary>
        public decimal? Pj_dtomed { get; init; }
        /// <summary>
        /// Importe
        /// </summary>
        public decimal Importe { get; init; }
        /// <summary>
        /// Motivo de descuento (en blanco para línea sin descuento, con descuento no se incluye)
        /// Valores permitidos: "REGALO | PEDIDO | PROTO | NORMAL"
        /// </summary>
        public string? Motivo { get; init; }
        /// <summary>
        /// Fecha entrega prevista
        /// </summary>
        public DateTime? F_entrprev { get; init; }
        /// <summary>
        /// Histórico (en blanco = S, valores: "S" "N")
        /// </summary>
        public string? Hist_sn { get; init; }
        /// <summary>
        /// Disponibilidad del artículo de compra
        /// Valores permitidos: "D | L | N"
        /// </summary>
        public DisponibilidadArticulo? Disponibilidad { get; init; }
        /// <summary>
        /// Fecha di disponibilidad del artículo
        /// </summary>
        public DateTime? F_disponible { get; init; }
        /// <summary>
        /// Moneda
        /// (utilizar código ISO de 3 letras)
        /// </summary>
        public string Monedas_cod { get; init; }
        /// <summary>
        /// Nombre de la moneda
        /// (utilizar código ISO de 3 letras)
        /// Solo si: p_incluye_desplegables = true
        /// </summary>
        public string Monedas_des { get; init; }
        /// <summary>
        /// Moneda
        /// (utilizar código ISO de 3 letras)
        /// Solo si: p_incluye_desplegables = true
        /// </summary>
        public string Monedas_iso { get; init; }

        /// <summary>
        /// Twenty-two positional parameters, including neighbouring decimals (c_uni1, c_serv1,
        /// pr_precio, pj_dtomed, importe) and runs of strings. Swaps within the same type compile
        /// silently, so keep this order aligned with Deconstruct and prefer named arguments.
        /// </summary>
        public Linea(
            int p_capitulo,
            int p_n_lin,
            string? p_gaart_cod,
            string? p_gaart_des,
            string? p_descrip,
            string? p_gaalmnom_cod,
            string? p_gaalmnom_des,
            decimal p_c_uni1,
            decimal? p_c_serv1,
            string? p_gaunitip_uni1,
            string? p_gaunitip_uni1_des,
            decimal p_pr_precio,
            decimal? p_pj_dtomed,
            decimal p_importe,
            string? p_motivo,
            DateTime? p_f_entrprev,
            string? p_hist_sn,
            DisponibilidadArticulo? p_disponibilidad,
            DateTime? p_f_disponible,
            string p_monedas_cod,
            string p_monedas_des,
            string p_monedas_iso)
        {
            // Capitulo and N_lin together identify the línea within the revisión of the oferta.
            Capitulo = p_capitulo;
            N_lin = p_n_lin;
            Gaart_cod = p_gaart_cod;
            Gaart_des = p_gaart_des;
            Descrip = p_descrip;
            Gaalmnom_cod = p_gaalmnom_cod;
            Gaalmnom_des = p_gaalmnom_des;
            // C_uni1 is never null, while C_serv1 is nullable. Null there means no served quantity
            // is recorded, which is distinct from 0.
            C_uni1 = p_c_uni1;
            C_serv1 = p_c_serv1;
            Gaunitip_uni1 = p_gaunitip_uni1;
            Gaunitip_uni1_des = p_gaunitip_uni1_des;
            // Pr_precio and Importe are non-nullable decimals, so they always hold a number,
            // possibly 0.
            Pr_precio = p_pr_precio;
            // Pj_dtomed is nullable. A tipo_precio_neto patch turns into 0 or 100 here, and null
            // stays distinct from both.
            Pj_dtomed = p_pj_dtomed;
            Importe = p_importe;
            Motivo = p_motivo;
            // F_entrprev and F_disponible are returned but not accepted in the patch, per the
            // remarks. Their values come from stored data.
            F_entrprev = p_f_entrprev;
            Hist_sn = p_hist_sn;
            // Disponibilidad is nullable, so null, not the first member D, stands for an unset
            // value.
            Disponibilidad = p_disponibilidad;
            F_disponible = p_f_disponible;
            // The moneda fields are non-nullable strings, unlike most of the línea fields.
            Monedas_cod = p_monedas_cod;
            Monedas_des = p_monedas_des;
            Monedas_iso = p_monedas_iso;
        }

        /// <summary>
        /// The out order must match the constructor exactly. With twenty-two values, a positional
        /// deconstruction misaligns silently if either side is reordered.
        /// </summary>
        public void Deconstruct(
            out int p_capitulo,
            out int p_n_lin,
            out string? p_gaart_cod,
            out string? p_gaart_des,
            out string? p_descrip,
            out string? p_gaalmnom_cod,
            out string? p_gaalmnom_des,
            out decimal p_c_uni1,
            out decimal? p_c_serv1,
            out string? p_gaunitip_uni1,
            out string? p_gaunitip_uni1_des,
            out decimal p_pr_precio,
            out decimal? p_pj_dtomed,
            out decimal p_importe,
            out string? p_motivo,
            out DateTime? p_f_entrprev,
            out string? p_hist_sn,
            out DisponibilidadArticulo? p_disponibilidad,
            out DateTime? p_f_disponible,
            out string p_monedas_cod,
            out string p_monedas_des,
            out string p_monedas_iso)
        {
            p_capitulo = Capitulo;
            p_n_lin = N_lin;
            p_gaart_cod = Gaart_cod;
            p_gaart_des = Gaart_des;
            p_descrip = Descrip;
            p_gaalmnom_cod = Gaalmnom_cod;
            p_gaalmnom_des = Gaalmnom_des;
            p_c_uni1 = C_uni1;
            p_c_serv1 = C_serv1;
            p_gaunitip_uni1 = Gaunitip_uni1;
            p_gaunitip_uni1_des = Gaunitip_uni1_des;
            p_pr_precio = Pr_precio;
            p_pj_dtomed = Pj_dtomed;
            p_importe = Importe;
            p_motivo = Motivo;
            p_f_entrprev = F_entrprev;
            p_hist_sn = Hist_sn;
            p_disponibilidad = Disponibilidad;
            p_f_disponible = F_disponible;
            p_monedas_cod = Monedas_cod;
            p_monedas_des = Monedas_des;
            p_monedas_iso = Monedas_iso;
        }

        /// <summary>
        /// The underlying values are D=0, L=1, N=2, so default(DisponibilidadArticulo) is D.
        /// EnumMember fixes the wire text to "D", "L" and "N" independently of the member names.
        /// </summary>
        public enum DisponibilidadArticulo
        {
            /// <summary>
            /// Disponible
            /// </summary>
            [EnumMember(Value = "D")]
            D,
            /// <summary>
            /// Pendiente de llegada
            /// </summary>
            [EnumMember(Value = "L")]
            L,
            /// <summary>
            /// No disponible
            /// </summary>
            [EnumMember(Value = "N")]
            N
        }
    }
}
