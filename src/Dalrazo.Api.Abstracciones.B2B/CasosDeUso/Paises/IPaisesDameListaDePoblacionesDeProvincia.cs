using Dalrazo.Filtros;

namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.Paises;

/// <summary>
/// DTO: lista de poblaciones de una provincia
/// </summary>
public interface IPaisesDameListaDePoblacionesDeProvincia
{
    /// <param name="p_paises_cod">
    /// Código de ISO del país
    /// </param>
    /// <param name="p_provi_cod">
    /// Código de la provincia
    /// </param>
    /// <param name="p_filtros">
    /// Filtros de la petición. Admite una expresión del estilo
    /// CopiarCampos({
    ///     "poblac_cod|poblac_cod.igual": "...",
    ///     "poblac_cod.inicia": "...",
    ///     "poblac_cod.termina": "...",
    ///     "poblac_cod.contiene": "...",
    ///     "poblac_cod.diferente": "...",
    ///     "nombre|nombre.contiene": "...",
    ///     "cod_postal|cod_postal.igual": "...",
    ///     "cod_postal.inicia": "...",
    ///     "cod_postal.termina": "...",
    ///     "cod_postal.contiene": "...",
    ///     "cod_postal.diferente": "..."
    /// })
    /// </param>
    /// <param name="p_orden">
    /// Orden de las poblaciones. Admite una cadena del estilo
    /// "+poblac_cod,-nombre,+cod_postal" o
    /// CopiarCampos({
    ///     "+poblac_cod": 1,
    ///     "-nombre": 1,
    ///     "+cod_postal": 1
    /// })
    /// </param>
    /// <param name="p_pagina">
    /// Página a obtener, por defecto, 1
    /// </param>
    /// <param name="p_elementos">
    /// Elementos a mostrar en la página, por defecto, 20
    /// </param>

    Poblacion[] Ejecuta(
        string p_paises_cod,
        string p_provi_cod,
        Condicion p_filtros,
        Ordenacion p_orden,
        int? p_pagina,
        int? p_elementos);

    /// <summary>
    /// Records
    /// </summary>
    public class Poblacion
    {
        /// <summary>
        /// Código de la población
        /// </summary>
        public string Poblac_cod { get; init; }
        /// <summary>
        /// Nombre de la población
        /// </summary>
        public string Nombre { get; init; }
        /// <summary>
        /// Código postal
        /// </summary>
        public string Cod_postal { get; init; }

        /// <summary>
        /// All three parameters are strings, so passing nombre and cod_postal in the wrong order
        /// compiles. Keep the order in step with Deconstruct.
        /// </summary>
        public Poblacion(string p_poblac_cod, string p_nombre, string p_cod_postal)
        {
            Poblac_cod = p_poblac_cod;
            // Nombre holds the población name. The Direccion records call the same value
            // Poblac_nom.
            Nombre = p_nombre;
            Cod_postal = p_cod_postal;
        }

        /// <summary>
        /// The out order is poblac_cod, nombre, cod_postal, mirroring the constructor.
        /// </summary>
        public void Deconstruct(out string p_poblac_cod, out string p_nombre, out string p_cod_postal)
        {
            p_poblac_cod = Poblac_cod;
            p_nombre = Nombre;
            p_cod_postal = Cod_postal;
        }
    }
}
