using Dalrazo.Modelos;

namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.Carritos;

/// <summary>
/// El ejecuta elimina un artículo del carrito.
/// Excepciones:
/// -AppUsuarioExcepcion
/// -AppNoEncontradoExcepcion
/// -AppException
/// </summary>
public interface IItemsCarritoElimina
{
    /// <summary>
    /// p_n_item picks the item within the cart found by the other three arguments.
    /// </summary>
    void Ejecuta(string p_empgrupo_cod, string p_emp_cod, IdUsuario p_id, int p_n_item);
}
