/*
 * Describes labelled groups of filters returned by Ejecuta. Each AgrupacionFiltro holds Filtro
 * entries. Each Filtro holds optional OtrosCamposLista extra fields and a Valor list. All types
 * are data holders built through one positional constructor, and a matching Deconstruct returns
 * the same values in the same order. Each enum member carries a fixed upper-case string through
 * EnumMember, so a serializer that reads that attribute uses those strings instead of the member
 * names.
 */
using System.Runtime.Serialization;

namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.Filtros
{
    public interface IFiltrosClienteDameLista
    {
        /// <summary>
        /// Takes two code strings and returns the groups. The signature puts no limit on either
        /// code, and callers should handle an empty array as well as a filled one.
        /// </summary>
        AgrupacionFiltro[] Ejecuta(string p_empgrupo_cod, string p_emp_cod);

        public class AgrupacionFiltro
        {
            public string Agrupacion { get; init; }
            public Filtro[] Filtros { get; init; }

            /// <summary>
            /// Both properties are set in one tuple assignment with no checks, so a null label or a
            /// null array is stored as given. The array reference is kept, not copied, so later
            /// changes to its elements show through Filtros.
            /// </summary>
            public AgrupacionFiltro(string p_agrupacion, Filtro[] p_filtros) =>
                (Agrupacion, Filtros) = (p_agrupacion, p_filtros);

            public void Deconstruct(out string p_agrupacion, out Filtro[] p_filtros) =>
                (p_agrupacion, p_filtros) = (Agrupacion, Filtros);

            public class Filtro
            {
                public string Campo { get; init; }
                public OtrosCamposLista[] OtrosCampos { get; init; }
                public string Descripcion { get; init; }
                public FiltrosClienteTipo Tipo { get; init; }
                /// <summary>
                /// These two are nullable here, while the same-named counts on OtrosCamposLista are
                /// plain int, so a filter can leave them null where an extra field always has a
                /// number, 0 at the least.
                /// </summary>
                public int? N_digitos { get; init; }
                public int? N_decim { get; init; }
                public string Campo_pad { get; init; }
                public FiltrosClienteFormato Formato { get; init; }
                public float? ValorMaximo { get; init; }
                public Valor[] Valores { get; init; }

                public Filtro(string p_campo, OtrosCamposLista[] p_otrosCampos, string p_descripcion,
                              FiltrosClienteTipo p_tipo, int? p_n_digitos, int? p_n_decim, string p_campo_pad,
                              FiltrosClienteFormato p_formato, float? p_valorMaximo, Valor[] p_valores) =>
                              (Campo, OtrosCampos, Descripcion, Tipo, N_digitos, N_decim, Campo_pad, Formato, ValorMaximo, Valores) =
                              (p_campo, p_otrosCampos, p_descripcion, p_tipo, p_n_digitos, p_n_decim, p_campo_pad, p_formato, p_valorMaximo, p_valores);

                /// <summary>
                /// The ten outputs mirror the constructor's ten parameters in order. A new property
                /// has to be added to the parameter lists and to both tuple sides here and in the
                /// constructor, or positional construction and deconstruction drift apart.
                /// </summary>
                public void Deconstruct(out string p_campo, out OtrosCamposLista[] p_otrosCampos, out string p_descripcion,
                                        out FiltrosClienteTipo p_tipo, out int? p_n_digitos, out int? p_n_decim, out string p_campo_pad,
                                        out FiltrosClienteFormato p_formato, out float? p_valorMaximo, out Valor[] p_valores) =>
                                        (p_campo, p_otrosCampos, p_descripcion, p_tipo, p_n_digitos, p_n_decim, p_campo_pad, p_formato, p_valorMaximo, p_valores) =
                                        (Campo, OtrosCampos, Descripcion, Tipo, N_digitos, N_decim, Campo_pad, Formato, ValorMaximo, Valores);

                /// <summary>
                /// Its Tipo uses FiltrosClienteTipoOtros, which has a Fecha member, so an extra
                /// field can be Fecha although the filter's own FiltrosClienteTipo cannot.
                /// </summary>
                public class OtrosCamposLista
                {
                    public string Campo { get; init; }
                    public string Descripcion { get; init; }
                    public FiltrosClienteTipoOtros Tipo { get; init; }
                    public int N_digitos { get; init; }
                    public int N_decimales { get; init; }

                    public OtrosCamposLista(string p_campo, string p_descripcion, FiltrosClienteTipoOtros p_tipo, int p_n_digitos, int p_n_decimales) =>
                        (Campo, Descripcion, Tipo, N_digitos, N_decimales) =
                        (p_campo, p_descripcion, p_tipo, p_n_digitos, p_n_decimales);

                    public void Deconstruct(out string p_campo, out string p_descripcion, out FiltrosClienteTipoOtros p_tipo,
                                            out int p_n_digitos, out int p_n_decimales) =>
                                            (p_campo, p_descripcion, p_tipo, p_n_digitos, p_n_decimales) =
                                            (Campo, Descripcion, Tipo, N_digitos, N_decimales);

                    /// <summary>
                    /// The members take the values 0 to 4 in declared order, with Texto as 0 and
                    /// Fecha as 4. Inserting a member in the middle shifts the number of every
                    /// later one, while the EnumMember strings stay as written.
                    /// </summary>
                    public enum FiltrosClienteTipoOtros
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

                public class Valor
                {
                    public string Cod { get; init; }
                    public string Descrip { get; init; }

                    public Valor(string p_cod, string p_descrip) =>
                        (Cod, Descrip) = (p_cod, p_descrip);

                    public void Deconstruct(out string p_cod, out string p_descrip) =>
                        (p_cod, p_descrip) = (Cod, Descrip);
                }

                /// <summary>
                /// The ten formats are numbered 0 to 9 in declared order, from Desde_hasta as 0 to
                /// Libre as 9. Code that stores the number depends on this order. A serializer
                /// honouring EnumMember uses the hyphenated text instead, so
                /// Lista_compacta_paginada becomes "LISTA-COMPACTA-PAGINADA".
                /// </summary>
                public enum FiltrosClienteFormato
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
                /// This list ends at Porcentaje, with values 0 to 3, so a "FECHA" string has no
                /// member here even though FiltrosClienteTipoOtros accepts it.
                /// </summary>
                public enum FiltrosClienteTipo
                {
                    [EnumMember(Value = "TEXTO")]
                    Texto,
                    [EnumMember(Value = "NUMERO")]
                    Numero,
                    [EnumMember(Value = "IMPORTE")]
                    Importe,
                    [EnumMember(Value = "PORCENTAJE")]
                    Porcentaje
                }
            }
        }
    }
}
