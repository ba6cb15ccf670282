/*
 * Declares the contract for reading article filter definitions and the values each filter offers,
 * with every call scoped by the same pair of group and company codes.
 */
using Dalrazo.Filtros;

namespace Dalrazo.Api.Abstracciones.B2B.Repositorios;

public interface IRepositorioDeFiltrosArticulo
{
    IEnumerable<Filtro> DameLista(string p_empgrupo_cod, string p_emp_cod);

    /// <summary>
    /// Returns the values of one field, optionally narrowed by a Condicion; both paging arguments
    /// are nullable, so a caller may omit them.
    /// </summary>
    IEnumerable<ValorDeFiltro> DameValores(string p_empgrupo_cod, string p_emp_cod,
        string p_campo,
        Condicion? p_filtros,
        int? p_pagina,
        int? p_elementos);

    public record Filtro(
        string Campo,
        string? Gaclatip_cod,
        string? Descripcion,
        string? CodLibre_sn,
        string? Num_sn,
        int? N_digitos,
        int? N_decim,
        string? Gaclatip_pad,
        string? Gaclasif_cod,
        string? Descrip_art);

    public record ValorDeFiltro(
        string? Cod,
        string? Descrip,
        string? Padre);
}
