/*
 * Declares a query contract that returns an array of Propuesto entries for one article code and an
 * optional client number, with no paging or filter inputs. Propuesto has the same ten nullable
 * members as IArticulosDameAccesorios.Accesorio and
 * IArticulosDameRelacionados.ResultadosRelacionado, but it is its own type. Its constructor and
 * Deconstruct list those members in one shared order.
 */
namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.Articulos;

public interface IArticulosDamePropuestos
{
    /// <summary>
    /// There is no p_pagina or p_elementos, so the caller cannot limit how many entries come back;
    /// the array length is up to the implementation.
    /// </summary>
    Propuesto[] Ejecuta (
        string? p_empgrupo_cod,
        string? p_emp_cod,
        string? p_gaart_cod,
        int? p_ggclipr_cod);

    public class Propuesto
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
        /// Stores each argument unchanged. A null stays null, and no price or quantity range is
        /// checked.
        /// </summary>
        public Propuesto (string? p_gaart_cod,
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
        /// Returns the ten values in constructor order. Changing one list without the other
        /// misroutes values between same-typed positions.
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
