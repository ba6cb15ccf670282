using Dalrazo.Filtros;

namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.Ajustes;

/// <summary>
/// El ejecuta retorna los valores de clasificación de clientes de un campo de clasificación de clientes. Si el tipo de clasificación no existe la respuesta es una colección vacía.
/// Excepciones:
/// -AppListableExcepcion
/// -AppFiltrosExcepcion
/// -AppException
/// </summary>
public interface IAjustesDameListaValoresClasificacionCliente
{
    /// <summary>
    /// Keyed by p_ggclatip_cod, not a company group. An unknown code gives an empty array, so
    /// callers test the length.
    /// </summary>
    ValorClasificacionCliente[] Ejecuta(string p_ggclatip_cod, Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos);

    public record ValorClasificacionCliente
    {
        public string Cod { get; init; }
        public string Descrip { get; init; }

        public ValorClasificacionCliente(string p_cod, string p_descrip)
        {
            Cod = p_cod;
            Descrip = p_descrip;
        }

        /// <summary>
        /// Same order as the constructor.
        /// </summary>
        public void Deconstruct(out string p_cod, out string p_descrip)
        {
            p_cod = Cod;
            p_descrip = Descrip;
        }
    }
}
