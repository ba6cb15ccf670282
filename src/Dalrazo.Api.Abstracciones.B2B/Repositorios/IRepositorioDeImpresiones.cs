/*
 * Looks up a report template from company group, company, module, document type and option; the
 * returned PlantillaInforme may be null.
 */
namespace Dalrazo.Api.Abstracciones.B2B.Repositorios;

public interface IRepositorioDeImpresiones
{
  public record Plantilla(string? PlantillaInforme);

  Plantilla DameInforme(
    string p_empgrupo_cod,
    string p_emp_cod,
    string p_modulo,
    string p_tipoDocumento,
    string p_opcion);
}
