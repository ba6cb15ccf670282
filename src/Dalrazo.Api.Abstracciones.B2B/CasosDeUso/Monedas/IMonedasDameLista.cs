/*
 * Declares a query for currencies that takes a filter condition, an ordering and optional paging,
 * and returns an array of Moneda records pairing a code with a description.
 */
using Dalrazo.Filtros;

namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.Monedas;

public interface IMonedasDameLista
{
    public record Moneda
    {
        public string Cod { get; init; }
        public string Descrip { get; init; }

        public Moneda(string p_cod, string p_descrip)
        {
            Cod = p_cod;
            Descrip = p_descrip;
        }

        public void Deconstruct(out string p_cod, out string p_descrip)
        {
            p_cod = Cod;
            p_descrip = Descrip;
        }
    }

    Moneda[] Ejecuta(
        Condicion p_filtros,
        Ordenacion p_orden,
        int? p_pagina,
        int? p_elementos);
}
