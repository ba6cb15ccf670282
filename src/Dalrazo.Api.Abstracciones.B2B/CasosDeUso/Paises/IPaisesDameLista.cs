using Dalrazo.Filtros;

namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.Paises;

/// <summary>
/// DTO: lista de países de EMP
/// </summary>
public interface IPaisesDameLista
{
    /// <param name="p_filtros">
    /// Filtros de la petición. Admite una expresión del estilo
    /// CopiarCampos({
    ///     "paises_cod|paises_cod.igual": "...",
    ///     "paises_cod.inicia": "...",
    ///     "paises_cod.termina": "...",
    ///     "paises_cod.contiene": "...",
    ///     "paises_cod.diferente": "...",
    ///     "paises_nom|paises_nom.contiene": "..."
    /// })
    /// </param>
    /// <param name="p_orden">
    /// Orden de los países. Admite una cadena del estilo
    /// "+paises_cod,-paises_nom" o
    /// CopiarCampos({
    ///     "+paises_cod": 1,
    ///     "-paises_nom": 1
    /// })
    /// </param>
    /// <param name="p_pagina">
    /// Página a obtener, por defecto, 1
    /// </param>
    /// <param name="p_elementos">
    /// Elementos a mostrar en la página, por defecto, 20
    /// </param>

    Pais[] Ejecuta(
        Condicion p_filtros,
        Ordenacion p_orden,
        int? p_pagina,
        int? p_elementos);
    
    /// <summary>
    /// Records
    /// </summary>
    public class Pais
    {
        /// <summary>
        /// Código de ISO del país
        /// </summary>
        public string Paises_cod { get; init; }
        /// <summary>
        /// Nombre del país
        /// </summary>
        public string Paises_nom { get; init; }

        /// <summary>
        /// Positional constructor for a país. The parameter order must match Deconstruct, since
        /// both values are strings and a swap compiles.
        /// </summary>
        public Pais(string p_paises_cod, string p_paises_nom)
        {
            Paises_cod = p_paises_cod;
            Paises_nom = p_paises_nom;
        }

        /// <summary>
        /// Supports var (cod, nom) = pais. The out order is code first, then name.
        /// </summary>
        public void Deconstruct(out string p_paises_cod, out string p_paises_nom)
        {
            p_paises_cod = Paises_cod;
            p_paises_nom = Paises_nom;
        }
    }
}
