using Dalrazo.Filtros;

namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.Paises;

/// <summary>
/// DTO: lista de provincias de un país
/// </summary>
public interface IPaisesDameListaDeProvincias
{
    /// <param name="p_paises_cod">
    /// Código de ISO del país
    /// </param>
    /// <param name="p_filtros">
    /// Filtros de la petición. Admite una expresión del estilo
    /// CopiarCampos({
    ///     "provi_cod|provi_cod.igual": "...",
    ///     "provi_cod.inicia": "...",
    ///     "provi_cod.termina": "...",
    ///     "provi_cod.contiene": "...",
    ///     "provi_cod.diferente": "...",
    ///     "nombre|nombre.contiene": "..."
    /// })
    /// </param>
    /// <param name="p_orden">
    /// Orden de las provincias. Admite una cadena del estilo
    /// "+provi_cod,-nombre" o
    /// CopiarCampos({
    ///     "+provi_cod": 1,
    ///     "-nombre": 1
    /// })
    /// </param>
    /// <param name="p_pagina">
    /// Página a obtener, por defecto, 1
    /// </param>
    /// <param name="p_elementos">
    /// Elementos a mostrar en la página, por defecto, 20
    /// </param>

    Provincia[] Ejecuta(
        string p_paises_cod,
        Condicion p_filtros,
        Ordenacion p_orden,
        int? p_pagina,
        int? p_elementos);

    /// <summary>
    /// Records
    /// </summary>
    public class Provincia
    {
        /// <summary>
        /// Código de la provincia
        /// </summary>
        public string Provi_cod { get; init; }
        /// <summary>
        /// Nombre de la provincia
        /// </summary>
        public string Nombre { get; init; }

        /// <summary>
        /// Both parameters are strings. Keep code first and name second, as in Deconstruct, because
        /// a swap compiles.
        /// </summary>
        public Provincia(string p_provi_cod, string p_nombre)
        {
            Provi_cod = p_provi_cod;
            Nombre = p_nombre;
        }

        /// <summary>
        /// Supports var (provi_cod, nombre) = provincia. The order follows the constructor.
        /// </summary>
        public void Deconstruct(out string p_provi_cod, out string p_nombre)
        {
            p_provi_cod = Provi_cod;
            p_nombre = Nombre;
        }
    }
}
