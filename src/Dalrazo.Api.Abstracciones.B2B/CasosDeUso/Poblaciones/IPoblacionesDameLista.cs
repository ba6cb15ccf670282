/*
 * Declares the contract that lists Poblacion rows for a Paises_cod and Provi_cod pair, with
 * optional filter, sort and paging. Each row is an immutable record.
 */
namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.Poblaciones;

using Dalrazo.Filtros;

public interface IPoblacionesDameLista
{
    /// <summary>
    /// Unlike the order contracts, no group or company codes are passed. p_paises_cod and
    /// p_provi_cod are non-nullable strings, while the other four arguments are optional.
    /// </summary>
    Poblacion[] Ejecuta(string p_paises_cod, string p_provi_cod, Condicion? p_filtros, Ordenacion? p_orden, int? p_pagina, int? p_elementos);

    public class Poblacion
    {
        /// <summary>
        /// The Paises and Provi fields are nullable in the row even though both codes are required
        /// inputs.
        /// </summary>
        public string? Paises_cod { get; init; }
        public string? Paises_nom { get; init; }
        public string? Provi_cod { get; init; }
        public string? Provi_nom { get; init; }
        /// <summary>
        /// Poblac_cod and Poblac_nom are the only non-nullable fields; Deconstruct returns all
        /// seven fields in declaration order.
        /// </summary>
        public string Poblac_cod { get; init; }
        public string Poblac_nom { get; init; }
        public string? Cod_postal { get; init; }

        public Poblacion(string? p_paises_cod, string? p_paises_nom, string? p_provi_cod, string? p_provi_nom, string p_poblac_cod, string p_poblac_nom, string? p_cod_postal)
        {
            Paises_cod = p_paises_cod;
            Paises_nom = p_paises_nom;
            Provi_cod = p_provi_cod;
            Provi_nom = p_provi_nom;
            Poblac_cod = p_poblac_cod;
            Poblac_nom = p_poblac_nom;
            Cod_postal = p_cod_postal;
        }

        public void Deconstruct(out string? p_paises_cod, out string? p_paises_nom, out string? p_provi_cod, out string? p_provi_nom, out string p_poblac_cod, out string p_poblac_nom, out string? p_cod_postal)
        {
            p_paises_cod = Paises_cod;
            p_paises_nom = Paises_nom;
            p_provi_cod = Provi_cod;
            p_provi_nom = Provi_nom;
            p_poblac_cod = Poblac_cod;
            p_poblac_nom = Poblac_nom;
            p_cod_postal = Cod_postal;
        }
    }
}
