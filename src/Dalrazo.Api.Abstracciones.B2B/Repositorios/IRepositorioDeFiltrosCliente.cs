/*
 * Declares the client counterpart of the article filter contract, with the same two methods and
 * value record but a Filtro whose classification fields use Ggcla names and whose last field is
 * Descrip.
 */
using Dalrazo.Filtros;
#pragma warning disable IDE0130
namespace Dalrazo.Api.Abstracciones.B2B.Repositorios;
#pragma warning restore IDE0130

public interface IRepositorioDeFiltrosCliente
{
    IEnumerable<Filtro> DameLista(string p_empgrupo_cod, string p_emp_cod);

    IEnumerable<ValorDeFiltro> DameValores(string p_empgrupo_cod, string p_emp_cod,
        string p_campo,
        Condicion? p_filtros,
        int? p_pagina,
        int? p_elementos);

    public record Filtro(
        string Campo,
        string? Ggclatip_cod,
        string? Descripcion,
        string? CodLibre_sn,
        string? Num_sn,
        int? N_digitos,
        int? N_decim,
        string? Ggclatip_pad,
        string? Ggclasif_cod,
        string? Descrip);

    /// <summary>
    /// Has the same shape as the article ValorDeFiltro, but as a separate nested type its values
    /// cannot be passed where the article one is expected.
    /// </summary>
    public record ValorDeFiltro(
        string? Cod,
        string? Descrip,
        string? Padre);
}
