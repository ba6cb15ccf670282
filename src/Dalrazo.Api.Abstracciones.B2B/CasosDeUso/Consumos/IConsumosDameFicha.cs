/*
 * Declares the contract for fetching one article's detail for a client within an optional date
 * range, along with the result type and the image-format choice it takes. Ejecuta receives company
 * group, company, client, dates, article code and a FormatoImagen, and returns an Articulo.
 * Articulo is built through a primary constructor with init properties, and taken apart through a
 * Deconstruct in the same 25-value order.
 */
#nullable enable

using System.Runtime.Serialization ;

namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.Consumos;

public interface IConsumosDameFicha {
   /// <summary>
   /// p_ggclipr_cod is a non-nullable int while both dates are DateTime?, so a caller may leave
   /// either end of the range open. What an open end means is decided by the implementation.
   /// </summary>
   Articulo Ejecuta(string p_empgrupo_cod, string p_emp_cod, int p_ggclipr_cod, DateTime? p_f_consumo_des
                   , DateTime? p_f_consumo_has, string p_gaart_cod, FormatoImagen p_formatoImagen);

   /// <summary>
   /// The primary-constructor parameters only seed the init properties, and an object initializer
   /// can still overwrite them at creation. Nothing validates quantities, prices or dates.
   /// </summary>
   public class Articulo ( string p_gaart_cod, string p_gaart_des, string p_gaartdes_des, decimal p_pr_precio_ult_consumo
                         , decimal p_cantidad_ult_consumo, decimal p_cantidad_total, string p_ggalbtip_cod_ult_consumo, decimal p_n_albaran_ult_consumo
                         , DateTime p_f_ult_consumo, decimal? p_cantidadDisponible, string? p_disponibilidad, DateTime? p_f_disponible, string? p_imagen, string? p_color
                         , string? p_colorRGB, string? p_talla, string? p_clasifProd1, string? p_clasifProd2, string? p_clasifProd3, string? p_clasifProd4, string? p_clasifProd5
                         , string? p_monedas_cod, string? p_monedas_des, string? p_monedas_iso, int p_mes_mov) {
      /// <summary>
      /// The first nine values, up to F_ult_consumo, and the final Mes_mov are non-nullable. Every
      /// value from CantidadDisponible to Monedas_iso may be null.
      /// </summary>
      public string  Gaart_cod                { get; init; } = p_gaart_cod;
      public string  Gaart_des                { get; init; } = p_gaart_des;
      public string  Gaartdes_des             { get; init; } = p_gaartdes_des;
      public decimal Pr_precio_ult_consumo    { get; init; } = p_pr_precio_ult_consumo;
      public decimal Cantidad_ult_consumo     { get; init; } = p_cantidad_ult_consumo;
      public decimal Cantidad_total           { get; init; } = p_cantidad_total;
      public string  Ggalbtip_cod_ult_consumo { get; init; } = p_ggalbtip_cod_ult_consumo;
      public decimal N_albaran_ult_consumo    { get; init; } = p_n_albaran_ult_consumo;
      public DateTime F_ult_consumo           { get; init; } = p_f_ult_consumo;
      public decimal?  CantidadDisponible     { get; init; } = p_cantidadDisponible;
      public string?  Disponibilidad          { get; init; } = p_disponibilidad;
      public DateTime? F_disponible           { get; init; } = p_f_disponible;
      public string?  Imagen                  { get; init; } = p_imagen;
      public string?  Color                   { get; init; } = p_color;
      public string?  ColorRGB                { get; init; } = p_colorRGB;
      public string?  Talla                   { get; init; } = p_talla;
      public string?  ClasifProd1             { get; init; } = p_clasifProd1;
      public string?  ClasifProd2             { get; init; } = p_clasifProd2;
      public string?  ClasifProd3             { get; init; } = p_clasifProd3;
      public string?  ClasifProd4             { get; init; } = p_clasifProd4;
      public string?  ClasifProd5             { get; init; } = p_clasifProd5;
      public string?  Monedas_cod             { get; init; } = p_monedas_cod;
      public string?  Monedas_des             { get; init; } = p_monedas_des;
      public string?  Monedas_iso             { get; init; } = p_monedas_iso;
      public int  Mes_mov                     { get; init; } = p_mes_mov;

      /// <summary>
      /// Uses the same 25-value order as the primary constructor. Several adjacent outs share a
      /// type, such as the five ClasifProd strings, so reordering here would still compile and
      /// silently mismatch fields for callers.
      /// </summary>
      public void Deconstruct ( out string p_gaart_cod
                    , out string p_gaart_des
                    , out string p_gaartdes_des
                    , out decimal p_pr_precio_ult_consumo
                    , out decimal p_cantidad_ult_consumo
                    , out decimal p_cantidad_total
                    , out string p_ggalbtip_cod_ult_consumo
                    , out decimal p_n_albaran_ult_consumo
                    , out DateTime p_f_ult_consumo
                    , out decimal? p_cantidadDisponible
                    , out string? p_disponibilidad
                    , out DateTime? p_f_disponible
                    , out string? p_imagen
                    , out string? p_color
                    , out string? p_colorRGB
                    , out string? p_talla
                    , out string? p_clasifProd1
                    , out string? p_clasifProd2
                    , out string? p_clasifProd3
                    , out string? p_clasifProd4
                    , out string? p_clasifProd5
                    , out string? p_monedas_cod
                    , out string? p_monedas_des
                    , out string? p_monedas_iso
                    , out int p_mes_mov) {
            p_gaart_cod = Gaart_cod;
            p_gaart_des = Gaart_des;
            p_gaartdes_des = Gaartdes_des;
            p_pr_precio_ult_consumo = Pr_precio_ult_consumo;
            p_cantidad_ult_consumo = Cantidad_ult_consumo;
            p_cantidad_total = Cantidad_total;
            p_ggalbtip_cod_ult_consumo = Ggalbtip_cod_ult_consumo;
            p_n_albaran_ult_consumo = N_albaran_ult_consumo;
            p_f_ult_consumo = F_ult_consumo;
            p_cantidadDisponible = CantidadDisponible;
            p_disponibilidad = Disponibilidad;
            p_f_disponible = F_disponible;
            p_imagen = Imagen;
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
            p_mes_mov = Mes_mov;
      }
   }

   /// <summary>
   /// This enum is nested in this interface, so it is a separate type from
   /// IConsumosDameLista.FormatoImagen even though both declare L and F. A value of one must be
   /// converted before it can be passed to the other.
   /// </summary>
   public enum FormatoImagen { 
      /// <summary>
      /// EnumMember makes serializers that honour it, such as DataContractSerializer, write the
      /// text L rather than the numeric value 0. Because that text is fixed by the attribute,
      /// renaming the member would not change the serialized value.
      /// </summary>
      [EnumMember(Value="L")]
      L,
      [EnumMember(Value="F")]
      F
   }
}
