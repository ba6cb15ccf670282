/*
 * Declares a query contract that returns an array of Imagen entries for one article code,
 * optionally paged by p_pagina and p_elementos. Imagen just holds three nullable strings, set once
 * by its constructor and read back in the same order by Deconstruct.
 */
namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.Articulos;

public interface IArticulosDameImagenes
{
    Imagen[] Ejecuta (
        string? p_empgrupo_cod,
        string? p_emp_cod,
        string? p_gaart_cod,
        int? p_pagina,
        int? p_elementos);

    public class Imagen
    {
        public string? Url { get; init; }
        public string? Descripcion { get; init; }
        public string? Observacion { get; init; }

        public Imagen (string? p_url, string? p_descripcion, string? p_observacion)
        {
            Url = p_url;
            Descripcion = p_descripcion;
            Observacion = p_observacion;
        }

        public void Deconstruct (out string? p_url, out string? p_descripcion, out string? p_observacion)
        {
            p_url = Url;
            p_descripcion = Descripcion;
            p_observacion = Observacion;
        }
    }
}
