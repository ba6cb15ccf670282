/*
 * Declares lookups for document lines and document header codes. Every call is keyed by a group
 * code and a company code, and line lookups also take a numeric code and a date. Line lookups
 * return a LineaValida with all fields nullable. The three header lookups return a
 * ResultadoValidacion that pairs an optional description with an Ok flag.
 */
using Dalrazo.Api.Abstracciones.B2B.Modelos;

namespace Dalrazo.Api.Abstracciones.B2B.Repositorios;

public interface IRepositorioDeDocumentos
{
   /// <summary>
   /// Takes the quantity as nullable, whereas DamePrecioLinea requires one, and returns a whole
   /// LineaValida rather than only a price.
   /// </summary>
   LineaValida DameDatosLinea(string p_empgrupo_cod,
                          string p_emp_cod,
                          int p_ggclipr_cod,
                          DateTime p_fecha,
                          string p_gaart_cod,
                          decimal? p_c_uni1);

   /// <summary>
   /// The nullable return lets an implementation yield no price at all.
   /// </summary>
   decimal? DamePrecioLinea(string p_empgrupo_cod,
                            string p_emp_cod,
                            int p_ggclipr_cod,
                            DateTime p_fecha,
                            string p_gaart_cod,
                            decimal p_c_uni1);

   /// <summary>
   /// Takes the whole line as IDocumentoLinea instead of a separate code and quantity.
   /// </summary>
   LineaValida DameDatosLineaFechaDocumento(string p_empgrupo_cod,
                                            string p_emp_cod,
                                            int p_ggclipr_cod,
                                            DateTime p_fecha,
                                            IDocumentoLinea p_linea);
   
   /// <summary>
   /// Adds the document type, its second code and the document number, which ties the lookup to one
   /// existing document.
   /// </summary>
   LineaValida DameDatosLineaEdicionFechaDocumento(string p_empgrupo_cod,
                                                  string p_emp_cod,
                                                  string p_tipo,
                                                  string p_ggxxxtip_cod,
                                                  int p_docum,
                                                  int p_ggclipr_cod,
                                                  DateTime p_fecha,
                                                  IDocumentoLinea p_linea);
   
   ResultadoValidacion DameDatosModoEnvio(string p_empgrupo_cod,
                                          string p_emp_cod,
                                          string p_ggmenvio_cod);

   ResultadoValidacion DameDatosTipoEstado(string p_empgrupo_cod,
                                           string p_emp_cod,
                                           string p_ggestado_cod);
   
   ResultadoValidacion DameDatosTipoDocum(string p_empgrupo_cod,
                                          string p_emp_cod,
                                          string p_tipo,
                                          string p_ggxxxtip_cod);
   /// <summary>
   /// Every field is nullable, so callers must handle results that fill only some of them.
   /// </summary>
   public record LineaValida(string? Gaart_cod,
                             string? Descrip,
                             string? Gaalmnom_cod,
                             string? Gaalmnom_des,
                             decimal? Pr_precio,
                             DateTime? F_entrprev);

   public record ResultadoValidacion(string? Descrip,
                                     bool Ok);
}
