/*
 * Declares one query, Ejecuta, which takes two codes and returns an array of named filter groups.
 * Each group holds Filtro records, and each Filtro nests its extra columns (OtrosCamposLista) and
 * its selectable values (Valor). Every type is a record with init-only properties, set through a
 * single constructor and read back through a matching Deconstruct, so callers can build and unpack
 * them positionally. The enums carry EnumMember strings, so serializers that honour that attribute
 * write uppercase, hyphenated names instead of the C# member names.
 */
using System.Runtime.Serialization;

namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.Filtros;

public interface IFiltrosAlbaranCompraDameLista
{
    /// <summary>
    /// Labels a set of filters. Filtros keeps the very array passed in, so a caller that later
    /// writes into that array changes the group. Record equality compares the array by reference,
    /// so two groups built from equal but separate arrays are not equal.
    /// </summary>
    public record AgrupacionFiltro
    {
        public string Agrupacion { get; init; }
        public Filtro[] Filtros { get; init; }

        public AgrupacionFiltro(string p_agrupacion, Filtro[] p_filtros)
        {
            Agrupacion = p_agrupacion;
            this.Filtros = p_filtros;
        }

        /// <summary>
        /// Enables var (agrupacion, filtros) = grupo; the out order matches the constructor, and
        /// both must change together when a property is added.
        /// </summary>
        public void Deconstruct(out string p_agrupacion, out Filtro[] p_filtros)
        {
            p_agrupacion = this.Agrupacion;
            p_filtros = this.Filtros;
        }

        /// <summary>
        /// One filterable field. The constructor does no checks, so null strings or null arrays are
        /// stored and returned exactly as given.
        /// </summary>
        public record Filtro
        {
            public string Campo { get; init; }
            public OtrosCamposLista[] OtrosCampos { get; init; }
            public string Descripcion { get; init; }
            public FiltrosAlbaranTipo Tipo { get; init; }
            public int? N_digitos { get; init; }
            public int? N_decim { get; init; }
            public string? Campo_pad { get; init; }
            public FiltrosAlbaranFormato Formato { get; init; }
            /// <summary>
            /// A float holds about seven significant digits, so a maximum of 12345678.9 is stored
            /// as 12345679.
            /// </summary>
            public float? ValorMaximo { get; init; }
            public Valor[] Valores { get; init; }

            /// <summary>
            /// Assigns each argument to the property of the same name, in declaration order,
            /// without validation or copying of the arrays.
            /// </summary>
            public Filtro(string p_campo,
                OtrosCamposLista[] p_otrosCampos,
                string p_descripcion,
                FiltrosAlbaranTipo p_tipo,
                int? p_n_digitos,
                int? p_n_decim,
                string? p_campo_pad,
                FiltrosAlbaranFormato p_formato,
                float? p_valorMaximo,
                Valor[] p_valores)
            {
                Campo = p_campo;
                OtrosCampos = p_otrosCampos;
                Descripcion = p_descripcion;
                Tipo = p_tipo;
                N_digitos = p_n_digitos;
                N_decim = p_n_decim;
                Campo_pad = p_campo_pad;
                Formato = p_formato;
                ValorMaximo = p_valorMaximo;
                Valores = p_valores;
            }

            /// <summary>
            /// All ten outs follow constructor order, so a tuple must list ten slots, e.g. var
            /// (campo, _, desc, tipo, _, _, _, formato, _, valores) = filtro.
            /// </summary>
            public void Deconstruct(out string p_campo,
                out OtrosCamposLista[] p_otrosCampos,
                out string p_descripcion,
                out FiltrosAlbaranTipo p_tipo,
                out int? p_n_digitos,
                out int? p_n_decim,
                out string? p_campo_pad,
                out FiltrosAlbaranFormato p_formato,
                out float? p_valorMaximo,
                out Filtro.Valor[] p_valores)
            {
                p_campo = this.Campo;
                p_otrosCampos = this.OtrosCampos;
                p_descripcion = this.Descripcion;
                p_tipo = this.Tipo;
                p_n_digitos = this.N_digitos;
                p_n_decim = this.N_decim;
                p_campo_pad = this.Campo_pad;
                p_formato = this.Formato;
                p_valorMaximo = this.ValorMaximo;
                p_valores = this.Valores;
            }

