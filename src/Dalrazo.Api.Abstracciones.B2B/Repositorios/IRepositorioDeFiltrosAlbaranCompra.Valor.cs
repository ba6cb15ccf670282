/*
 * Declares Valor, the element type returned by DameEstados, DameTipos and DameValores.
 */
namespace Dalrazo.Api.Abstracciones.B2B.Repositorios
{
    public partial interface IRepositorioDeFiltrosAlbaranCompra
    {
        public record Valor(string Cod, string Descrip, string Padre);
    }
}
