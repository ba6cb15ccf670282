/*
 * Declares the contract for listing a customer's observations with a Condicion filter, an
 * Ordenacion and optional paging. It returns an array of Observacion shaped like the one from the
 * update contract but declared as a separate type.
 */
using Dalrazo.Filtros;
using System;
using System.Text.Json.Serialization;

namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.Clientes;

public interface IObservacionesClienteDameLista
{
  /// <summary>
  /// p_emp_cod is required here, unlike in the contact list. p_pagina and p_elementos are nullable,
  /// and the interface fixes no default for them.
  /// </summary>
  Observacion[] Ejecuta(String p_empgrupo_cod, String p_emp_cod, Int32 p_ggclipr_cod, Condicion p_filtros, Ordenacion p_orden, Int32? p_pagina, Int32? p_elementos);

  public class Observacion
  {
    public String Ggobstip_cod { get; init; }
    public String Descrip { get; init; }
    public String Comentario { get; init; }

    #region "Constructor"
    public Observacion(String p_ggobstip_cod,
                       String p_descrip,
                       String p_comentario)
    {
      Ggobstip_cod = p_ggobstip_cod;
      Descrip = p_descrip;
      Comentario = p_comentario;
    }
    #endregion
    #region "Deconstructor"
    public void Deconstruct(out String p_ggobstip_cod,
                            out String p_descrip,
                            out String p_comentario)
    {
      p_ggobstip_cod = Ggobstip_cod;
      p_descrip = Descrip;
      p_comentario = Comentario;
    }
    #endregion
  }
}
