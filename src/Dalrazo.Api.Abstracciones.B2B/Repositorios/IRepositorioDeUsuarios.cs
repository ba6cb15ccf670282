/*
 * Declares user storage keyed by email: one user, a filtered and ordered list, per-client lists,
 * and create, patch and delete.
 */
using Dalrazo.Filtros;
using Dalrazo.Jsons.Modelos;

namespace Dalrazo.Api.Abstracciones.B2B.Repositorios;

public interface IRepositorioDeUsuarios {
  public record Usuario (
    string Email,
    string Tip_user,
    int? Xxx_cod,
    string Usrnom_cod,
    string Nombre,
    string Empgrupo_cod,
    string Empgrupo_nom,
    string Emp_cod,
    string Emp_nom,
    string Idiomas_cod,
    string Idiomas_des,
    string Culture_info
  );

  Usuario DameUsuario(string p_email);

  /// <summary>
  /// The page number and page size are nullable, so either one may be left unset.
  /// </summary>
  ListadoPaginado<Usuario> DameLista(
    Condicion p_condicion,
    Ordenacion p_orden,
    int? p_pagina,
    int? p_elementos
  );

  /// <summary>
  /// Every write method here also takes a module argument alongside the email.
  /// </summary>
  void CreaUsuario(
    string p_email, 
    string p_modulo, 
    string p_empgrupo_cod,
    string p_emp_cod, 
    string p_tip_user, 
    int? p_xxx_cod,
    string p_usrnom_cod
  );

  void ActualizaUsuario(
    string p_email,
    string p_modulo,
    params JsonPatchOperacion[] p_valores
  );

  void BorraUsuario(string p_email, string p_modulo);

  /// <summary>
  /// Changes arrive as JSON Patch operations, as in ActualizaUsuario.
  /// </summary>
  void ActualizaYo(string p_email, string p_modulo, params JsonPatchOperacion[] p_valores);

  IEnumerable<Usuario> DameListaUsuariosXCliente(string p_tip_user, int p_ggclipr_cod);
}
