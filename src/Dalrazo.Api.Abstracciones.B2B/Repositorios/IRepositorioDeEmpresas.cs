/*
 * Declares listing and checking for companies. Lists can be narrowed by an optional user code, a
 * condition and an ordering, and take nullable paging. Checks yield one of three
 * VerificacionEmpresa outcomes.
 */
using Dalrazo.Filtros;

namespace Dalrazo.Api.Abstracciones.B2B.Repositorios;

public interface IRepositorioDeEmpresas
{
   IEnumerable<EmpresaIdioma> DameListaEmpresasCommerce();

   IEnumerable<Empresa> DameLista(
      string? p_usrnom_cod,
      Condicion p_condicion,
      Ordenacion p_orden,
      int? p_pagina,
      int? p_elementos);

   VerificacionEmpresa VerificaGrupoEmpresa(string p_empgrupo_cod);

   VerificacionEmpresa VerificaEmpresa(string p_empgrupo_cod, string p_emp_cod);

   public record EmpresaIdioma(
      string Empgrupo_cod,
      string Emp_cod,
      string CultureInfo);

   public record Empresa(
      string Empgrupo_cod,
      string Empgrupo_nombre,
      string Emp_cod,
      string Emp_nombre);

   /// <summary>
   /// Tells an entry that is missing apart from one that exists but is not allowed.
   /// </summary>
   public enum VerificacionEmpresa
   {
      Ok,
      NoExiste,
      NoPermitido
   }
}
