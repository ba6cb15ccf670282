/*
 * Defines the operation that, for two company codes and a user id, returns one Carrito record with
 * currency values and totals. Importe_dto and Importe_impu are nullable decimals while the other
 * amounts are not, so an absent discount or tax can be told apart from zero.
 */
using Dalrazo.Filtros;
using Dalrazo.Jsons.Modelos;
using Dalrazo.Modelos;

namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.Carritos;



public interface ICarritosDameFicha
{
    public record Carrito
    {
        public string Monedas_cod { get; init; }
        public string Monedas_des { get; init; }
        public decimal Importe_lineas { get; init; }
        public decimal? Importe_dto { get; init; }
        public decimal Importe_total { get; init; }
        public decimal? Importe_impu { get; init; }
        public string Monedas_iso { get; init; }
        public decimal Importe_rec { get; init; }

        /// <summary>
        /// This constructor leaves the strings null, Importe_lineas, Importe_total and Importe_rec
        /// at 0, and the two nullable amounts null, and each call raises an obsolete warning.
        /// Object initializers such as new Carrito { Monedas_cod = ... } rely on it, because the
        /// other constructor needs arguments.
        /// </summary>
        [Obsolete("Utiliza el construtor con argumentos.")]
        public Carrito() {}
        
        public Carrito(string p_monedas_cod, string p_monedas_des, decimal p_importe_lineas, decimal? p_importe_dto, decimal p_importe_total, decimal? p_importe_impu, string p_monedas_iso, decimal p_importe_rec)
        {
            Monedas_cod = p_monedas_cod;
            Monedas_des = p_monedas_des;
            Importe_lineas = p_importe_lineas;
            Importe_dto = p_importe_dto;
            Importe_total = p_importe_total;
            Importe_impu = p_importe_impu;
            Monedas_iso = p_monedas_iso;
            Importe_rec = p_importe_rec;
        }
        public void Deconstruct(out string p_monedas_cod, out string p_monedas_des, out decimal p_importe_lineas, out decimal? p_importe_dto, out decimal p_importe_total, out decimal? p_importe_impu, out string p_monedas_iso, out decimal p_importe_rec)
        {
            p_monedas_cod = Monedas_cod;
            p_monedas_des = Monedas_des;
            p_importe_lineas = Importe_lineas;
            p_importe_dto = Importe_dto;
            p_importe_total = Importe_total;
            p_importe_impu = Importe_impu;
            p_monedas_iso = Monedas_iso;
            p_importe_rec = Importe_rec;
        }
    }

    Carrito Ejecuta(
        string p_empgrupo_cod,
        string p_emp_cod,
        IdUsuario p_id);
}
