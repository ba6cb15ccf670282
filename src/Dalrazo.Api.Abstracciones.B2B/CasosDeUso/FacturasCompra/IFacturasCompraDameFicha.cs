/*
 * Declares the contract for fetching one purchase invoice by four keys, and the Factura record it
 * returns, with a nested Direccion record and two enums with S and N members. Factura holds
 * amounts as decimal and dates as DateTime, and uses nullable types for optional data: Hist_sn,
 * F_prox_vcto and Importe_prox_vcto may be null, while Contabilizada cannot. Every property is
 * init-only, so values are fixed once the constructor and any object initializer have run. Each
 * record can be deconstructed positionally in the same order as its constructor.
 */
using System;
using Dalrazo.Modelos;
using System.Runtime.Serialization;

namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.FacturasCompra
{
    public interface IFacturasCompraDameFicha
    {
        /// <summary>
        /// Unlike the list contracts, this takes no filter, order or paging argument and returns a
        /// single Factura rather than an array. The signature does not fix what an implementation
        /// returns when no invoice matches.
        /// </summary>
        Factura Ejecuta(
            string p_empgrupo_cod,
            string p_emp_cod,
            string p_factutipo_cod,
            int p_n_factura);

        public class Factura
        {
            public string Factutipo_cod { get; init; }
            public string Factutipo_des { get; init; }
            public int N_factura { get; init; }
            public int Ggclipr_cod { get; init; }
            public string Ggclipr_nom { get; init; }
            public string S_factura { get; init; }
            public DateTime F_factura { get; init; }
            public string Rsocial_cod { get; init; }
            public string Rsocial_nom { get; init; }
            public string Monedas_cod { get; init; }
            public string Monedas_des { get; init; }
            public decimal Importe_lineas { get; init; }
            public decimal Importe_dto { get; init; }
            public decimal Importe_impu { get; init; }
            public decimal Importe_total { get; init; }
            public decimal Importe_pdte { get; init; }
            /// <summary>
            /// Nullable, so null is a third state besides S and N, and any switch over it needs a
            /// null branch.
            /// </summary>
            public Historica? Hist_sn { get; init; }
            public string Fpago_cod { get; init; }
            public string Fpago_des { get; init; }
            public string Tefect_cod { get; init; }
            public string Tefect_des { get; init; }
            /// <summary>
            /// default(FacturaContabilizada) is S, because S is declared first and gets the value
            /// 0. Reordering the enum members changes that default and the numbers behind stored
            /// values.
            /// </summary>
            public FacturaContabilizada Contabilizada { get; init; }
            /// <summary>
            /// These two are nullable independently of each other; nothing here forces one to be
            /// null when the other is.
            /// </summary>
            public DateTime? F_prox_vcto { get; init; }
            public decimal? Importe_prox_vcto { get; init; }
            public Direccion Direccion_fac { get; init; }
            public decimal Importe_rec { get; init; }
            public string Monedas_iso { get; init; }

            /// <summary>
            /// Takes 27 arguments in a fixed order, and many neighbours share a type (runs of
            /// strings and decimals). Swapping two of them at a call site therefore compiles
            /// silently, which named arguments guard against. Importe_rec and Monedas_iso come
            /// last, after Direccion_fac, not beside the other amounts and Monedas fields.
            /// </summary>
            public Factura(string p_factutipo_cod, string p_factutipo_des, int p_n_factura, int p_ggclipr_cod, string p_ggclipr_nom, string p_s_factura, DateTime p_f_factura, string p_rsocial_cod, string p_rsocial_nom, string p_monedas_cod, string p_monedas_des, decimal p_importe_lineas, decimal p_importe_dto, decimal p_importe_impu, decimal p_importe_total, decimal p_importe_pdte, Historica? p_hist_sn, string p_fpago_cod, string p_fpago_des, string p_tefect_cod, string p_tefect_des, FacturaContabilizada p_contabilizada, DateTime? p_f_prox_vcto, decimal? p_importe_prox_vcto, Direccion p_direccion_fac, decimal p_importe_rec, string p_monedas_iso)
            {
                Factutipo_cod = p_factutipo_cod;
                Factutipo_des = p_factutipo_des;
                N_factura = p_n_factura;
                Ggclipr_cod = p_ggclipr_cod;
                Ggclipr_nom = p_ggclipr_nom;
                S_factura = p_s_factura;
                F_factura = p_f_factura;
                Rsocial_cod = p_rsocial_cod;
                Rsocial_nom = p_rsocial_nom;
                Monedas_cod = p_monedas_cod;
                Monedas_des = p_monedas_des;
                Importe_lineas = p_importe_lineas;
                Importe_dto = p_importe_dto;
                Importe_impu = p_importe_impu;
                Importe_total = p_importe_total;
                Importe_pdte = p_importe_pdte;
                Hist_sn = p_hist_sn;
                Fpago_cod = p_fpago_cod;
                Fpago_des = p_fpago_des;
                Tefect_cod = p_tefect_cod;
                Tefect_des = p_tefect_des;
                Contabilizada = p_contabilizada;
                F_prox_vcto = p_f_prox_vcto;
                Importe_prox_vcto = p_importe_prox_vcto;
                Direccion_fac = p_direccion_fac;
                Importe_rec = p_importe_rec;
                Monedas_iso = p_monedas_iso;
            }

            /// <summary>
            /// Mirrors the constructor's 27 parameters in the same order, so a positional
            /// deconstruction must list all 27 targets, using _ to discard unwanted ones. Adding a
            /// property means updating the constructor, this method and every deconstructing call
            /// site together.
            /// </summary>
            public void Deconstruct(out string p_factutipo_cod, out string p_factutipo_des, out int p_n_factura, out int p_ggclipr_cod, out string p_ggclipr_nom, out string p_s_factura, out DateTime p_f_factura, out string p_rsocial_cod, out string p_rsocial_nom, out string p_monedas_cod, out string p_monedas_des, out decimal p_importe_lineas, out decimal p_importe_dto, out decimal p_importe_impu, out decimal p_importe_total, out decimal p_importe_pdte, out Historica? p_hist_sn, out string p_fpago_cod, out string p_fpago_des, out string p_tefect_cod, out string p_tefect_des, out FacturaContabilizada p_contabilizada, out DateTime? p_f_prox_vcto, out decimal? p_importe_prox_vcto, out Direccion p_direccion_fac, out decimal p_importe_rec, out string p_monedas_iso)
            {
                p_factutipo_cod = Factutipo_cod;
                p_factutipo_des = Factutipo_des;
                p_n_factura = N_factura;
                p_ggclipr_cod = Ggclipr_cod;
                p_ggclipr_nom = Ggclipr_nom;
                p_s_factura = S_factura;
                p_f_factura = F_factura;
                p_rsocial_cod = Rsocial_cod;
                p_rsocial_nom = Rsocial_nom;
                p_monedas_cod = Monedas_cod;
                p_monedas_des = Monedas_des;
                p_importe_lineas = Importe_lineas;
                p_importe_dto = Importe_dto;
                p_importe_impu = Importe_impu;
                p_importe_total = Importe_total;
                p_importe_pdte = Importe_pdte;
                p_hist_sn = Hist_sn;
                p_fpago_cod = Fpago_cod;
                p_fpago_des = Fpago_des;
                p_tefect_cod = Tefect_cod;
                p_tefect_des = Tefect_des;
                p_contabilizada = Contabilizada;
                p_f_prox_vcto = F_prox_vcto;
                p_importe_prox_vcto = Importe_prox_vcto;
                p_direccion_fac = Direccion_fac;
                p_importe_rec = Importe_rec;
                p_monedas_iso = Monedas_iso;
            }

            /// <summary>
            /// Nested record held by Direccion_fac. Every member is a string except Email.
            /// </summary>
            public class Direccion
            {
                public string Rsocdir_cod { get; init; }
                public string Rsocdir_nom { get; init; }
                public string Dir { get; init; }
                public string Cod_postal { get; init; }
                public string Poblac_cod { get; init; }
                public string Poblac_nom { get; init; }
                public string Provi_cod { get; init; }
                public string Provi_nom { get; init; }
                public string Paises_cod { get; init; }
                public string Paises_nom { get; init; }
                public string Telefono { get; init; }
                public Email Email { get; init; }
                public string Telefax { get; init; }

                /// <summary>
                /// Takes 13 arguments, 12 of them strings, in property order, which makes
                /// transposed arguments easy to miss; Deconstruct below uses the same order.
                /// </summary>
                public Direccion(string p_rsocdir_cod, string p_rsocdir_nom, string p_dir, string p_cod_postal, string p_poblac_cod, string p_poblac_nom, string p_provi_cod, string p_provi_nom, string p_paises_cod, string p_paises_nom, string p_telefono, Email p_email, string p_telefax)
                {
                    Rsocdir_cod = p_rsocdir_cod;
                    Rsocdir_nom = p_rsocdir_nom;
                    Dir = p_dir;
                    Cod_postal = p_cod_postal;
                    Poblac_cod = p_poblac_cod;
                    Poblac_nom = p_poblac_nom;
                    Provi_cod = p_provi_cod;
                    Provi_nom = p_provi_nom;
                    Paises_cod = p_paises_cod;
                    Paises_nom = p_paises_nom;
                    Telefono = p_telefono;
                    Email = p_email;
                    Telefax = p_telefax;
                }

                /// <summary>
                /// Email sits in the twelfth position, between Telefono and Telefax, and a
                /// positional deconstruction must put its Email-typed target there.
                /// </summary>
                public void Deconstruct(out string p_rsocdir_cod, out string p_rsocdir_nom, out string p_dir, out string p_cod_postal, out string p_poblac_cod, out string p_poblac_nom, out string p_provi_cod, out string p_provi_nom, out string p_paises_cod, out string p_paises_nom, out string p_telefono, out Email p_email, out string p_telefax)
                {
                    p_rsocdir_cod = Rsocdir_cod;
                    p_rsocdir_nom = Rsocdir_nom;
                    p_dir = Dir;
                    p_cod_postal = Cod_postal;
                    p_poblac_cod = Poblac_cod;
                    p_poblac_nom = Poblac_nom;
                    p_provi_cod = Provi_cod;
                    p_provi_nom = Provi_nom;
                    p_paises_cod = Paises_cod;
                    p_paises_nom = Paises_nom;
                    p_telefono = Telefono;
                    p_email = Email;
                    p_telefax = Telefax;
                }
            }

            /// <summary>
            /// The EnumMember values set the text that serializers honouring that attribute, such
            /// as DataContractSerializer, write and read back. Here that text equals the member
            /// names, S and N.
            /// </summary>
            public enum FacturaContabilizada
            {
                [EnumMember(Value = "S")]
                S,
                [EnumMember(Value = "N")]
                N
            }

            /// <summary>
            /// Has the same members and serialized values as FacturaContabilizada but is a separate
            /// type, so a value of one cannot be assigned to the other without a cast.
            /// </summary>
            public enum Historica
            {
                [EnumMember(Value = "S")]
                S,
                [EnumMember(Value = "N")]
                N
            }
        }
    }
}
