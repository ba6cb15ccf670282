using System;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

using Dalrazo.Filtros;

namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.OfertasVenta {
    /// <summary>
    /// Use case that adds one line to an existing chapter of a sales offer. The offer is addressed
    /// by group, company, offer type, offer number and revision, and the chapter by p_capitulo. The
    /// caller gives no line number; it comes back in the returned Linea.N_lin.
    /// </summary>
    public interface ILineasCapituloOfertaVentaCrea {
        /// <summary>
        /// p_pr_precio and p_pj_dtomed may be null here, but Linea.Pr_precio is a non-nullable
        /// decimal, so a result always carries some price value even when none was sent. The
        /// arguments after p_capitulo match the OfertaCapituloLinea constructor of
        /// IOfertasVentaCrea in order and type. Keep both aligned when a field is added to either.
        /// </summary>
        public Linea Ejecuta(string p_empgrupo_cod,
                             string p_emp_cod,
                             string p_ggofetip_cod,
                             int p_n_ofe,
                             int p_n_revision,
                             int p_capitulo,
                             string p_gaart_cod,
                             string p_descrip,
                             string p_gaalmnom_cod,
                             decimal p_c_uni1,
                             decimal? p_pr_precio,
                             decimal? p_pj_dtomed,
                             string p_motivo,
                             DateTime? p_f_entrprev);

        /// <summary>Línea de un capítulo de una Oferta de venta</summary>
        public class Linea {
            /// <summary>
            /// This class has the same members as the Linea types of
            /// ILineasCapituloOfertaVentaDameFicha and ILineasCapituloOfertaVentaDameLista, but the
            /// three are distinct nested types with no conversion between them. A member added to
            /// one must be added to the others by hand.
            /// </summary>
            public int        Capitulo          { get; init; }
            public int        N_lin             { get; init; }
            public string     Gaart_cod         { get; init; }
            public string     Gaart_des         { get; init; }
            public string     Descrip           { get; init; }
            public string     Gaalmnom_cod      { get; init; }
            public string     Gaalmnom_des      { get; init; }
            public decimal    C_uni1            { get; init; }
            /// <summary>
            /// C_serv1 has no counterpart among the Ejecuta arguments. It only appears in the
            /// result and may be null.
            /// </summary>
            public decimal?   C_serv1           { get; init; }
            public string     Gaunitip_uni1     { get; init; }
            public string     Gaunitip_uni1_des { get; init; }
            public decimal    Pr_precio         { get; init; }
            public decimal?   Pj_dtomed         { get; init; }
            public string     Motivo            { get; init; }
            public decimal    Importe           { get; init; }
            public DateTime?  F_entrprev        { get; init; }
            public string     Hist_sn           { get; init; }
            /// <summary>
            /// Null means no availability state was given. Because default(DisponibilidadArticulo)
            /// is D, only the nullable wrapper keeps "no state" apart from "partially available".
            /// </summary>
            public DisponibilidadArticulo? Disponibilidad { get; init; }
            public DateTime?  F_disponible      { get; init; }
            public string     Monedas_cod       { get; init; }
            public string     Monedas_des       { get; init; }
            public string     Monedas_iso       { get; init; }

            /// <param name="p_capitulo">Número de capítulo dentro de la oferta que hay que actualizar</param>
            /// <param name="p_n_lin">Número de línea del capítulo que hay que actualizar</param>
            /// <param name="p_gaart_cod">Código del artículo del listado de artículos comunes del grupo/empresa actual</param>
            /// <param name="p_gaart_des">Descripción del artículo del listado de artículos comunes del grupo/empresa actual</param>
            /// <param name="p_descrip">Descripción que necesitará el artículo a pie de línea</param>
            /// <param name="p_gaalmnom_cod">Código del almacén de donde sale el artículo</param>
            /// <param name="p_gaalmnom_des">Descripción del almacén de donde sale el artículo</param>
            /// <param name="p_c_uni1">Importe unitario</param>
            /// <param name="p_pr_precio">Precio unitario</param>
            /// <param name="p_pj_dtomed">Descuento en porcentaje</param>
            /// <param name="p_motivo">Motivo de las diferencias</param>
            /// <param name="p_importe">Precio total de la línea</param>
            /// <param name="p_f_entrprev">Fecha de entrega prevista</param>
            /// <param name="p_hist_sn">Indica si todos los cambios de versión son visibles</param>
            /// <param name="p_disponibilidad">Indica el estado de disponibilidad del artículo</param>
            /// <param name="p_f_disponible">Fecha en la que el artículo estará disponible. Vacío si no necesita reponerse. La fecha más tardía si se pide más cantidad que la disponible actualmente.</param>
            /// <param name="p_monedas_cod">Moneda de la cotización</param>
            /// <param name="p_monedas_des">Descripción de la moneda de la cotización</param>
            /// <param name="p_monedas_iso">El código ISO de la moneda de la cotización</param>
            public Linea(int        p_capitulo,
                         int        p_n_lin,
                         string     p_gaart_cod,
                         string     p_gaart_des,
                         string     p_descrip,
                         string     p_gaalmnom_cod,
                         string     p_gaalmnom_des,
                         decimal    p_c_uni1,
                         decimal?   p_c_serv1,
                         string     p_gaunitip_uni1,
                         string     p_gaunitip_uni1_des,
                         decimal    p_pr_precio,
                         decimal?   p_pj_dtomed,
                         string     p_motivo,
                         decimal    p_importe,
                         DateTime?  p_f_entrprev,
                         string     p_hist_sn,
                         DisponibilidadArticulo? p_disponibilidad,
                         DateTime?  p_f_disponible,
                         string     p_monedas_cod,
                         string     p_monedas_des,
                         string     p_monedas_iso) {
                // Plain assignments with no checks: nulls, empty strings and negative amounts are
                // stored as given.
                Capitulo          = p_capitulo;
                N_lin             = p_n_lin;
                Gaart_cod         = p_gaart_cod;
                Gaart_des         = p_gaart_des;
                Descrip           = p_descrip;
                Gaalmnom_cod      = p_gaalmnom_cod;
                Gaalmnom_des      = p_gaalmnom_des;
                C_uni1            = p_c_uni1;
                C_serv1           = p_c_serv1;
                Gaunitip_uni1     = p_gaunitip_uni1;
                Gaunitip_uni1_des = p_gaunitip_uni1_des;
                Pr_precio         = p_pr_precio;
                Pj_dtomed         = p_pj_dtomed;
                Motivo            = p_motivo;
                Importe           = p_importe;
                F_entrprev        = p_f_entrprev;
                Hist_sn           = p_hist_sn;
                Disponibilidad    = p_disponibilidad;
                F_disponible      = p_f_disponible;
                Monedas_cod       = p_monedas_cod;
                Monedas_des       = p_monedas_des;
                Monedas_iso       = p_monedas_iso;
            }

            /// <summary>
            /// Positional deconstruction depends on this exact order, which mirrors the
            /// constructor. Moving or inserting a parameter shifts every position for callers
            /// written as var (capitulo, n_lin, ...) = linea, and where neighbouring types match
            /// the compiler will not notice.
            /// </summary>
            public void Deconstruct(out int        p_capitulo,
                                    out int        p_n_lin,
                                    out string     p_gaart_cod,
                                    out string     p_gaart_des,
                                    out string     p_descrip,
                                    out string     p_gaalmnom_cod,
                                    out string     p_gaalmnom_des,
                                    out decimal    p_c_uni1,
                                    out decimal?   p_c_serv1,
                                    out string     p_gaunitip_uni1,
                                    out string     p_gaunitip_uni1_des,
                                    out decimal    p_pr_precio,
                                    out decimal?   p_pj_dtomed,
                                    out string     p_motivo,
                                    out decimal    p_importe,
                                    out DateTime?  p_f_entrprev,
                                    out string     p_hist_sn,
                                    out DisponibilidadArticulo? p_disponibilidad,
                                    out DateTime?  p_f_disponible,
                                    out string     p_monedas_cod,
                                    out string     p_monedas_des,
                                    out string     p_monedas_iso) {
                p_capitulo          = Capitulo;
                p_n_lin             = N_lin;
                p_gaart_cod         = Gaart_cod;
                p_gaart_des         = Gaart_des;
                p_descrip           = Descrip;
                p_gaalmnom_cod      = Gaalmnom_cod;
                p_gaalmnom_des      = Gaalmnom_des;
                p_c_uni1            = C_uni1;
                p_c_serv1           = C_serv1;
                p_gaunitip_uni1     = Gaunitip_uni1;
                p_gaunitip_uni1_des = Gaunitip_uni1_des;
                p_pr_precio         = Pr_precio;
                p_pj_dtomed         = Pj_dtomed;
                p_motivo            = Motivo;
                p_importe           = Importe;
                p_f_entrprev        = F_entrprev;
                p_hist_sn           = Hist_sn;
                p_disponibilidad    = Disponibilidad;
                p_f_disponible      = F_disponible;
                p_monedas_cod       = Monedas_cod;
                p_monedas_des       = Monedas_des;
                p_monedas_iso       = Monedas_iso;
            }

            /// <summary>
            /// The EnumMember values are the codes written by serializers that read that attribute,
            /// such as the DataContract ones. System.Text.Json's built-in enum converter ignores
            /// the attribute and writes member names, which here happen to equal the codes.
            /// Renaming a member therefore changes the text under such a serializer, and reordering
            /// changes the numeric values 0 to 2.
            /// </summary>
            public enum DisponibilidadArticulo {
                /// <summary>Parcialmente disponible</summary>
                [EnumMember(Value = "D")] D,
                /// <summary>Se dispondrá cuando se repongan existencias</summary>
                [EnumMember(Value = "L")] L,
                /// <summary>No se dispondrá de existencias: debe traerse de otro proveedor</summary>
                [EnumMember(Value = "N")] N
            }
        }
    }
}
