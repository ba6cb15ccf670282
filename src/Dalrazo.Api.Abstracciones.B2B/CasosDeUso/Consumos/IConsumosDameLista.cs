/*
 * Declares the contract for listing a client's consumed articles as a paged, filtered and sorted
 * result, with the types that carry it. Ejecuta takes company group, company, client, an optional
 * date range, an image format, filter and sort objects, and optional page and page-size values,
 * and returns Resultados. Resultados pairs an array of ResultadosArticulo with four optional page
 * numbers. Each row has the same 25 values, in the same order and types, as
 * IConsumosDameFicha.Articulo. Every type offers positional construction and a Deconstruct in
 * matching order.
 */
#nullable enable

using System.Runtime.Serialization ;

namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.Consumos;

using Dalrazo.Filtros ;

/// <summary>
/// Condicion and Ordenacion here come through the Dalrazo.Filtros import placed after the namespace
/// line. No nested Condicion exists in this interface, so unlike IClientesDameLista there is only
/// one type with that name in scope.
/// </summary>
public interface IConsumosDameLista {
   /// <summary>
   /// p_formatoImagen is this interface's own FormatoImagen, not the one in IConsumosDameFicha.
   /// p_pagina and p_elementos may be null, and their meaning is left to the implementation.
   /// </summary>
   Resultados Ejecuta(string p_empgrupo_cod, string p_emp_cod, int p_ggclipr_cod, DateTime? p_f_consumo_des
                     , DateTime? p_f_consumo_has, FormatoImagen p_formatoImagen, Condicion p_filtros, Ordenacion p_orden
                     , int?   p_pagina         , int? p_elementos );

