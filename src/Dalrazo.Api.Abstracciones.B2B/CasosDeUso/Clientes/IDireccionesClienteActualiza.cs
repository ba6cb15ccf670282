/*
 * Declares the contract for updating a customer address. Ejecuta takes group code, customer
 * number, p_emp_cod, a Tipo naming the address kind, and an array of JsonPatchOperacion values,
 * and returns a Direccion. Direccion holds thirteen strings with init-only setters, listed in one
 * order by both its constructor and its Deconstruct.
 */
using Dalrazo.Jsons.Modelos;
using System;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.Clientes;

public interface IDireccionesClienteActualiza
{
  /// <summary>
  /// Here p_emp_cod comes after p_ggclipr_cod, whereas the catalogue and observation contracts put
  /// it before. Callers passing arguments by position must follow this signature.
  /// </summary>
  Direccion Ejecuta(String p_empgrupo_cod, Int32 p_ggclipr_cod, String p_emp_cod, Tipo p_tipo, JsonPatchOperacion[] p_peticion);

  #region "Tipo"
  /// <summary>
  /// Has no Soc member, so this contract can only target the two kinds listed. It is a distinct
  /// type from the Tipo of the other address contracts.
  /// </summary>
  public enum Tipo
  {
    /// <summary>
    /// EnumMember sets the text used by serializers that read this attribute. Renaming the member
    /// Fac leaves the text FAC unchanged, but editing the attribute changes the wire value.
    /// </summary>
    [EnumMember(Value = "FAC")]
    Fac,
    [EnumMember(Value = "ENV")]
    Env
  }
  #endregion

  public class Direccion
  {
    public String Rsocdir_cod { get; init; }
    public String Rsocdir_nom { get; init; }
    public String Dir { get; init; }
    public String Cod_postal { get; init; }
    public String Poblac_cod { get; init; }
    public String Poblac_nom { get; init; }
    public String Provi_cod { get; init; }
    public String Provi_nom { get; init; }
    public String Paises_cod { get; init; }
    public String Paises_nom { get; init; }
    public String Telefono { get; init; }
    /// <summary>
    /// Email is a String here, whereas the Direccion of the create, single-read and list contracts
    /// uses the Email type.
    /// </summary>
    public String Email { get; init; }
    public String Telefax { get; init; }

    #region "Constructor"
    public Direccion(String p_rsocdir_cod,
                     String p_rsocdir_nom,
                     String p_dir,
                     String p_cod_postal,
                     String p_poblac_cod,
                     String p_poblac_nom,
                     String p_provi_cod,
                     String p_provi_nom,
                     String p_paises_cod,
                     String p_paises_nom,
                     String p_telefono,
                     String p_email,
                     String p_telefax)
    {
      Rsocdir_cod = p_rsocdir_cod;
      Rsocdir_nom = p_rsocdir_nom;
      Dir = p_dir;
      Cod_postal = p_cod_postal;
      Poblac_cod = p_poblac_cod;
      Poblac_nom = p_poblac_nom;
      Provi_cod = p_provi_cod;
      Provi_nom = p_provi_nom;
      Paises_cod = p_paises_cod;
      Paises_nom = p_paises_nom;
      Telefono = p_telefono;
      Email = p_email;
      Telefax = p_telefax;
    }
    #endregion
    #region "Deconstructor"
    /// <summary>
    /// Returns the thirteen values in constructor order. Provi_nom sits between Provi_cod and
    /// Paises_cod, so positional callers must keep exactly this sequence.
    /// </summary>
    public void Deconstruct(out String p_rsocdir_cod,
                            out String p_rsocdir_nom,
                            out String p_dir,
                            out String p_cod_postal,
                            out String p_poblac_cod,
                            out String p_poblac_nom,
                            out String p_provi_cod,
                            out String p_provi_nom,
                            out String p_paises_cod,
                            out String p_paises_nom,
                            out String p_telefono,
                            out String p_email,
                            out String p_telefax)
    {
      p_rsocdir_cod = Rsocdir_cod;
      p_rsocdir_nom = Rsocdir_nom;
      p_dir = Dir;
      p_cod_postal = Cod_postal;
      p_poblac_cod = Poblac_cod;
      p_poblac_nom = Poblac_nom;
      p_provi_cod = Provi_cod;
      p_provi_nom = Provi_nom;
      p_paises_cod = Paises_cod;
      p_paises_nom = Paises_nom;
      p_telefono = Telefono;
      p_email = Email;
      p_telefax = Telefax;
    }
    #endregion
  }
}
