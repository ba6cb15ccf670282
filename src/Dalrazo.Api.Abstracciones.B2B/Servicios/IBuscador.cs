/*
 * Declares a disposable search service. Indexar builds its index, and Busca runs a text query with
 * optional page and page-size arguments, yielding IResultadoDeBusqueda items.
 */
namespace Dalrazo.Api.Abstracciones.B2B.Servicios;

public interface IBuscador : IDisposable
{
    void Indexar();
    IEnumerable<IResultadoDeBusqueda> Busca(string p_textoBusca, int? p_pagina, int? p_elementos);

    public interface IResultadoDeBusqueda
    {
        string Gaart_cod { get; }
        string Gaart_des { get; }
        string Gaartdes_des { get; }
        string Imagen { get; }
        string Descripcion { get; }
    }

    public record ResultadoDeBusqueda(string Gaart_cod, string Gaart_des, string Gaartdes_des, string Imagen, string Descripcion) : IResultadoDeBusqueda;
}
