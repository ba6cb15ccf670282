/*
 * Declares the contract for listing catalogue articles. A single Ejecuta call takes group, company
 * and customer codes, a Condicion filter, an Ordenacion, optional paging values and a
 * FormatoImagen, and returns an array of Articulo. Articulo is a data carrier with init-only
 * properties. Its constructor and its Deconstruct list the same 22 values in the same order, so
 * positional creation and positional deconstruction round-trip.
 */
using Dalrazo.Filtros;
using System;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.Catalogo;

public interface ICatalogoDameArticulos
{
  /// <summary>
  /// p_pagina and p_elementos are nullable, so a caller can leave paging unset. The interface fixes
  /// no default or range for them. The result is a plain array rather than a single record, and
  /// p_formatoImagen travels with the filter and order into the implementing class.
  /// </summary>
  Articulo[] Ejecuta(
    String p_empgrupo_cod,
    String p_emp_cod,
    Int32 p_ggclipr_cod,
    Condicion p_filtros,
    Ordenacion p_orden,
    Int32? p_pagina,
    Int32? p_elementos,
    FormatoImagen p_formatoImagen
  );

  #region "FormatoImagen"
  /// <summary>
  /// Nested in the interface, so callers write ICatalogoDameArticulos.FormatoImagen. Each member
  /// name equals its EnumMember value, so the C# name and the serialized text are the same for both
  /// members.
  /// </summary>
  public enum FormatoImagen
  {
    [EnumMember(Value = "L")]
    L,
    [EnumMember(Value = "F")]
    F
  }
  #endregion

  public class Articulo
  {
    public String Gaart_cod { get; init; }
    public String Gaart_des { get; init; }
    public String Gaartdes_des { get; init; }
    /// <summary>
    /// The price and quantity fields are Decimal? rather than Decimal. A value that is not supplied
    /// therefore stays null instead of reading as 0, and code that sums or compares these fields
    /// has to handle null.
    /// </summary>
    public Decimal? Pr_precio { get; init; }
    public Decimal? Descuento { get; init; }
    public Decimal? CantidadDisponible { get; init; }
    public String Disponibilidad { get; init; }
    /// <summary>
    /// Also nullable, so a missing date stays null and is distinct from default(DateTime).
    /// </summary>
    public DateTime? F_disponible { get; init; }
    public String Imagen { get; init; }
    public Decimal? CantidadVendida { get; init; }
    public String Color { get; init; }
    public String ColorRGB { get; init; }
    public String Talla { get; init; }
    public String ClasifProd1 { get; init; }
    public String ClasifProd2 { get; init; }
    public String ClasifProd3 { get; init; }
    public String ClasifProd4 { get; init; }
    public String ClasifProd5 { get; init; }
    public String Monedas_cod { get; init; }
    public String Monedas_des { get; init; }
    public String Monedas_iso { get; init; }
    public Decimal? Pr_neto { get; init; }

    #region "Constructor"
    /// <summary>
    /// Every property is assigned once from the parameter of the same name, with no validation, so
    /// null strings and null amounts pass straight through. Because the properties are init-only,
    /// they can change after this call only inside an object initializer attached to the same new
    /// expression.
    /// </summary>
    public Articulo(String p_gaart_cod,
                    String p_gaart_des,
                    String p_gaartdes_des,
                    Decimal? p_pr_precio,
                    Decimal? p_descuento,
                    Decimal? p_cantidadDisponible,
                    String p_disponibilidad,
                    DateTime? p_f_disponible,
                    String p_imagen,
                    Decimal? p_cantidadVendida,
                    String p_color,
                    String p_colorRGB,
                    String p_talla,
                    String p_clasifProd1,
                    String p_clasifProd2,
                    String p_clasifProd3,
                    String p_clasifProd4,
                    String p_clasifProd5,
                    String p_monedas_cod,
                    String p_monedas_des,
                    String p_monedas_iso,
                    Decimal? p_pr_neto)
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
      CantidadVendida = p_cantidadVendida;
      Color = p_color;
      ColorRGB = p_colorRGB;
      Talla = p_talla;
      ClasifProd1 = p_clasifProd1;
      ClasifProd2 = p_clasifProd2;
      ClasifProd3 = p_clasifProd3;
      ClasifProd4 = p_clasifProd4;
      ClasifProd5 = p_clasifProd5;
      Monedas_cod = p_monedas_cod;
      Monedas_des = p_monedas_des;
      Monedas_iso = p_monedas_iso;
      Pr_neto = p_pr_neto;
    }
    #endregion
    #region "Deconstructor"
    /// <summary>
    /// Mirrors the constructor's order exactly. If a property is added or reordered, both lists
    /// must change together. Otherwise a positional deconstruction can silently shift values of the
    /// same type, for example Gaart_des and Gaartdes_des, without a compile error.
    /// </summary>
    public void Deconstruct(out String p_gaart_cod, 
                            out String p_gaart_des, 
                            out String p_gaartdes_des, 
                            out Decimal? p_pr_precio, 
                            out Decimal? p_descuento, 
                            out Decimal? p_cantidadDisponible, 
                            out String p_disponibilidad, 
                            out DateTime? p_f_disponible, 
                            out String p_imagen, 
                            out Decimal? p_cantidadVendida, 
                            out String p_color, 
                            out String p_colorRGB, 
                            out String p_talla, 
                            out String p_clasifProd1, 
                            out String p_clasifProd2, 
                            out String p_clasifProd3, 
                            out String p_clasifProd4, 
                            out String p_clasifProd5, 
                            out String p_monedas_cod, 
                            out String p_monedas_des, 
                            out String p_monedas_iso, 
                            out Decimal? p_pr_neto)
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
      p_cantidadVendida = CantidadVendida;
      p_color = Color;
      p_colorRGB = ColorRGB;
      p_talla = Talla;
      p_clasifProd1 = ClasifProd1;
      p_clasifProd2 = ClasifProd2;
      p_clasifProd3 = ClasifProd3;
      p_clasifProd4 = ClasifProd4;
      p_clasifProd5 = ClasifProd5;
      p_monedas_cod = Monedas_cod;
      p_monedas_des = Monedas_des;
      p_monedas_iso = Monedas_iso;
      p_pr_neto = Pr_neto;
    }
    #endregion
  }
}
