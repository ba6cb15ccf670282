/*
 * Defines one Ejecuta operation. It takes two company code strings, a search text and two optional
 * page values, and returns an array of BuscadorVenta records. Each record carries five string
 * values that are built positionally and taken apart in the same order.
 */
using Dalrazo.Filtros;
using Dalrazo.Jsons.Modelos;
using Dalrazo.Modelos;

namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.Buscador;

/// <summary>
/// Interfaz para un buscador de artículos de venta.
/// </summary>
public interface IBuscadorVentaDameLista
{
    public record BuscadorVenta
    {
        public string Gaart_cod { get; init; }
        public string Gaart_des { get; init; }
        public string Gaartdes_des { get; init; }
        public string Imagen { get; init; }
        public string Contenido { get; init; }

        public BuscadorVenta(string p_gaart_cod, string p_gaart_des, string p_gaartdes_des, string p_imagen, string p_contenido)
        {
            Gaart_cod = p_gaart_cod;
            Gaart_des = p_gaart_des;
            Gaartdes_des = p_gaartdes_des;
            Imagen = p_imagen;
            Contenido = p_contenido;
        }

        /// <summary>
        /// The out parameters mirror the constructor's order, so var (cod, des, desDes, img, cont)
        /// = item yields the values in the order they were passed in. Reordering one side alone
        /// silently swaps same-typed strings.
        /// </summary>
        public void Deconstruct(out string p_gaart_cod, out string p_gaart_des, out string p_gaartdes_des, out string p_imagen, out string p_contenido)
        {
            p_gaart_cod = Gaart_cod;
            p_gaart_des = Gaart_des;
            p_gaartdes_des = Gaartdes_des;
            p_imagen = Imagen;
            p_contenido = Contenido;
        }
    }

    BuscadorVenta[] Ejecuta(
        string p_empgrupo_cod,
        string p_emp_cod,
        string p_texto,
        int? p_pagina,
        int? p_elementos);   
        
}
