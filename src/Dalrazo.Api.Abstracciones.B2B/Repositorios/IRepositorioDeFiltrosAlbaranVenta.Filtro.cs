/*
 * Declares Filtro for IRepositorioDeFiltrosAlbaranVenta, with the same ten members as the Filtro
 * in IRepositorioDeFiltrosAlbaranCompra, but as a separate type.
 */
namespace Dalrazo.Api.Abstracciones.B2B.Repositorios
{
    public partial interface IRepositorioDeFiltrosAlbaranVenta
    {
        /// <summary>
        /// Because this is a positional record, equality compares all ten values, and only
        /// N_digitos and N_decim are declared nullable.
        /// </summary>
        public record Filtro(
            string Campo,
            string Ggclatip_cod,
            string Descripcion,
            string CodLibre_sn,
            string Num_sn,
            int? N_digitos,
            int? N_decim,
            string Ggclatip_pad,
            string Ggclasif_cod,
            string Descrip
        );
    }
}