   /// <summary>
   /// The primary-constructor parameters only seed the init properties. This is the same shape as
   /// Resultados in IClientesDameLista, but it holds article rows.
   /// </summary>
   public class Resultados ( Resultados.ResultadosArticulo[] p_resultado
                           , int?               p_pagina_primera
                           , int?               p_pagina_anterior
                           , int?               p_pagina_siguiente
                           , int?               p_pagina_ultima ) {
      /// <summary>
      /// The array is kept by reference, so null or empty is accepted and its elements stay
      /// replaceable after construction.
      /// </summary>
      public ResultadosArticulo[] Resultado { get; init; } = p_resultado;

      /// <summary>
      /// The four page numbers are all int?. For example, new Resultados(filas, 1, 3, 5, 8) stores
      /// 3 as Pagina_anterior and 5 as Pagina_siguiente, and swapping those two arguments would
      /// still compile.
      /// </summary>
      public int? Pagina_primera { get; init; } = p_pagina_primera;
      public int? Pagina_anterior { get; init; } = p_pagina_anterior;
      public int? Pagina_siguiente { get; init; } = p_pagina_siguiente;
      public int? Pagina_ultima { get; init; } = p_pagina_ultima;
      
      /// <summary>
      /// The out order mirrors the constructor, so var (filas, primera, anterior, siguiente,
      /// ultima) = r yields the values in the order they were passed.
      /// </summary>
      public void Deconstruct ( out ResultadosArticulo[] p_resultado
                              , out int?                 p_pagina_primera
                              , out int?                 p_pagina_anterior
                              , out int?                 p_pagina_siguiente
                              , out int?                 p_pagina_ultima ) 
      {
         p_resultado       = Resultado;
         p_pagina_primera  = Pagina_primera;
         p_pagina_anterior = Pagina_anterior;
         p_pagina_siguiente= Pagina_siguiente;
         p_pagina_ultima   = Pagina_ultima;
      }
      /// <summary>
      /// Row type with an explicit constructor that assigns every property, so the non-nullable
      /// strings, decimals and the DateTime are always set through it.
      /// </summary>
      public class ResultadosArticulo {
         /// <summary>
         /// Gaart_cod through F_ult_consumo, plus Mes_mov, are non-nullable, and the rest may be
         /// null. Nullable annotations are compile-time only, so a null passed to a string
         /// parameter is stored as is.
         /// </summary>
         public string  Gaart_cod                { get; init; }
         public string  Gaart_des                { get; init; }
         public string  Gaartdes_des             { get; init; }
         public decimal Pr_precio_ult_consumo    { get; init; }
         public decimal Cantidad_ult_consumo     { get; init; }
         public decimal Cantidad_total           { get; init; }
         public string  Ggalbtip_cod_ult_consumo { get; init; }
         public decimal N_albaran_ult_consumo    { get; init; }
         public DateTime F_ult_consumo           { get; init; }
         /// <summary>
         /// CantidadDisponible is decimal?, unlike the three non-nullable decimals above, so a
         /// missing figure stays null instead of becoming 0.
         /// </summary>
         public decimal?  CantidadDisponible     { get; init; }
         public string?  Disponibilidad          { get; init; }
         public DateTime? F_disponible           { get; init; }
         public string?  Imagen                  { get; init; }
         public string?  Color                   { get; init; }
         public string?  ColorRGB                { get; init; }
         public string?  Talla                   { get; init; }
         public string?  ClasifProd1             { get; init; }
         public string?  ClasifProd2             { get; init; }
         public string?  ClasifProd3             { get; init; }
         public string?  ClasifProd4             { get; init; }
         public string?  ClasifProd5             { get; init; }
         public string?  Monedas_cod             { get; init; }
         public string?  Monedas_des             { get; init; }
         public string?  Monedas_iso             { get; init; }
         public int      Mes_mov                 { get; init; }

         /// <summary>
         /// The parameter list matches the primary constructor of IConsumosDameFicha.Articulo one
         /// for one. The values deconstructed from an Articulo can therefore be passed here in the
         /// same order.
         /// </summary>
         public ResultadosArticulo ( string p_gaart_cod
                                   , string p_gaart_des
                                   , string p_gaartdes_des
                                   , decimal p_pr_precio_ult_consumo
                                   , decimal p_cantidad_ult_consumo
                                   , decimal p_cantidad_total
                                   , string p_ggalbtip_cod_ult_consumo
                                   , decimal p_n_albaran_ult_consumo
                                   , DateTime p_f_ult_consumo
                                   , decimal? p_cantidadDisponible
                                   , string? p_disponibilidad
                                   , DateTime? p_f_disponible
                                   , string? p_imagen
                                   , string? p_color
                                   , string? p_colorRGB
                                   , string? p_talla
                                   , string? p_clasifProd1
                                   , string? p_clasifProd2
                                   , string? p_clasifProd3
                                   , string? p_clasifProd4
                                   , string? p_clasifProd5
                                   , string? p_monedas_cod
                                   , string? p_monedas_des
                                   , string? p_monedas_iso
                                   , int p_mes_mov) {
               Gaart_cod = p_gaart_cod;
               Gaart_des = p_gaart_des;
               Gaartdes_des = p_gaartdes_des;
               Pr_precio_ult_consumo = p_pr_precio_ult_consumo;
               Cantidad_ult_consumo = p_cantidad_ult_consumo;
               Cantidad_total = p_cantidad_total;
               Ggalbtip_cod_ult_consumo = p_ggalbtip_cod_ult_consumo;
               N_albaran_ult_consumo = p_n_albaran_ult_consumo;
               F_ult_consumo = p_f_ult_consumo;
               CantidadDisponible = p_cantidadDisponible;
               Disponibilidad = p_disponibilidad;
               F_disponible = p_f_disponible;
               Imagen = p_imagen;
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
               Mes_mov = p_mes_mov;
         }

         /// <summary>
         /// Mirrors the constructor order. Adjacent outs of the same type, like the five ClasifProd
         /// strings, would compile even if reordered, so both lists must change together.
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
   }

   /// <summary>
   /// Repeats the L and F members and EnumMember texts of IConsumosDameFicha.FormatoImagen, but it
   /// is a distinct type. Moving a value between the two use cases needs an explicit cast, which
   /// maps by underlying value: L is 0 and F is 1 in both.
   /// </summary>
   public enum FormatoImagen { 
      [EnumMember(Value="L")]
      L,
      [EnumMember(Value="F")]
      F
   }
   
}
