/*
 * Defines the operation that returns an array of ValorDeFiltro records, each a nullable code,
 * description and image with a decimal article count, for a field chosen from campoParametro. It
 * takes two Condicion arguments: p_filtros before the ordering and paging values, and
 * p_filtrosClasifProd last.
 */
using System.Runtime.Serialization;
using Dalrazo.Filtros;

namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.Catalogo;


/// <summary>
/// Lista los valores de los nodos de clasifiacioón de los artículos de la tienda.
/// </summary>
public interface IValoresFiltroCatalogoDameLista
{
 
    public record ValorDeFiltro
    {
        public string? Cod { get; init; }
        public string? Descrip { get; init; }
        public string? Imagen { get; init; }
        public decimal NumeroArticulos { get; init; }

        public ValorDeFiltro(string? p_cod, string? p_descrip, string? p_imagen, decimal p_numeroArticulos)
        {
            Cod = p_cod;
            Descrip = p_descrip;
            Imagen = p_imagen;
            NumeroArticulos = p_numeroArticulos;
        }

        public void Deconstruct(out string? p_cod, out string? p_descrip, out string? p_imagen, out decimal p_numeroArticulos)
        {
            p_cod = Cod;
            p_descrip = Descrip;
            p_imagen = Imagen;
            p_numeroArticulos = NumeroArticulos;
        }
    }
    
    /// <summary>
    /// ClasifCat1 is the only member and also the enum's default value. Where EnumMember is
    /// honored, it serializes as clasifCat1 with a lowercase first letter.
    /// </summary>
    public enum campoParametro
    {
        [EnumMember(Value = "clasifCat1")] ClasifCat1,
    }

    /// <summary>
    /// p_lista_gaclasif_cod comes third here, after both company codes, unlike the catalog
    /// operations that place it second. All three are strings, so a mismatch compiles.
    /// </summary>
    ValorDeFiltro[] Ejecuta(
        string p_empgrupo_cod,
        string p_emp_cod,
        string p_lista_gaclasif_cod,
        campoParametro p_campo,
        Condicion p_filtros,
        Ordenacion p_orden,
        int? p_pagina,
        int? p_elementos,
        Condicion p_filtrosClasifProd);
        
}
