/*
 * Defines the operation that returns an array of Articulo records for an int customer code. It
 * takes two separate Condicion filters, an Ordenacion, optional paging and a FormatoImagen choice.
 * Every Articulo property is nullable, so any of its twenty-two values may be absent. The record
 * is built through one positional constructor and read back through a Deconstruct in matching
 * order. FormatoImagen fixes the single-letter text each of its two members takes when serialized.
 */
using System.Runtime.Serialization;
using Dalrazo.Filtros;
using Dalrazo.Jsons.Modelos;
using Dalrazo.Modelos;

namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.Catalogo;

/// <summary>
/// Lista los artículos de tienda.
/// </summary>
public interface ICatalogoDameArticulosNivel
{
    
    /// <summary>
    /// Unlike the cart records, every property here is nullable, decimals and DateTime included. A
    /// missing price or date can therefore be told apart from 0 or DateTime.MinValue.
    /// </summary>
    public record Articulo
    {
        public string? Gaart_cod { get; init; }
        public string? Gaart_des { get; init; }
        public string? Gaartdes_des { get; init; }
        /// <summary>
        /// Pr_precio, Descuento and Pr_neto are separate nullable decimals; nothing inside this
        /// record derives one from the others.
        /// </summary>
        public decimal? Pr_precio { get; init; }
        public decimal? Descuento { get; init; }
        public decimal? CantidadDisponible { get; init; }
        public string? Disponibilidad { get; init; }
        public DateTime? F_disponible { get; init; }
        public string? Imagen { get; init; }
        public decimal? CantidadVendida { get; init; }
        public string? Color { get; init; }
        public string? ColorRGB { get; init; }
        public string? Talla { get; init; }
        public string? ClasifProd1 { get; init; }
        public string? ClasifProd2 { get; init; }
        public string? ClasifProd3 { get; init; }
        public string? ClasifProd4 { get; init; }
        public string? ClasifProd5 { get; init; }
        public string? Monedas_cod { get; init; }
        public string? Monedas_des { get; init; }
        public string? Monedas_iso { get; init; }
        public decimal? Pr_neto { get; init; }

        /// <summary>
        /// Twenty-two parameters, sixteen of them string?, so arguments of the same type can trade
        /// places silently; named arguments keep them aligned with the properties.
        /// </summary>
        public Articulo(string? p_gaart_cod, string? p_gaart_des, string? p_gaartdes_des, decimal? p_pr_precio, decimal? p_descuento, decimal? p_cantidadDisponible, string? p_disponibilidad, DateTime? p_f_disponible, string? p_imagen, decimal? p_cantidadVendida, string? p_color, string? p_colorRGB, string? p_talla, string? p_clasifProd1, string? p_clasifProd2, string? p_clasifProd3, string? p_clasifProd4, string? p_clasifProd5, string? p_monedas_cod, string? p_monedas_des, string? p_monedas_iso, decimal? p_pr_neto)
        {
            Gaart_cod = p_gaart_cod;
            Gaart_des = p_gaart_des;
            Gaartdes_des = p_gaartdes_des;
            Pr_precio = p_pr_precio;
            Descuento = p_descuento;
            CantidadDisponible = p_cantidadDisponible;
            Disponibilidad = p_disponibilidad;
            F_disponible = p_f_disponible;
            Imagen = p_imagen;
            CantidadVendida = p_cantidadVendida;
            Color = p_color;
            ColorRGB = p_colorRGB;
            Talla = p_talla;
            ClasifProd1 = p_clasifProd1;
            ClasifProd2 = p_clasifProd2;
            ClasifProd3 = p_clasifProd3;
            ClasifProd4 = p_clasifProd4;
            ClasifProd5 = p_clasifProd5;
            Monedas_cod = p_monedas_cod;
            Monedas_des = p_monedas_des;
            Monedas_iso = p_monedas_iso;
            Pr_neto = p_pr_neto;
        }

        public void Deconstruct(out string? p_gaart_cod, out string? p_gaart_des, out string? p_gaartdes_des, out decimal? p_pr_precio, out decimal? p_descuento, out decimal? p_cantidadDisponible, out string? p_disponibilidad, out DateTime? p_f_disponible, out string? p_imagen, out decimal? p_cantidadVendida, out string? p_color, out string? p_colorRGB, out string? p_talla, out string? p_clasifProd1, out string? p_clasifProd2, out string? p_clasifProd3, out string? p_clasifProd4, out string? p_clasifProd5, out string? p_monedas_cod, out string? p_monedas_des, out string? p_monedas_iso, out decimal? p_pr_neto)
        {
            p_gaart_cod = Gaart_cod;
            p_gaart_des = Gaart_des;
            p_gaartdes_des = Gaartdes_des;
            p_pr_precio = Pr_precio;
            p_descuento = Descuento;
            p_cantidadDisponible = CantidadDisponible;
            p_disponibilidad = Disponibilidad;
            p_f_disponible = F_disponible;
            p_imagen = Imagen;
            p_cantidadVendida = CantidadVendida;
            p_color = Color;
            p_colorRGB = ColorRGB;
            p_talla = Talla;
            p_clasifProd1 = ClasifProd1;
            p_clasifProd2 = ClasifProd2;
            p_clasifProd3 = ClasifProd3;
            p_clasifProd4 = ClasifProd4;
            p_clasifProd5 = ClasifProd5;
            p_monedas_cod = Monedas_cod;
            p_monedas_des = Monedas_des;
            p_monedas_iso = Monedas_iso;
            p_pr_neto = Pr_neto;
        }
    }
    
    /// <summary>
    /// EnumMember values equal the member names, so serializers that honor the attribute write L or
    /// F. The members have numeric values 0 and 1, so an unset field defaults to L.
    /// </summary>
    public enum FormatoImagen
    {
        [EnumMember(Value = "L")] L,
        [EnumMember(Value = "F")] F,
    }


    /// <summary>
    /// p_lista_gaclasif_cod sits between p_empgrupo_cod and p_emp_cod, and all three are strings,
    /// so passing them in another operation's order compiles yet mixes up the codes.
    /// p_filtrosCatalogo and p_filtros are both Condicion and can likewise be swapped without an
    /// error.
    /// </summary>
    Articulo[] Ejecuta(
        string p_empgrupo_cod,
        string p_lista_gaclasif_cod,
        string p_emp_cod,
        int p_ggclipr_cod,
        Condicion p_filtrosCatalogo,
        Condicion p_filtros,
        Ordenacion p_orden,
        int? p_pagina,
        int? p_elementos,
        FormatoImagen p_formatoImagen);   
        
}
