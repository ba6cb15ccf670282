/*
 * Declares the contract for a sales forecast of one article for one customer. Ejecuta takes group,
 * company, customer and article codes and returns a single Articulo. That Articulo holds yearly
 * figures, percentages and an image string, plus two arrays of nested records. The monthly records
 * carry actual sale, prediction, lower and upper band, and trend. The yearly records carry only
 * prediction and bands. Every class pairs a positional constructor with a Deconstruct in the same
 * order.
 */
using System;
using System.Text.Json.Serialization;

namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.Clientes;

public interface IConsumosPrediceVentas
{
  /// <summary>
  /// Returns one object rather than an array, and unlike the list contracts it takes no filter,
  /// order or paging argument.
  /// </summary>
  Articulo Ejecuta(String p_empgrupo_cod, String p_emp_cod, Int32 p_ggclipr_cod, String p_gaart_cod);

  public class Articulo
  {
    /// <summary>
    /// These figures are non-nullable Decimal. An absent value can only be represented as 0, which
    /// a caller cannot tell apart from a real zero.
    /// </summary>
    public Decimal VentaAnual { get; init; }
    public Decimal PrediccionAnual { get; init; }
    public Decimal PorcentajeVtaCliente { get; init; }
    public Decimal PorcentajeIncremento { get; init; }
    public String Imagen { get; init; }
    /// <summary>
    /// Both arrays are stored as the references passed in. Nothing copies or checks them, so a null
    /// array stays null, and later writes to the array's elements are visible through this object.
    /// </summary>
    public ArticuloPrediccionesMensuales[] PrediccionesMensuales { get; init; }
    public ArticuloPrediccionesAnuales[] PrediccionesAnuales { get; init; }

    #region "Constructor"
    public Articulo(Decimal p_ventaAnual,
                    Decimal p_prediccionAnual,
                    Decimal p_porcentajeVtaCliente,
                    Decimal p_porcentajeIncremento,
                    String p_imagen,
                    ArticuloPrediccionesMensuales[] p_prediccionesMensuales,
                    ArticuloPrediccionesAnuales[] p_prediccionesAnuales)
    {
      VentaAnual = p_ventaAnual;
      PrediccionAnual = p_prediccionAnual;
      PorcentajeVtaCliente = p_porcentajeVtaCliente;
      PorcentajeIncremento = p_porcentajeIncremento;
      Imagen = p_imagen;
      PrediccionesMensuales = p_prediccionesMensuales;
      PrediccionesAnuales = p_prediccionesAnuales;
    }
    #endregion
    #region "Deconstructor"
    /// <summary>
    /// Seven outputs in constructor order. The two arrays come out as the same references the
    /// object holds, not as copies.
    /// </summary>
    public void Deconstruct(out Decimal p_ventaAnual,
                            out Decimal p_prediccionAnual,
                            out Decimal p_porcentajeVtaCliente,
                            out Decimal p_porcentajeIncremento,
                            out String p_imagen,
                            out ArticuloPrediccionesMensuales[] p_prediccionesMensuales,
                            out ArticuloPrediccionesAnuales[] p_prediccionesAnuales)
    {
      p_ventaAnual = VentaAnual;
      p_prediccionAnual = PrediccionAnual;
      p_porcentajeVtaCliente = PorcentajeVtaCliente;
      p_porcentajeIncremento = PorcentajeIncremento;
      p_imagen = Imagen;
      p_prediccionesMensuales = PrediccionesMensuales;
      p_prediccionesAnuales = PrediccionesAnuales;
    }
    #endregion

    /// <summary>
    /// Nested inside Articulo, so its full name is
    /// IConsumosPrediceVentas.Articulo.ArticuloPrediccionesMensuales.
    /// </summary>
    public class ArticuloPrediccionesMensuales
    {
      public DateTime Fecha { get; init; }
      public Decimal Venta { get; init; }
      public Decimal Prediccion { get; init; }
      /// <summary>
      /// The two bands are independent values. Nothing here enforces Banda_inferior &lt;=
      /// Prediccion &lt;= Banda_superior, so a consumer that needs that order must check it.
      /// </summary>
      public Decimal Banda_inferior { get; init; }
      public Decimal Banda_superior { get; init; }
      public Decimal Tendencia { get; init; }

      #region "Constructor"
      public ArticuloPrediccionesMensuales(DateTime p_fecha,
                                           Decimal p_venta,
                                           Decimal p_prediccion,
                                           Decimal p_banda_inferior,
                                           Decimal p_banda_superior,
                                           Decimal p_tendencia)
      {
        Fecha = p_fecha;
        Venta = p_venta;
        Prediccion = p_prediccion;
        Banda_inferior = p_banda_inferior;
        Banda_superior = p_banda_superior;
        Tendencia = p_tendencia;
      }
      #endregion
      #region "Deconstructor"
      public void Deconstruct(out DateTime p_fecha,
                              out Decimal p_venta,
                              out Decimal p_prediccion,
                              out Decimal p_banda_inferior,
                              out Decimal p_banda_superior,
                              out Decimal p_tendencia)
      {
        p_fecha = Fecha;
        p_venta = Venta;
        p_prediccion = Prediccion;
        p_banda_inferior = Banda_inferior;
        p_banda_superior = Banda_superior;
        p_tendencia = Tendencia;
      }
      #endregion
    }

    /// <summary>
    /// The same shape as the monthly record without Venta and Tendencia, so a yearly point has only
    /// a date, a prediction and its two bands.
    /// </summary>
    public class ArticuloPrediccionesAnuales
    {
      public DateTime Fecha { get; init; }
      public Decimal Prediccion { get; init; }
      public Decimal Banda_inferior { get; init; }
      public Decimal Banda_superior { get; init; }

      #region "Constructor"
      public ArticuloPrediccionesAnuales(DateTime p_fecha,
                                         Decimal p_prediccion,
                                         Decimal p_banda_inferior,
                                         Decimal p_banda_superior)
      {
        Fecha = p_fecha;
        Prediccion = p_prediccion;
        Banda_inferior = p_banda_inferior;
        Banda_superior = p_banda_superior;
      }
      #endregion
      #region "Deconstructor"
      /// <summary>
      /// Matches the constructor order, which allows foreach (var (fecha, pred, inf, sup) in
      /// articulo.PrediccionesAnuales) over the yearly array.
      /// </summary>
      public void Deconstruct(out DateTime p_fecha,
                              out Decimal p_prediccion,
                              out Decimal p_banda_inferior,
                              out Decimal p_banda_superior)
      {
        p_fecha = Fecha;
        p_prediccion = Prediccion;
        p_banda_inferior = Banda_inferior;
        p_banda_superior = Banda_superior;
      }
      #endregion
    }
  }
}
