/*
 * Declares the paged query for articles related to one article code. Ejecuta takes identifying
 * values, an optional client number, filter and ordering objects from Dalrazo.Filtros, and
 * optional page values, and returns one Resultados. Resultados holds the page's
 * ResultadosRelacionado rows and four nullable page numbers. It mirrors
 * IArticulosDameLista.Resultados in shape, but its rows carry the ten-member set without sold
 * quantity, colour, size, classification or currency members.
 */
using Dalrazo.Filtros;

namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.Articulos;

public interface IArticulosDameRelacionados
{
    Resultados Ejecuta (
        string? p_empgrupo_cod,
        string? p_emp_cod,
        string? p_gaart_cod,
        int? p_ggclipr_cod,
        Condicion p_filtros,
        Ordenacion p_orden,
        int? p_pagina,
        int? p_elementos);

    /// <summary>
    /// Has the same simple name as IArticulosDameLista.Resultados. The two are unrelated nested
    /// types, so code using both needs the interface prefix.
    /// </summary>
    public class Resultados
    {
        /// <summary>
        /// Declared non-nullable, yet the constructor assigns its argument without a check, so a
        /// null array passed in is kept.
        /// </summary>
        public Resultados.ResultadosRelacionado[] Resultado { get; init; }
        public int? Pagina_primera { get; init; }
        public int? Pagina_anterior { get; init; }
        public int? Pagina_siguiente { get; init; }
        /// <summary>
        /// Each page number may be null; none is checked against the others here.
        /// </summary>
        public int? Pagina_ultima { get; init; }

        /// <summary>
        /// Keeps the passed array reference, so the caller and this object share one array.
        /// </summary>
        public Resultados (Resultados.ResultadosRelacionado[] p_resultado,
                           int? p_pagina_primera,
                           int? p_pagina_anterior,
                           int? p_pagina_siguiente,
                           int? p_pagina_ultima)
        {
            Resultado = p_resultado;
            Pagina_primera = p_pagina_primera;
            Pagina_anterior = p_pagina_anterior;
            Pagina_siguiente = p_pagina_siguiente;
            Pagina_ultima = p_pagina_ultima;
        }

        /// <summary>
        /// Returns the five values in constructor order for positional deconstruction.
        /// </summary>
        public void Deconstruct (out Resultados.ResultadosRelacionado[] p_resultado,
                                 out int? p_pagina_primera,
                                 out int? p_pagina_anterior,
                                 out int? p_pagina_siguiente,
                                 out int? p_pagina_ultima)
        {
            p_resultado = Resultado;
            p_pagina_primera = Pagina_primera;
            p_pagina_anterior = Pagina_anterior;
            p_pagina_siguiente = Pagina_siguiente;
            p_pagina_ultima = Pagina_ultima;
        }

        public class ResultadosRelacionado
        {
            public string? Gaart_cod { get; init; }
            public string? Gaart_des { get; init; }
            public string? Gaartdes_des { get; init; }
            public decimal? Pr_precio { get; init; }
            public decimal? Descuento { get; init; }
            public decimal? CantidadDisponible { get; init; }
            public string? Disponibilidad { get; init; }
            public DateTime? F_disponible { get; init; }
            public string? Imagen { get; init; }
            public decimal? Pr_neto { get; init; }

            /// <summary>
            /// Copies its ten arguments without validation; the parameter order must match
            /// Deconstruct below.
            /// </summary>
            public ResultadosRelacionado (string? p_gaart_cod,
                                          string? p_gaart_des,
                                          string? p_gaartdes_des,
                                          decimal? p_pr_precio,
                                          decimal? p_descuento,
                                          decimal? p_cantidadDisponible,
                                          string? p_disponibilidad,
                                          DateTime? p_f_disponible,
                                          string? p_imagen,
                                          decimal? p_pr_neto)
            {
                Gaart_cod = p_gaart_cod;
                Gaart_des = p_gaart_des;
                Gaartdes_des = p_gaartdes_des;
                Pr_precio = p_pr_precio;
                Descuento = p_descuento;
                CantidadDisponible = p_cantidadDisponible;
                Disponibilidad = p_disponibilidad;
                F_disponible = p_f_disponible;
                Imagen = p_imagen;
                Pr_neto = p_pr_neto;
            }

            /// <summary>
            /// Mirrors the constructor. Keep both lists aligned, because neighbouring decimal?
            /// positions can swap without a compile error.
            /// </summary>
            public void Deconstruct (out string? p_gaart_cod,
                                     out string? p_gaart_des,
                                     out string? p_gaartdes_des,
                                     out decimal? p_pr_precio,
                                     out decimal? p_descuento,
                                     out decimal? p_cantidadDisponible,
                                     out string? p_disponibilidad,
                                     out DateTime? p_f_disponible,
                                     out string? p_imagen,
                                     out decimal? p_pr_neto)
            {
                p_gaart_cod = Gaart_cod;
                p_gaart_des = Gaart_des;
                p_gaartdes_des = Gaartdes_des;
                p_pr_precio = Pr_precio;
                p_descuento = Descuento;
                p_cantidadDisponible = CantidadDisponible;
                p_disponibilidad = Disponibilidad;
                p_f_disponible = F_disponible;
                p_imagen = Imagen;
                p_pr_neto = Pr_neto;
            }
        }
    }
}
