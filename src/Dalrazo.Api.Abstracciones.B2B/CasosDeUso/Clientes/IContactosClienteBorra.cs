namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.Clientes;

/// <summary>
/// El ejecuta borra el contacto de un cliente.
/// Excepciones:
/// -AppLogicaExcepcion.
/// </summary>
public interface IContactosClienteBorra
{
    /// <summary>
    /// The contact is identified by type code and name, not by a numeric id.
    /// </summary>
    void Ejecuta(string p_empgrupo_cod, int p_ggclipr_cod, string p_contactip_cod, string p_nombre);
}