            /// <summary>
            /// With no explicit numbers the members run from 0 to 4 in this order, so an unset Tipo
            /// reads as Texto, and reordering the members changes any stored numeric values.
            /// </summary>
            public enum FiltrosAlbaranTipo
            {
                [EnumMember(Value = "TEXTO")]
                Texto,
                [EnumMember(Value = "NUMERO")]
                Numero,
                [EnumMember(Value = "IMPORTE")]
                Importe,
                [EnumMember(Value = "PORCENTAJE")]
                Porcentaje,
                [EnumMember(Value = "FECHA")]
                Fecha
            }

            /// <summary>
            /// Names combine LISTA with COMPACTA, SELECCION-UNICA and PAGINADA. Desde_hasta is 0
            /// and so is the default when Formato is not set; Libre is 9.
            /// </summary>
            public enum FiltrosAlbaranFormato
            {
                [EnumMember(Value = "DESDE-HASTA")]
                Desde_hasta,
                [EnumMember(Value = "LISTA")]
                Lista,
                [EnumMember(Value = "LISTA-PAGINADA")]
                Lista_paginada,
                [EnumMember(Value = "LISTA-SELECCION-UNICA")]
                Lista_seleccion_unica,
                [EnumMember(Value = "LISTA-SELECCION-UNICA-PAGINADA")]
                Lista_seleccion_unica_paginada,
                [EnumMember(Value = "LISTA-COMPACTA")]
                Lista_compacta,
                [EnumMember(Value = "LISTA-COMPACTA-PAGINADA")]
                Lista_compacta_paginada,
                [EnumMember(Value = "LISTA-COMPACTA-SELECCION-UNICA")]
                Lista_compacta_seleccion_unica,
                [EnumMember(Value = "LISTA-COMPACTA-SELECCION-UNICA-PAGINADA")]
                Lista_compacta_seleccion_unica_paginada,
                [EnumMember(Value = "LIBRE")]
                Libre
            }

            /// <summary>
            /// An extra column attached to a filter. Its digit and decimal counts are plain ints,
            /// unlike the nullable ones on Filtro, so a missing count reads as 0 instead of null.
            /// </summary>
            public record OtrosCamposLista
            {
                public string Campo { get; init; }
                public string Descripcion { get; init; }
                public FiltrosAlbaranTipoOtros Tipo { get; init; }
                public int N_digitos { get; init; }
                public int N_decimales { get; init; }

                public OtrosCamposLista(string p_campo,
                    string p_descripcion,
                    FiltrosAlbaranTipoOtros p_tipo,
                    int p_n_digitos,
                    int p_n_decimales)
                {
                    Campo = p_campo;
                    Descripcion = p_descripcion;
                    Tipo = p_tipo;
                    N_digitos = p_n_digitos;
                    N_decimales = p_n_decimales;
                }

                public void Deconstruct(out string p_campo,
                    out string p_descripcion,
                    out FiltrosAlbaranTipoOtros p_tipo,
                    out int p_n_digitos,
                    out int p_n_decimales)
                {
                    p_campo = this.Campo;
                    p_descripcion = this.Descripcion;
                    p_tipo = this.Tipo;
                    p_n_digitos = this.N_digitos;
                    p_n_decimales = this.N_decimales;
                }
                /// <summary>
                /// Has the same five members and strings as FiltrosAlbaranTipo but is a distinct
                /// type; a cast between the two maps by numeric value, 0 to 4, which lines up only
                /// while both keep this order.
                /// </summary>
                public enum FiltrosAlbaranTipoOtros
                {
                    [EnumMember(Value = "TEXTO")]
                    Texto,
                    [EnumMember(Value = "NUMERO")]
                    Numero,
                    [EnumMember(Value = "IMPORTE")]
                    Importe,
                    [EnumMember(Value = "PORCENTAJE")]
                    Porcentaje,
                    [EnumMember(Value = "FECHA")]
                    Fecha
                }
            }

            /// <summary>
            /// One code-and-description pair from a filter's Valores; as a record of two strings,
            /// two instances with equal Cod and Descrip compare equal.
            /// </summary>
            public record Valor
            {
                public string Cod { get; init; }
                public string Descrip { get; init; }

                public Valor(string p_cod, string p_descrip)
                {
                    Cod = p_cod;
                    Descrip = p_descrip;
                }

                public void Deconstruct(out string p_cod, out string p_descrip)
                {
                    p_cod = this.Cod;
                    p_descrip = this.Descrip;
                }
            }
        }
    }

    /// <summary>
    /// Both arguments are strings, the group code first and the company code second, so swapping
    /// them still compiles. Callers get the groups as an array.
    /// </summary>
    AgrupacionFiltro[] Ejecuta(string p_empgrupo_cod,
        string p_emp_cod);
}
