/*
 * Declares a list query for rejection reasons that returns Motivo records, each a code and a
 * description, which can be built and unpacked positionally.
 */
using Dalrazo.Filtros;

namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.MotivosRechazoOfertaVenta;

public interface IMotivosRechazoOfertaVentaDameLista
{
    public record Motivo
    {
        public string Motivo_cod { get; init; }
        public string Descrip { get; init; }

        public Motivo(string p_motivo_cod, string p_descrip)
        {
            Motivo_cod = p_motivo_cod;
            Descrip = p_descrip;
        }

        public void Deconstruct(out string p_motivo_cod, out string p_descrip)
        {
            p_motivo_cod = Motivo_cod;
            p_descrip = Descrip;
        }
    }

    /// <summary>
    /// Takes the group and company codes ahead of the condition, ordering and optional paging
    /// values, so it is scoped to one company.
    /// </summary>
    Motivo[] Ejecuta(string p_empgrupo_cod,
        string p_emp_cod,
        Condicion p_filtros,
        Ordenacion p_orden,
        int? p_pagina,
        int? p_elementos);
}
