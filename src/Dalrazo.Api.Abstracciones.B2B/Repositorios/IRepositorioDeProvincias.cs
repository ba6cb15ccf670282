/*
 * Declares a repository contract whose single query takes an optional country code, a Condicion,
 * an Ordenacion and nullable page values, and yields Provincia records of four init-only strings.
 */
using System.Collections.Generic;
using Dalrazo.Filtros;

namespace Dalrazo.Api.Abstracciones.B2B.Repositorios;

public interface  IRepositorioDeProvincias
{
    IEnumerable<Provincia> DameLista(
        string? p_paises_cod,
        Condicion p_condicion,
        Ordenacion p_orden,
        int? p_pagina,
        int? p_elementos
        );

    /// <summary>
    /// Nested in the interface, so code outside it names this type as
    /// IRepositorioDeProvincias.Provincia.
    /// </summary>
    public class Provincia
    {
        public string Paises_cod { init; get; }
        public string Paises_nombre { init; get; }
        public string Provi_cod { init; get; }
        public string Provi_nombre { init; get; }

        public Provincia(
            string paises_cod,
            string paises_nombre,
            string provi_cod,
            string provi_nombre
        )
        {
            Paises_cod = paises_cod;
            Paises_nombre = paises_nombre;
            Provi_cod = provi_cod;
            Provi_nombre = provi_nombre;
        }
    }

}
