/*
 * Declares a contract for fetching a filtered, ordered, paged list of towns, where each town
 * carries its country, province and town codes, their names and a postal code.
 */
using Dalrazo.Filtros;

namespace Dalrazo.Api.Abstracciones.B2B.Repositorios
{
    public interface IRepositorioDePoblaciones
    {
        /// <summary>
        /// Country and province codes narrow the list; every parameter is nullable, and what null
        /// means for each is left to implementations.
        /// </summary>
        IEnumerable<Poblacion> DameLista(string? p_paises_cod, string? p_provi_cod, 
            Condicion? p_condicion, Ordenacion? p_orden,
            int? p_pagina, int? p_elementos);

        public class  Poblacion
        {
            #region Constructores

            /// <summary>
            /// Marked obsolete so callers get a compiler warning; it leaves every property null
            /// despite their non-nullable string types.
            /// </summary>
            [Obsolete("Utiliza el constructor con parámetros.")]
            public Poblacion() { }
            public Poblacion(
                string p_paises_cod, string p_paises_nombre, 
                string p_provi_cod, string p_provi_nombre,
                string p_poblac_cod, string p_nombre, string p_cod_postal)
            {
                Paises_cod = p_paises_cod;
                Paises_nombre = p_paises_nombre;
                Provi_cod = p_provi_cod;
                Provi_nombre = p_provi_nombre;
                Poblac_cod = p_poblac_cod;
                Nombre = p_nombre;
                Cod_postal = p_cod_postal;
            }

            #endregion

            /// <summary>
            /// Init-only setters allow assignment only during construction or in an object
            /// initializer, so an instance cannot change afterwards.
            /// </summary>
            public string Paises_cod { get; init; }
            public string Paises_nombre { get; init; }
            public string Provi_cod { get; init; }
            public string Provi_nombre { get; init; }
            public string Poblac_cod { get; init; }
            public string Nombre { get; init; }
            public string Cod_postal { get; init; }
        }
    }
}
