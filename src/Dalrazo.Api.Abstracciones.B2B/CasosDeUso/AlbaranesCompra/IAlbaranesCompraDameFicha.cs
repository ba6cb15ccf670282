/*
 * Declares the contract for fetching a single Albaran record by group code, company code, Albaran
 * type code and Albaran number. The nested Albaran class is what Ejecuta returns: its init-only
 * properties are filled once through the constructor and read back through properties or
 * positional deconstruction. The two nested enums carry EnumMember names, so serializers that
 * honour that attribute write and read them as those strings rather than as member names or
 * numbers.
 */
using System.Runtime.Serialization;

namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.AlbaranesCompra
{
    public interface IAlbaranesCompraDameFicha
    {
        /// <summary>
        /// The record is identified by four values together: p_empgrupo_cod and p_emp_cod scope it,
        /// and p_ggalbtip_cod plus p_n_albaran pick it. There is no filter, order or paging, unlike
        /// the list contract next to it.
        /// </summary>
        public Albaran Ejecuta(string p_empgrupo_cod, string p_emp_cod, string p_ggalbtip_cod, int p_n_albaran);

        /// <summary>
        /// Shaped like the list contract's Albaran, but the two are separate types, so a value from
        /// one cannot be passed where the other is expected without copying each property.
        /// </summary>
        public class Albaran
        {
            public string Ggalbtip_cod { get; init; }
            public string Ggalbtip_des { get; init; }
            public int N_albaran { get; init; }
            public int Ggclipr_cod { get; init; }
            public string Ggclipr_nom { get; init; }
            /// <summary>
            /// Nullable, so an Albaran can exist without an agent code, while Ggclipr_cod is a
            /// plain int and always has a value.
            /// </summary>
            public int? Gvagente_cod { get; init; }
            public string Gvagente_nom { get; init; }
            public DateTime F_albaran { get; init; }
            public string Ggestado_cod { get; init; }
            public string Ggestado_des { get; init; }
            public string Rsocial_cod { get; init; }
            public string Rsocial_nom { get; init; }
            public string Monedas_cod { get; init; }
            public string Monedas_des { get; init; }
            public string Ggmenvio_cod { get; init; }
            public string Ggmenvio_des { get; init; }
            /// <summary>
            /// Stored as the enum, not as the raw code text.
            /// </summary>
            public AlbaranPortPag Portpag { get; init; }
            public string Atte { get; init; }
            public decimal Importe_lineas { get; init; }
            public decimal Importe_dto { get; init; }
            public decimal Importe_impu { get; init; }
            public decimal Importe_total { get; init; }
            /// <summary>
            /// Not nullable here, unlike Hist_sn on the line contract. When given
            /// default(AlbaranHistorico), it reads as S, the member with value 0.
            /// </summary>
            public AlbaranHistorico Hist_sn { get; init; }
            public string Su_ref_albaran { get; init; }
            public string ClasifPro1 { get; init; }
            public string ClasifPro2 { get; init; }
            public string ClasifPro3 { get; init; }
            public string Comentario { get; init; }
            public decimal Importe_rec { get; init; }
            public string Monedas_iso { get; init; }

            /// <summary>
            /// Takes one argument per property and assigns every one, so there is no partially
            /// built instance. Many neighbouring parameters are strings, so an argument passed in
            /// the wrong slot compiles and silently lands in another property.
            /// </summary>
            public Albaran(
                string p_ggalbtip_cod,
                string p_ggalbtip_des,
                int p_n_albaran,
                int p_ggclipr_cod,
                string p_ggclipr_nom,
                int? p_gvagente_cod,
                string p_gvagente_nom,
                DateTime p_f_albaran,
                string p_ggestado_cod,
                string p_ggestado_des,
                string p_rsocial_cod,
                string p_rsocial_nom,
                string p_monedas_cod,
                string p_monedas_des,
                string p_ggmenvio_cod,
                string p_ggmenvio_des,
                AlbaranPortPag p_portpag,
                string p_atte,
                decimal p_importe_lineas,
                decimal p_importe_dto,
                decimal p_importe_impu,
                decimal p_importe_total,
                AlbaranHistorico p_hist_sn,
                string p_su_ref_albaran,
                string p_clasifPro1,
                string p_clasifPro2,
                string p_clasifPro3,
                string p_comentario,
                decimal p_importe_rec,
                string p_monedas_iso
            )
            {
                Ggalbtip_cod = p_ggalbtip_cod;
                Ggalbtip_des = p_ggalbtip_des;
                N_albaran = p_n_albaran;
                Ggclipr_cod = p_ggclipr_cod;
                Ggclipr_nom = p_ggclipr_nom;
                Gvagente_cod = p_gvagente_cod;
                Gvagente_nom = p_gvagente_nom;
                F_albaran = p_f_albaran;
                Ggestado_cod = p_ggestado_cod;
                Ggestado_des = p_ggestado_des;
                Rsocial_cod = p_rsocial_cod;
                Rsocial_nom = p_rsocial_nom;
                Monedas_cod = p_monedas_cod;
                Monedas_des = p_monedas_des;
                Ggmenvio_cod = p_ggmenvio_cod;
                Ggmenvio_des = p_ggmenvio_des;
                Portpag = p_portpag;
                Atte = p_atte;
                Importe_lineas = p_importe_lineas;
                Importe_dto = p_importe_dto;
                Importe_impu = p_importe_impu;
                Importe_total = p_importe_total;
                Hist_sn = p_hist_sn;
                Su_ref_albaran = p_su_ref_albaran;
                ClasifPro1 = p_clasifPro1;
                ClasifPro2 = p_clasifPro2;
                ClasifPro3 = p_clasifPro3;
                Comentario = p_comentario;
                Importe_rec = p_importe_rec;
                Monedas_iso = p_monedas_iso;
            }

            /// <summary>
            /// Emits the values in exactly the constructor's order, so var (tipo, tipoDes, numero,
            /// ...) = albaran yields the same sequence that was passed in. Reordering either method
            /// without the other swaps same-typed values without a compile error.
            /// </summary>
            public void Deconstruct(
                out string p_ggalbtip_cod,
                out string p_ggalbtip_des,
                out int p_n_albaran,
                out int p_ggclipr_cod,
                out string p_ggclipr_nom,
                out int? p_gvagente_cod,
                out string p_gvagente_nom,
                out DateTime p_f_albaran,
                out string p_ggestado_cod,
                out string p_ggestado_des,
                out string p_rsocial_cod,
                out string p_rsocial_nom,
                out string p_monedas_cod,
                out string p_monedas_des,
                out string p_ggmenvio_cod,
                out string p_ggmenvio_des,
                out AlbaranPortPag p_portpag,
                out string p_atte,
                out decimal p_importe_lineas,
                out decimal p_importe_dto,
                out decimal p_importe_impu,
                out decimal p_importe_total,
                out AlbaranHistorico p_hist_sn,
                out string p_su_ref_albaran,
                out string p_clasifPro1,
                out string p_clasifPro2,
                out string p_clasifPro3,
                out string p_comentario,
                out decimal p_importe_rec,
                out string p_monedas_iso
            )
            {
                p_ggalbtip_cod = Ggalbtip_cod;
                p_ggalbtip_des = Ggalbtip_des;
                p_n_albaran = N_albaran;
                p_ggclipr_cod = Ggclipr_cod;
                p_ggclipr_nom = Ggclipr_nom;
                p_gvagente_cod = Gvagente_cod;
                p_gvagente_nom = Gvagente_nom;
                p_f_albaran = F_albaran;
                p_ggestado_cod = Ggestado_cod;
                p_ggestado_des = Ggestado_des;
                p_rsocial_cod = Rsocial_cod;
                p_rsocial_nom = Rsocial_nom;
                // Here Monedas_cod and Monedas_des come before Ggmenvio_cod and Ggmenvio_des, the
                // reverse of the list contract's Albaran, so positional code cannot be shared
                // between the two types.
                p_monedas_cod = Monedas_cod;
                p_monedas_des = Monedas_des;
                p_ggmenvio_cod = Ggmenvio_cod;
                p_ggmenvio_des = Ggmenvio_des;
                p_portpag = Portpag;
                p_atte = Atte;
                p_importe_lineas = Importe_lineas;
                p_importe_dto = Importe_dto;
                p_importe_impu = Importe_impu;
                p_importe_total = Importe_total;
                p_hist_sn = Hist_sn;
                p_su_ref_albaran = Su_ref_albaran;
                p_clasifPro1 = ClasifPro1;
                p_clasifPro2 = ClasifPro2;
                p_clasifPro3 = ClasifPro3;
                p_comentario = Comentario;
                p_importe_rec = Importe_rec;
                p_monedas_iso = Monedas_iso;
            }

            /// <summary>
            /// Serialized as the uppercase strings in the attributes, with Sin_determinar written
            /// as SIN-DETERMINAR, hyphen included. Pagados has value 0, so default(AlbaranPortPag)
            /// is Pagados.
            /// </summary>
            public enum AlbaranPortPag
            {
                [EnumMember(Value = "PAGADOS")]
                Pagados,
                [EnumMember(Value = "DEBIDOS")]
                Debidos,
                [EnumMember(Value = "CARGADOS")]
                Cargados,
                [EnumMember(Value = "SIN-DETERMINAR")]
                Sin_determinar,
            }

            /// <summary>
            /// Both the serialized names and the member names are single letters S and N. S has
            /// value 0.
            /// </summary>
            public enum AlbaranHistorico
            {
                [EnumMember(Value = "S")]
                S,
                [EnumMember(Value = "N")]
                N
            }
        }
    }
}
