/*
 * Declares the contract for getting billing predictions for one client, and the types of the
 * result. Ejecuta takes company group, company and client codes and returns a Cliente. That
 * Cliente holds a percentage, a currency string, a monthly prediction array and a yearly
 * prediction array. Monthly rows carry actual sales and a trend besides the prediction and its two
 * bands, while yearly rows carry only the prediction and bands. Each type stores its constructor
 * arguments as given and offers a Deconstruct in the same order.
 */
namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.Consumos;

/// <summary>
/// No #nullable enable precedes this namespace, so the nullable annotation context for Monedas_iso
/// and the arrays follows the project setting.
/// </summary>
public interface IConsumosPrediceFacturacion {
   Cliente Ejecuta(string p_empgrupo_cod, string p_emp_cod, int p_ggclipr_cod);
   
   /// <summary>
   /// The primary constructor's parameters only seed the init properties. No check relates the
   /// percentage to the predictions or requires the arrays to be non-null or sorted by Fecha.
   /// </summary>
   public class Cliente (decimal p_porcentajeIncremento, string p_monedas_iso, Cliente.ClientePrediccionesMensuales[] p_prediccionesMensuales, Cliente.ClientePrediccionesAnuales[] p_prediccionesAnuales) { 
      public decimal PorcentajeIncremento { get; init; } = p_porcentajeIncremento;
      public string Monedas_iso { get; init; } = p_monedas_iso;
      public ClientePrediccionesMensuales[] PrediccionesMensuales { get; init; } = p_prediccionesMensuales;
      public ClientePrediccionesAnuales[] PrediccionesAnuales { get; init; } = p_prediccionesAnuales;

      public void Deconstruct ( out decimal   p_porcentajeIncremento
                              , out string    p_monedas_iso
                              , out ClientePrediccionesMensuales[] p_prediccionesMensuales
                              , out ClientePrediccionesAnuales[] p_prediccionesAnuales) { 
         p_porcentajeIncremento = PorcentajeIncremento;
         p_monedas_iso = Monedas_iso;
         p_prediccionesMensuales = PrediccionesMensuales;
         p_prediccionesAnuales = PrediccionesAnuales;
      }
      
      
      /// <summary>
      /// One monthly row holding both Venta and Prediccion for the same Fecha, plus Tendencia. No
      /// ordering is enforced between Banda_inferior, Prediccion and Banda_superior, and the
      /// constructor stores whatever it receives.
      /// </summary>
      public class ClientePrediccionesMensuales {
          public DateTime Fecha { get; init; } 
          public decimal Venta { get; init; } 
          public decimal Prediccion { get; init; } 
          public decimal Banda_inferior { get; init; } 
          public decimal Banda_superior { get; init; } 
          public decimal Tendencia { get; init; } 

          public ClientePrediccionesMensuales ( DateTime p_fecha
                                              , decimal p_venta
                                              , decimal p_prediccion
                                              , decimal p_banda_inferior
                                              , decimal p_banda_superior
                                              , decimal p_tendencia ) {
             Fecha = p_fecha;
             Venta = p_venta;
             Prediccion = p_prediccion;
             Banda_inferior = p_banda_inferior;
             Banda_superior = p_banda_superior;
             Tendencia = p_tendencia;
          }

         /// <summary>
         /// The out order matches the constructor. Its five adjacent decimal outs mean a reordering
         /// would compile and swap values silently.
         /// </summary>
         public void Deconstruct ( out DateTime p_fecha
                                 , out decimal p_venta
                                 , out decimal p_prediccion
                                 , out decimal p_banda_inferior
                                 , out decimal p_banda_superior
                                 , out decimal p_tendencia ) { 
            p_fecha = Fecha;
            p_venta = Venta;
            p_prediccion = Prediccion;
            p_banda_inferior = Banda_inferior;
            p_banda_superior = Banda_superior;
            p_tendencia = Tendencia;
         }
      }
      /// <summary>
      /// Yearly row without Venta or Tendencia. Its Deconstruct has four outs, so it cannot be
      /// deconstructed with the six-variable pattern used for monthly rows.
      /// </summary>
      public class ClientePrediccionesAnuales {
         public DateTime Fecha { get; init; } 
         public decimal Prediccion { get; init; } 
         public decimal Banda_inferior { get; init; } 
         public decimal Banda_superior { get; init; } 

         public ClientePrediccionesAnuales ( DateTime p_fecha
                                           , decimal p_prediccion
                                           , decimal p_banda_inferior
                                           , decimal p_banda_superior ) { 
            Fecha = p_fecha;
            Prediccion = p_prediccion;
            Banda_inferior = p_banda_inferior;
            Banda_superior = p_banda_superior;
         }

         public void Deconstruct ( out DateTime p_fecha
                                 , out decimal p_prediccion
                                 , out decimal p_banda_inferior
                                 , out decimal p_banda_superior ) { 
            p_fecha = Fecha;
            p_prediccion = Prediccion;
            p_banda_inferior = Banda_inferior;
            p_banda_superior = Banda_superior;
         }
      }
   }
}
