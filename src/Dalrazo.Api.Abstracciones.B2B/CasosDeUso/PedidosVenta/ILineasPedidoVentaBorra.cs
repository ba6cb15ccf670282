/*
 * Declares removal of one sales order line, keyed down to its line number.
 */
namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.PedidosVenta;

public interface ILineasPedidoVentaBorra
{
  void Ejecuta
  (
    String p_empgrupo_cod,
    String p_emp_cod,
    String p_ggpedtip_cod,
    Int32 p_n_pedido,
    Int32 p_n_lin);
}
