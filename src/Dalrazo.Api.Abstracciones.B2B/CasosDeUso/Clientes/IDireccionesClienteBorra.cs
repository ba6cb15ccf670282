using System.Runtime.Serialization;

namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.Clientes;

/// <summary>
/// El ejecuta borra la dirección de un cliente.
/// Excepciones:
/// -AppLogicaExcepcion.
/// </summary>
public interface IDireccionesClienteBorra
{
    void Ejecuta(string p_empgrupo_cod, int p_ggclipr_cod, string p_emp_cod, Tipo p_tipo);

    /// <summary>
    /// Fac is explicitly 0, so an unset Tipo value means Fac.
    /// </summary>
    public enum Tipo
    {
        [EnumMember(Value = "FAC")]
        Fac = 0,
        [EnumMember(Value = "ENV")]
        Env = 1,
    }
}
