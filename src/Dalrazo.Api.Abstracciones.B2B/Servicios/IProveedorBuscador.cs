/*
 * Supplies search indexes: all of them, or one per group, company and culture.
 */
namespace Dalrazo.Api.Abstracciones.B2B.Servicios;

public interface IProveedorBuscador
{
  IBuscador[] DameIndices();
  IBuscador DameIndice(String p_empgrupo_cod, String p_emp_cod, String p_cultureInfo);
}
