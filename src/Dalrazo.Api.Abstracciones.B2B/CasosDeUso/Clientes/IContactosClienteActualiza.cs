/*
 * Declares the contract for updating one customer contact. Ejecuta names the contact by group
 * code, customer number, p_contactip_cod and name, takes the change as an array of
 * JsonPatchOperacion values, and returns the contact as a Contacto with init-only properties and
 * matching constructor and Deconstruct.
 */
using Dalrazo.Jsons.Modelos;
using Dalrazo.Modelos;
using System;
using System.Text.Json.Serialization;

namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.Clientes;

public interface IContactosClienteActualiza
{
  Contacto Ejecuta(String p_empgrupo_cod, Int32 p_ggclipr_cod, String p_contactip_cod, String p_nombre, JsonPatchOperacion[] p_peticion);

  public class Contacto
  {
    public String Contactip_cod { get; init; }
    public String Nombre { get; init; }
    public String Telefono { get; init; }
    /// <summary>
    /// Typed as Email rather than String, unlike the Contacto of the single-read and list
    /// contracts, so values of the two Contacto classes cannot be assigned to each other directly.
    /// </summary>
    public Email Email { get; init; }

    #region "Constructor"
    public Contacto(String p_contactip_cod,
      String p_nombre,
      String p_telefono,
      Email p_email)
    {
      Contactip_cod = p_contactip_cod;
      Nombre = p_nombre;
      Telefono = p_telefono;
      Email = p_email;
    }
    #endregion
    #region "Deconstructor"
    public void Deconstruct(out String p_contactip_cod,
      out String p_nombre,
      out String p_telefono,
      out Email p_email)
    {
      p_contactip_cod = Contactip_cod;
      p_nombre = Nombre;
      p_telefono = Telefono;
      p_email = Email;
    }
    #endregion
  }
}
