namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.Buscador;

/// <summary>
/// El ejecuta resetea la consulta del buscador para un usuario determinado. Hay que llamarlo antes de realizar una consulta
/// en el buscador, para inicializar dicho buscador
/// Excepciones:
/// -AppUsuarioExcepcion
/// </summary>
public interface IBuscadorVentaCrea
{
    /// <summary>
    /// Takes no parameters, so the user is not passed in explicitly.
    /// </summary>
    void Ejecuta();
}
