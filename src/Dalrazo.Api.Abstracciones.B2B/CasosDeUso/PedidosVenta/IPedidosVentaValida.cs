/*
 * Declares two calls on an order for one p_empgrupo_cod and p_emp_cod, each taking a
 * ValidacionPedido and an array of JsonPatchOperacion. Ejecuta returns a Pedido, and
 * EjecutaJsonPatch returns an array of JsonPatchOperacion. ValidacionPedido is the input shape: it
 * carries codes without descriptions, and several of its codes and line values may be null. Pedido
 * is the output shape and adds a description beside each code. Every class here is read-only after
 * construction, and each Deconstruct follows its constructor's order.
 */
using Dalrazo.Api.Abstracciones.B2B.Modelos;
using Dalrazo.Jsons.Modelos;

namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.PedidosVenta
{
    public interface IPedidosVentaValida
    {
        public Pedido Ejecuta(string p_empgrupo_cod, string p_emp_cod, ValidacionPedido p_pedido, JsonPatchOperacion[] p_operaciones);
        /// <summary>
        /// Takes the same four arguments as Ejecuta. It returns JsonPatchOperacion, the same type
        /// as p_operaciones, so input and output share one operation model.
        /// </summary>
        public JsonPatchOperacion[] EjecutaJsonPatch(string p_empgrupo_cod, string p_emp_cod, ValidacionPedido p_pedido, JsonPatchOperacion[] p_operaciones);

        /// <summary>
        /// Unlike Pedido, this class has no _des members. Its Ggpedtip_cod, N_pedido and
        /// Ggestado_cod are nullable, so an instance can be built without them.
        /// </summary>
        public class ValidacionPedido
        {
            /// <summary>
            /// Has the same members, wire names and numbering as Pedido.PedidoPortPag but is a
            /// distinct type. For example,
            /// (Pedido.PedidoPortPag)ValidacionPedido.PedidoPortPag.Cargados gives
            /// Pedido.PedidoPortPag.Cargados, because both enums give Cargados the value 2.
            /// </summary>
            public enum PedidoPortPag
            {
                [System.Runtime.Serialization.EnumMember(Value = "PAGADOS")]
                Pagados,

                [System.Runtime.Serialization.EnumMember(Value = "DEBIDOS")]
                Debidos,

                [System.Runtime.Serialization.EnumMember(Value = "CARGADOS")]
                Cargados,

                [System.Runtime.Serialization.EnumMember(Value = "SIN-DETERMINAR")]
                Sin_determinar,
            }

            public string? Ggpedtip_cod { get; init; }
            public int? N_pedido { get; init; }
            /// <summary>
            /// Ggclipr_cod and F_pedido are value types and always hold a value. Passing default
            /// for F_pedido leaves it at DateTime.MinValue.
            /// </summary>
            public int Ggclipr_cod { get; init; }
            public DateTime F_pedido { get; init; }
            public string? Ggestado_cod { get; init; }
            public string? Ggmenvio_cod { get; init; }
            /// <summary>
            /// Portpag is not nullable, so default(PedidoPortPag) here means Pagados, value 0.
            /// </summary>
            public PedidoPortPag Portpag { get; init; }
            public string? Atte { get; init; }
            public string? Su_ref_ped { get; init; }
            public string? Comentario { get; init; }
            /// <summary>
            /// Holds the array the constructor receives; arrays are reference types, so it is not
            /// copied. An empty array gives an order with no lines.
            /// </summary>
            public ValidacionPedidoLinea[] Lineas { get; init; }

            /// <summary>
            /// Stores the eleven arguments in property order, with no checks.
            /// </summary>
            public ValidacionPedido(string p_ggpedtip_cod, int? p_n_pedido, int p_ggclipr_cod, DateTime p_f_pedido, string p_ggestado_cod, string? p_ggmenvio_cod, PedidoPortPag p_portpag, string? p_atte, string? p_su_ref_ped, string? p_comentario, ValidacionPedidoLinea[] p_lineas)
            {
                this.Ggpedtip_cod = p_ggpedtip_cod;
                this.N_pedido = p_n_pedido;
                this.Ggclipr_cod = p_ggclipr_cod;
                this.F_pedido = p_f_pedido;
                this.Ggestado_cod = p_ggestado_cod;
                this.Ggmenvio_cod = p_ggmenvio_cod;
                this.Portpag = p_portpag;
                this.Atte = p_atte;
                this.Su_ref_ped = p_su_ref_ped;
                this.Comentario = p_comentario;
                this.Lineas = p_lineas;
            }

            /// <summary>
            /// Returns eleven values in constructor order, ending with the Lineas array.
            /// </summary>
            public void Deconstruct(out string p_ggpedtip_cod, out int? p_n_pedido, out int p_ggclipr_cod, out DateTime p_f_pedido, out string p_ggestado_cod, out string? p_ggmenvio_cod, out PedidoPortPag p_portpag, out string? p_atte, out string? p_su_ref_ped, out string? p_comentario, out ValidacionPedidoLinea[] p_lineas)
            {
                p_ggpedtip_cod = this.Ggpedtip_cod;
                p_n_pedido = this.N_pedido;
                p_ggclipr_cod = this.Ggclipr_cod;
                p_f_pedido = this.F_pedido;
                p_ggestado_cod = this.Ggestado_cod;
                p_ggmenvio_cod = this.Ggmenvio_cod;
                p_portpag = this.Portpag;
                p_atte = this.Atte;
                p_su_ref_ped = this.Su_ref_ped;
                p_comentario = this.Comentario;
                p_lineas = this.Lineas;
            }

            /// <summary>
            /// Implements IDocumentoLinea. It carries N_lin, which the output PedidoLinea does not
            /// have, and lacks Gaalmnom_des, which the output line adds.
            /// </summary>
            public class ValidacionPedidoLinea : IDocumentoLinea
            {
                /// <summary>
                /// Descrip and C_uni1 are the only members declared non-nullable. Every other value
                /// on an input line, including N_lin, may be null.
                /// </summary>
                public int? N_lin { get; init; }
                public string? Gaart_cod { get; init; }
                public string Descrip { get; init; }
                public string? Gaalmnom_cod { get; init; }

                public decimal C_uni1 { get; init; }

                /// <summary>
                /// Pr_precio, Pj_dtomed and F_entrprev are nullable, so null stays distinct from a
                /// zero price or zero percentage.
                /// </summary>
                public decimal? Pr_precio { get; init; }
                public decimal? Pj_dtomed { get; init; }
                public DateTime? F_entrprev { get; init; }

                /// <summary>
                /// Stores the eight arguments in property order, as given.
                /// </summary>
                public ValidacionPedidoLinea(int? p_n_lin, string? p_gaart_cod, string p_descrip, string? p_gaalmnom_cod, decimal p_c_uni1, decimal? p_pr_precio, decimal? p_pj_dtomed, DateTime? p_f_entrprev)
                {
                    this.N_lin = p_n_lin;
                    this.Gaart_cod = p_gaart_cod;
                    this.Descrip = p_descrip;
                    this.Gaalmnom_cod = p_gaalmnom_cod;
                    this.C_uni1 = p_c_uni1;
                    this.Pr_precio = p_pr_precio;
                    this.Pj_dtomed = p_pj_dtomed;
                    this.F_entrprev = p_f_entrprev;
                }

                public void Deconstruct(out int? p_n_lin, out string? p_gaart_cod, out string p_descrip, out string? p_gaalmnom_cod, out decimal p_c_uni1, out decimal? p_pr_precio, out decimal? p_pj_dtomed, out DateTime? p_f_entrprev)
                {
                    p_n_lin = this.N_lin;
                    p_gaart_cod = this.Gaart_cod;
                    p_descrip = this.Descrip;
                    p_gaalmnom_cod = this.Gaalmnom_cod;
                    p_c_uni1 = this.C_uni1;
                    p_pr_precio = this.Pr_precio;
                    p_pj_dtomed = this.Pj_dtomed;
                    p_f_entrprev = this.F_entrprev;
                }
            }
        }

        /// <summary>
        /// Output shape: each code comes with its matching _des. Ggpedtip_cod and Ggestado_cod are
        /// non-nullable here, while N_pedido stays int? as it is in ValidacionPedido.
        /// </summary>
        public class Pedido
        {
            public enum PedidoPortPag
            {
                [System.Runtime.Serialization.EnumMember(Value = "PAGADOS")]
                Pagados,

                [System.Runtime.Serialization.EnumMember(Value = "DEBIDOS")]
                Debidos,

                [System.Runtime.Serialization.EnumMember(Value = "CARGADOS")]
                Cargados,

                [System.Runtime.Serialization.EnumMember(Value = "SIN-DETERMINAR")]
                Sin_determinar,
            }

            public string Ggpedtip_cod { get; init; }
            public string Ggpedtip_des { get; init; }
            public int? N_pedido { get; init; }
            public int Ggclipr_cod { get; init; }
            public string Ggclipr_nom { get; init; }
            public DateTime F_pedido { get; init; }
            public string Ggestado_cod { get; init; }
            public string Ggestado_des { get; init; }
            public string? Ggmenvio_cod { get; init; }
            public string? Ggmenvio_des { get; init; }
            public PedidoPortPag Portpag { get; init; }
            public string? Atte { get; init; }
            public string? Su_ref_ped { get; init; }
            public string? Comentario { get; init; }
            public PedidoLinea[] Lineas { get; init; }

            /// <summary>
            /// Takes fifteen parameters in property order, each _des right after its code, and
            /// stores them without checks.
            /// </summary>
            public Pedido(string p_ggpedtip_cod, string p_ggpedtip_des, int? p_n_pedido, int p_ggclipr_cod, string p_ggclipr_nom, DateTime p_f_pedido, string p_ggestado_cod, string p_ggestado_des, string? p_ggmenvio_cod, string? p_ggmenvio_des, PedidoPortPag p_portpag, string? p_atte, string? p_su_ref_ped, string? p_comentario, PedidoLinea[] p_lineas)
            {
                this.Ggpedtip_cod = p_ggpedtip_cod;
                this.Ggpedtip_des = p_ggpedtip_des;
                this.N_pedido = p_n_pedido;
                this.Ggclipr_cod = p_ggclipr_cod;
                this.Ggclipr_nom = p_ggclipr_nom;
                this.F_pedido = p_f_pedido;
                this.Ggestado_cod = p_ggestado_cod;
                this.Ggestado_des = p_ggestado_des;
                this.Ggmenvio_cod = p_ggmenvio_cod;
                this.Ggmenvio_des = p_ggmenvio_des;
                this.Portpag = p_portpag;
                this.Atte = p_atte;
                this.Su_ref_ped = p_su_ref_ped;
                this.Comentario = p_comentario;
                this.Lineas = p_lineas;
            }

            /// <summary>
            /// Returns fifteen values in constructor order, ending with Lineas.
            /// </summary>
            public void Deconstruct(out string p_ggpedtip_cod, out string p_ggpedtip_des, out int? p_n_pedido, out int p_ggclipr_cod, out string p_ggclipr_nom, out DateTime p_f_pedido, out string p_ggestado_cod, out string p_ggestado_des, out string? p_ggmenvio_cod, out string? p_ggmenvio_des, out PedidoPortPag p_portpag, out string? p_atte, out string? p_su_ref_ped, out string? p_comentario, out PedidoLinea[] p_lineas)
            {
                p_ggpedtip_cod = this.Ggpedtip_cod;
                p_ggpedtip_des = this.Ggpedtip_des;
                p_n_pedido = this.N_pedido;
                p_ggclipr_cod = this.Ggclipr_cod;
                p_ggclipr_nom = this.Ggclipr_nom;
                p_f_pedido = this.F_pedido;
                p_ggestado_cod = this.Ggestado_cod;
                p_ggestado_des = this.Ggestado_des;
                p_ggmenvio_cod = this.Ggmenvio_cod;
                p_ggmenvio_des = this.Ggmenvio_des;
                p_portpag = this.Portpag;
                p_atte = this.Atte;
                p_su_ref_ped = this.Su_ref_ped;
                p_comentario = this.Comentario;
                p_lineas = this.Lineas;
            }

            /// <summary>
            /// Output line: it adds Gaalmnom_des beside Gaalmnom_cod and has no N_lin, so its own
            /// fields cannot tie it to an input line by line number.
            /// </summary>
            public class PedidoLinea
            {
                public string? Gaart_cod { get; init; }
                public string Descrip { get; init; }
                public string? Gaalmnom_cod { get; init; }
                public string? Gaalmnom_des { get; init; }

                public decimal C_uni1 { get; init; }

                public decimal? Pr_precio { get; init; }
                public decimal? Pj_dtomed { get; init; }
                public DateTime? F_entrprev { get; init; }

                /// <summary>
                /// Stores the eight arguments in property order, as given.
                /// </summary>
                public PedidoLinea(string? p_gaart_cod, string p_descrip, string? p_gaalmnom_cod, string? p_gaalmnom_des, decimal p_c_uni1, decimal? p_pr_precio, decimal? p_pj_dtomed, DateTime? p_f_entrprev)
                {
                    this.Gaart_cod = p_gaart_cod;
                    this.Descrip = p_descrip;
                    this.Gaalmnom_cod = p_gaalmnom_cod;
                    this.Gaalmnom_des = p_gaalmnom_des;
                    this.C_uni1 = p_c_uni1;
                    this.Pr_precio = p_pr_precio;
                    this.Pj_dtomed = p_pj_dtomed;
                    this.F_entrprev = p_f_entrprev;
                }

                /// <summary>
                /// Allows var (a, b, c, d, e, f, g, h) = linea, which gives Gaart_cod first and
                /// F_entrprev last.
                /// </summary>
                public void Deconstruct(out string? p_gaart_cod, out string p_descrip, out string? p_gaalmnom_cod, out string? p_gaalmnom_des, out decimal p_c_uni1, out decimal? p_pr_precio, out decimal? p_pj_dtomed, out DateTime? p_f_entrprev)
                {
                    p_gaart_cod = this.Gaart_cod;
                    p_descrip = this.Descrip;
                    p_gaalmnom_cod = this.Gaalmnom_cod;
                    p_gaalmnom_des = this.Gaalmnom_des;
                    p_c_uni1 = this.C_uni1;
                    p_pr_precio = this.Pr_precio;
                    p_pj_dtomed = this.Pj_dtomed;
                    p_f_entrprev = this.F_entrprev;
                }
            }
        }
    }
}
