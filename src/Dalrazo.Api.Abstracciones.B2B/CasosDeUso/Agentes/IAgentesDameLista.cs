/*
 * Contract for listing agents by p_empgrupo_cod with Condicion filters, Ordenacion and optional
 * paging. It returns Agente records whose Deconstruct follows the constructor's order.
 */
using Dalrazo.Filtros;

namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.Agentes;

/// <summary>
/// El ejecuta retorna los agentes de la empresa.
/// Excepciones:
/// -AppListableExcepcion
/// -AppFiltrosExcepcion
/// -AppException
/// </summary>
public interface IAgentesDameLista
{
    Agente[] Ejecuta(string p_empgrupo_cod, Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos);

    /// <summary>
    /// Value equality compares Cod and Nombre. There is no parameterless constructor.
    /// </summary>
    public record Agente
    {
        public int Cod { get; init; }
        public string Nombre { get; init; }

        public Agente(int p_cod, string p_nombre)
        {
            Cod = p_cod;
            Nombre = p_nombre;
        }

        public void Deconstruct(out int p_cod, out string p_nombre)
        {
            p_cod = Cod;
            p_nombre = Nombre;
        }
    }
}
