/*
 * Declares a validation contract for a sales offer in two forms that take the same inputs. Both
 * take the group and company codes, a ValidacionOferta with header data and chapters of lines, and
 * an array of JsonPatchOperacion values. Ejecuta answers with an Oferta that adds descriptions
 * next to several codes, while EjecutaJsonPatch answers with an array of JsonPatchOperacion
 * values. The input tree nests lines inside chapters inside the offer, and the output mirrors that
 * nesting with its own three types; only the input line type implements IDocumentoLinea.
 */
using System;
using Dalrazo.Api.Abstracciones.B2B.Modelos;
using Dalrazo.Filtros;
using Dalrazo.Jsons.Modelos;

namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.OfertasVenta
{
    /// <summary>
    /// The two methods share one parameter list, so a caller can build a ValidacionOferta and an
    /// operations array once and pass them to either one, depending on whether a full Oferta or a
    /// list of operations is wanted.
    /// </summary>
    public interface IOfertasVentaValida
    {
        /// <summary>
        /// The return type is the nested IOfertasVentaValida.Oferta. It shares its simple name with
        /// IOfertaVentaActualiza.Oferta, but it is a different type with fewer header fields and a
        /// chapter tree.
        /// </summary>
        Oferta Ejecuta(
            string p_empgrupo_cod,
            string p_emp_cod,
            ValidacionOferta p_oferta,
            JsonPatchOperacion[] p_operaciones);
        
        /// <summary>
        /// Takes the same inputs as Ejecuta, but expresses the result as JsonPatchOperacion values
        /// instead of an Oferta object.
        /// </summary>
        JsonPatchOperacion[] EjecutaJsonPatch(
            string p_empgrupo_cod,
            string p_emp_cod,
            ValidacionOferta p_oferta,
            JsonPatchOperacion[] p_operaciones);

        /// <summary>
        /// N_ofe and N_revision are nullable, so an offer can be submitted without a number or
        /// revision. Ggofetip_cod, Ggclipr_cod, F_ofe and Ggestado_cod must always be given to the
        /// constructor.
        /// </summary>
        public class ValidacionOferta(
            string p_ggofetip_cod,
            int? p_n_ofe,
            int? p_n_revision,
            int p_ggclipr_cod,
            DateTime p_f_ofe,
            string p_ggestado_cod,
            string? p_su_ref_ofe,
            string? p_comentario,
            ValidacionOferta.ValidacionOfertaCapitulo[] p_capitulos)
        {
            public string Ggofetip_cod { get; init; } = p_ggofetip_cod;
            public int? N_ofe { get; init; } = p_n_ofe;
            public int? N_revision { get; init; } = p_n_revision;
            public int Ggclipr_cod { get; init; } = p_ggclipr_cod;
            public DateTime F_ofe { get; init; } = p_f_ofe;
            public string Ggestado_cod { get; init; } = p_ggestado_cod;
            public string? Su_ref_ofe { get; init; } = p_su_ref_ofe;
            public string? Comentario { get; init; } = p_comentario;
            /// <summary>
            /// By annotation the chapter array is required while each chapter's Lineas may be null,
            /// so code walking the tree should test Lineas on every chapter. Neither annotation is
            /// enforced at runtime.
            /// </summary>
            public ValidacionOfertaCapitulo[] Capitulos { get; init; } = p_capitulos;

            /// <summary>
            /// The out parameters follow constructor order, as in var (tipo, numero, revision,
            /// cliente, fecha, estado, suRef, comentario, capitulos) = validacion.
            /// </summary>
            public void Deconstruct(
                out string p_ggofetip_cod,
                out int? p_n_ofe,
                out int? p_n_revision,
                out int p_ggclipr_cod,
                out DateTime p_f_ofe,
                out string p_ggestado_cod,
                out string? p_su_ref_ofe,
                out string? p_comentario,
                out ValidacionOfertaCapitulo[] p_capitulos)
            {
                p_ggofetip_cod = Ggofetip_cod;
                p_n_ofe = N_ofe;
                p_n_revision = N_revision;
                p_ggclipr_cod = Ggclipr_cod;
                p_f_ofe = F_ofe;
                p_ggestado_cod = Ggestado_cod;
                p_su_ref_ofe = Su_ref_ofe;
                p_comentario = Comentario;
                p_capitulos = Capitulos;
            }
            
            /// <summary>
            /// The chapter number is nullable, so a chapter can be sent without one. A null Lineas
            /// and an empty Lineas array are distinct states, and consumers must tell them apart
            /// before reading Lineas.Length.
            /// </summary>
            public class ValidacionOfertaCapitulo(
                int? p_capitulo,
                string p_descrip,
                ValidacionOfertaCapitulo.ValidacionOfertaCapituloLinea[]? p_lineas)
            {
                public int? Capitulo { get; init; } = p_capitulo;
                public string Descrip { get; init; } = p_descrip;
                public ValidacionOfertaCapituloLinea[]? Lineas { get; init; } = p_lineas;

                public void Deconstruct(
                    out int? p_capitulo,
                    out string p_descrip,
                    out ValidacionOfertaCapituloLinea[]? p_lineas)
                {
                    p_capitulo = Capitulo;
                    p_descrip = Descrip;
                    p_lineas = Lineas;
                }
                
                /// <summary>
                /// One input line. Implementing IDocumentoLinea lets it be passed wherever that
                /// interface is expected; OfertaCapituloLinea below does not implement it, so the
                /// two are not interchangeable there. C_uni1 is its only non-nullable number, while
                /// price, discount and delivery date may be left null.
                /// </summary>
                public class ValidacionOfertaCapituloLinea(
                    int? p_n_lin,
                    string? p_gaart_cod,
                    string p_descrip,
                    string? p_gaalmnom_cod,
                    decimal p_c_uni1,
                    decimal? p_pr_precio,
                    decimal? p_pj_dtomed,
                    DateTime? p_f_entrprev) : IDocumentoLinea
                {
                    /// <summary>
                    /// N_lin is nullable, so a line can be sent without a number, and nothing here
                    /// checks that line numbers are unique within a chapter.
                    /// </summary>
                    public int? N_lin { get; init; } = p_n_lin;
                    public string? Gaart_cod { get; init; } = p_gaart_cod;
                    public string Descrip { get; init; } = p_descrip;
                    public string? Gaalmnom_cod { get; init; } = p_gaalmnom_cod;
                    public decimal C_uni1 { get; init; } = p_c_uni1;
                    public decimal? Pr_precio { get; init; } = p_pr_precio;
                    public decimal? Pj_dtomed { get; init; } = p_pj_dtomed;
                    public DateTime? F_entrprev { get; init; } = p_f_entrprev;

                    public void Deconstruct(
                        out int? p_n_lin,
                        out string? p_gaart_cod,
                        out string p_descrip,
                        out string? p_gaalmnom_cod,
                        out decimal p_c_uni1,
                        out decimal? p_pr_precio,
                        out decimal? p_pj_dtomed,
                        out DateTime? p_f_entrprev)
                    {
                        p_n_lin = N_lin;
                        p_gaart_cod = Gaart_cod;
                        p_descrip = Descrip;
                        p_gaalmnom_cod = Gaalmnom_cod;
                        p_c_uni1 = C_uni1;
                        p_pr_precio = Pr_precio;
                        p_pj_dtomed = Pj_dtomed;
                        p_f_entrprev = F_entrprev;
                    }
                }
            }
        }

        /// <summary>
        /// This result has no N_revision field. It adds Ggofetip_des, Ggclipr_nom and Ggestado_des
        /// next to their codes, and ValidacionOferta carries none of these three values.
        /// </summary>
        public class Oferta(
            string p_ggofetip_cod,
            string p_ggofetip_des,
            int? p_n_ofe,
            int p_ggclipr_cod,
            string p_ggclipr_nom,
            DateTime p_f_ofe,
            string p_ggestado_cod,
            string p_ggestado_des,
            string? p_su_ref_ofe,
            string? p_comentario,
            Oferta.OfertaCapitulo[] p_capitulos)
        {
            public string Ggofetip_cod { get; init; } = p_ggofetip_cod;
            public string Ggofetip_des { get; init; } = p_ggofetip_des;
            public int? N_ofe { get; init; } = p_n_ofe;
            public int Ggclipr_cod { get; init; } = p_ggclipr_cod;
            public string Ggclipr_nom { get; init; } = p_ggclipr_nom;
            public DateTime F_ofe { get; init; } = p_f_ofe;
            public string Ggestado_cod { get; init; } = p_ggestado_cod;
            public string Ggestado_des { get; init; } = p_ggestado_des;
            public string? Su_ref_ofe { get; init; } = p_su_ref_ofe;
            public string? Comentario { get; init; } = p_comentario;
            /// <summary>
            /// The property holds the output chapter type, not ValidacionOfertaCapitulo, so turning
            /// an input tree into a result means building new objects at every level.
            /// </summary>
            public OfertaCapitulo[] Capitulos { get; init; } = p_capitulos;

            public void Deconstruct(
                out string p_ggofetip_cod,
                out string p_ggofetip_des,
                out int? p_n_ofe,
                out int p_ggclipr_cod,
                out string p_ggclipr_nom,
                out DateTime p_f_ofe,
                out string p_ggestado_cod,
                out string p_ggestado_des,
                out string? p_su_ref_ofe,
                out string? p_comentario,
                out OfertaCapitulo[] p_capitulos)
            {
                p_ggofetip_cod = Ggofetip_cod;
                p_ggofetip_des = Ggofetip_des;
                p_n_ofe = N_ofe;
                p_ggclipr_cod = Ggclipr_cod;
                p_ggclipr_nom = Ggclipr_nom;
                p_f_ofe = F_ofe;
                p_ggestado_cod = Ggestado_cod;
                p_ggestado_des = Ggestado_des;
                p_su_ref_ofe = Su_ref_ofe;
                p_comentario = Comentario;
                p_capitulos = Capitulos;
            }
            
            /// <summary>
            /// Like the input chapter, its number and its Lineas are both nullable, so the same
            /// null-versus-empty distinction applies.
            /// </summary>
            public class OfertaCapitulo(
                int? p_capitulo,
                string p_descrip,
                Oferta.OfertaCapitulo.OfertaCapituloLinea[]? p_lineas)
            {
                public int? Capitulo { get; init; } = p_capitulo;
                public string Descrip { get; init; } = p_descrip;
                public OfertaCapituloLinea[]? Lineas { get; init; } = p_lineas;

                public void Deconstruct(
                    out int? p_capitulo,
                    out string p_descrip,
                    out OfertaCapituloLinea[]? p_lineas)
                {
                    p_capitulo = Capitulo;
                    p_descrip = Descrip;
                    p_lineas = Lineas;
                }
                
                /// <summary>
                /// Compared with ValidacionOferta's input line, it inserts Gaalmnom_des right after
                /// Gaalmnom_cod. That moves C_uni1 from fifth to sixth place in Deconstruct, so a
                /// positional pattern written for one line type misassigns values when reused on
                /// the other.
                /// </summary>
                public class OfertaCapituloLinea(
                    int? p_n_lin,
                    string? p_gaart_cod,
                    string p_descrip,
                    string? p_gaalmnom_cod,
                    string? p_gaalmnom_des,
                    decimal p_c_uni1,
                    decimal? p_pr_precio,
                    decimal? p_pj_dtomed,
                    DateTime? p_f_entrprev)
                {
                    public int? N_lin { get; init; } = p_n_lin;
                    public string? Gaart_cod { get; init; } = p_gaart_cod;
                    public string Descrip { get; init; } = p_descrip;
                    public string? Gaalmnom_cod { get; init; } = p_gaalmnom_cod;
                    public string? Gaalmnom_des { get; init; } = p_gaalmnom_des;
                    public decimal C_uni1 { get; init; } = p_c_uni1;
                    public decimal? Pr_precio { get; init; } = p_pr_precio;
                    public decimal? Pj_dtomed { get; init; } = p_pj_dtomed;
                    public DateTime? F_entrprev { get; init; } = p_f_entrprev;

                    public void Deconstruct(
                        out int? p_n_lin,
                        out string? p_gaart_cod,
                        out string p_descrip,
                        out string? p_gaalmnom_cod,
                        out string? p_gaalmnom_des,
                        out decimal p_c_uni1,
                        out decimal? p_pr_precio,
                        out decimal? p_pj_dtomed,
                        out DateTime? p_f_entrprev)
                    {
                        p_n_lin = N_lin;
                        p_gaart_cod = Gaart_cod;
                        p_descrip = Descrip;
                        p_gaalmnom_cod = Gaalmnom_cod;
                        p_gaalmnom_des = Gaalmnom_des;
                        p_c_uni1 = C_uni1;
                        p_pr_precio = Pr_precio;
                        p_pj_dtomed = Pj_dtomed;
                        p_f_entrprev = F_entrprev;
                    }
                }
            }
        }
    }
}
