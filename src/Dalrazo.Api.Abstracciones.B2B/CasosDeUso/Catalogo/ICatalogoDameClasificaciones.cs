/*
 * Defines the operation that returns an array of Clasificacion records, each holding a code, a
 * description and an image string. It takes two company codes and narrows, sorts and pages the
 * results with a Condicion, an Ordenacion and two optional ints.
 */
using Dalrazo.Filtros;
using Dalrazo.Jsons.Modelos;
using Dalrazo.Modelos;

namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.Catalogo;

public interface ICatalogoDameClasificaciones
{
    public record Clasificacion
    {
        public string Gaclasif_cod { get; init; }
        public string Gaclasif_des { get; init; }
        public string Imagen { get; init; }

        public Clasificacion(string p_gaclasif_cod, string p_gaclasif_des, string p_imagen)
        {
            Gaclasif_cod = p_gaclasif_cod;
            Gaclasif_des = p_gaclasif_des;
            Imagen = p_imagen;
        }

        public void Deconstruct(out string p_gaclasif_cod, out string p_gaclasif_des, out string p_imagen)
        {
            p_gaclasif_cod = Gaclasif_cod;
            p_gaclasif_des = Gaclasif_des;
            p_imagen = Imagen;
        }
    }

    /// <summary>
    /// Takes no list code, unlike the Nivel variant, which adds p_lista_gaclasif_cod between the
    /// two company codes.
    /// </summary>
    Clasificacion[] Ejecuta(
        string p_empgrupo_cod,
        string p_emp_cod,
        Condicion p_filtros,
        Ordenacion p_orden,
        int? p_pagina,
        int? p_elementos);
        
}
