/*
 * Declares a use case that applies JSON Patch operations and returns the resulting user data as a
 * Yo object. Yo is filled through its twelve-argument constructor and read back through
 * Deconstruct, and both take the same fields in the same order.
 */
using Dalrazo.Jsons.Modelos;
using Dalrazo.Modelos;

namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.Yo;

public interface IYoActualiza {
  /// <summary>
  /// All properties are init-only, so they can be set only by the constructor or by an object
  /// initializer when the object is created.
  /// </summary>
  public class Yo { 
    public IdUsuario Id { get; init; }
    public Email Email { get; init; }
    public string Tip_user { get; init; }
    /// <summary>
    /// Xxx_cod is the only value-type field that is nullable, so callers reading it must handle
    /// null.
    /// </summary>
    public int? Xxx_cod { get; init; }
    public string Nombre { get; init; }
    public string Empgrupo_cod { get; init; }
    public string Empgrupo_nom { get; init; }
    public string Emp_cod { get; init; }
    public string Emp_nom { get; init; }
    public string Idiomas_cod { get; init; }
    public string Idiomas_des { get; init; }
    public string Idioma { get; init; }

    public Yo(
      IdUsuario p_id, 
      Email p_email, 
      string p_tip_user, 
      int? p_xxx_cod, 
      string p_nombre,
      string p_empgrupo_cod,
      string p_empgrupo_nom,
      string p_emp_cod,
      string p_emp_nom,
      string p_idiomas_cod,
      string p_idiomas_des,
      string p_idioma
    ) {
      Id = p_id;
      Email = p_email;
      Tip_user = p_tip_user;
      Xxx_cod = p_xxx_cod;
      Nombre = p_nombre;
      Empgrupo_cod = p_empgrupo_cod;
      Empgrupo_nom = p_empgrupo_nom;
      Emp_cod = p_emp_cod;
      Emp_nom = p_emp_nom;
      Idiomas_cod = p_idiomas_cod;
      Idiomas_des = p_idiomas_des;
      Idioma = p_idioma;
    }

    /// <summary>
    /// Deconstruct enables positional unpacking, for example var (id, email, tipo, cod, nombre, _,
    /// _, _, _, _, _, idioma) = yo. The out parameters mirror the constructor's order, so a field
    /// added to one must go in the same position in the other.
    /// </summary>
    public void Deconstruct(
      out IdUsuario p_id,
      out Email p_email, 
      out string p_tip_user,
      out int? p_xxx_cod,
      out string p_nombre,
      out string p_empgrupo_cod,
      out string p_empgrupo_nom,
      out string p_emp_cod,
      out string p_emp_nom,
      out string p_idiomas_cod,
      out string p_idiomas_des,
      out string p_idioma
    ) {
      p_id = Id; 
      p_email = Email; 
      p_tip_user = Tip_user; 
      p_xxx_cod = Xxx_cod;
      p_nombre = Nombre;
      p_empgrupo_cod = Empgrupo_cod;
      p_empgrupo_nom = Empgrupo_nom;
      p_emp_cod = Emp_cod;
      p_emp_nom = Emp_nom;
      p_idiomas_cod = Idiomas_cod;
      p_idiomas_des = Idiomas_des;
      p_idioma = Idioma;
    }
  }

  /// <summary>
  /// Because of params, callers can pass operations one by one or as an array, and a call with no
  /// arguments receives an empty array.
  /// </summary>
  Yo Ejecuta(params JsonPatchOperacion[] p_peticion);
}
