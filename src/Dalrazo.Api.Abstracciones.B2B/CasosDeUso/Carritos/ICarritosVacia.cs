using Dalrazo.Modelos;

namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.Carritos;

/// <summary>
/// El ejecuta vacía el carrito.
/// Excepciones:
/// -AppUsuarioExcepcion
/// -AppNoEncontradoExcepcion
/// -AppException
/// </summary>
public interface ICarritosVacia
{
    /// <summary>
    /// The cart is located by company group, company and IdUsuario together.
    /// </summary>
    void Ejecuta(string p_empgrupo_cod, string p_emp_cod, IdUsuario p_id);
}
