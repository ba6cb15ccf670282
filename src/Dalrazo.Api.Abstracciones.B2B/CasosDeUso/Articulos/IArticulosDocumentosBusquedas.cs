/*
 * Declares a query that returns a plain array of slim Articulo entries, four nullable strings
 * each, filtered, ordered and optionally paged, taking a FormatoImagen argument. The Articulo and
 * FormatoImagen nested here are distinct from the same-named types in IArticulosDameFicha and
 * IArticulosDameLista, so values must be mapped between them.
 */
using System.Runtime.Serialization;
using Dalrazo.Filtros;

namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.Articulos;

public interface IArticulosDocumentosBusquedas
{
    Articulo[] Ejecuta (
        string? p_empgrupo_cod,
        string? p_emp_cod,
        FormatoImagen p_formatoImagen,
        Condicion p_filtros,
        Ordenacion p_orden,
        int? p_pagina,
        int? p_elementos);

    public enum FormatoImagen
    {
        [EnumMember (Value = "L")] L,
        [EnumMember (Value = "F")] F
    }

    public class Articulo
    {
        public string? Gaart_cod { get; init; }
        public string? Gaart_des { get; init; }
        public string? Gaartdes_des { get; init; }
        public string? Imagen { get; init; }

        public Articulo (string? p_gaart_cod, string? p_gaart_des, string? p_gaartdes_des, string? p_imagen)
        {
            Gaart_cod = p_gaart_cod;
            Gaart_des = p_gaart_des;
            Gaartdes_des = p_gaartdes_des;
            Imagen = p_imagen;
        }

        public void Deconstruct (out string? p_gaart_cod, out string? p_gaart_des, out string? p_gaartdes_des, out string? p_imagen)
        {
            p_gaart_cod = Gaart_cod;
            p_gaart_des = Gaart_des;
            p_gaartdes_des = Gaartdes_des;
            p_imagen = Imagen;
        }
    }
}
