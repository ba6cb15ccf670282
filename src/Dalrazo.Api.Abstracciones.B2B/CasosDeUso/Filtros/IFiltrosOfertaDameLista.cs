/*
 * Defines a use case that, given two code strings, returns an array of filter groupings, plus the
 * records and enums that make up each filter. Each AgrupacionFiltro names a grouping and holds
 * Filtro records. Each Filtro holds a field, a description, a FiltrosOfertaTipo, a
 * FiltrosOfertaFormato, optional numeric limits, OtrosCamposLista entries and Valor
 * code-description pairs. All properties are init-only, so a result can only be changed by
 * building a new record, for example with a with expression.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.Filtros;

public interface IFiltrosOfertaDameLista
{
  AgrupacionFiltro[] Ejecuta(string p_empgrupo_cod, string p_emp_cod);

  public record AgrupacionFiltro(string p_agrupacion, AgrupacionFiltro.Filtro[] p_filtros)
  {
    public string Agrupacion { get; init; } = p_agrupacion;
    public Filtro[] Filtros { get; init; } = p_filtros;

    /// <summary>
    /// Each positional parameter also becomes a public p_ property beside the named one. N_digitos,
    /// N_decim and ValorMaximo may be null here, while OtrosCamposLista requires plain integer
    /// counts. The record accepts arrays of any length, empty included, and performs no checks on
    /// them.
    /// </summary>
    public record Filtro(string p_campo, Filtro.OtrosCamposLista[] p_otrosCampos, string p_descripcion, Filtro.FiltrosOfertaTipo p_tipo, int? p_n_digitos, int? p_n_decim, string p_campo_pad, Filtro.FiltrosOfertaFormato p_formato, float? p_valorMaximo, Filtro.Valor[] p_valores)
    {
      public enum FiltrosOfertaFormato
      {
        [EnumMember(Value = "DESDE-HASTA")] Desde_hasta,
        [EnumMember(Value = "LISTA")] Lista,
        [EnumMember(Value = "LISTA-PAGINADA")] Lista_paginada,
        [EnumMember(Value = "LISTA-SELECCION-UNICA")] Lista_seleccion_unica,
        [EnumMember(Value = "LISTA-SELECCION-UNICA-PAGINADA")] Lista_seleccion_unica_paginada,
        [EnumMember(Value = "LISTA-COMPACTA")] Lista_compacta,
        [EnumMember(Value = "LISTA-COMPACTA-PAGINADA")] Lista_compacta_paginada,
        [EnumMember(Value = "LISTA-COMPACTA-SELECCION-UNICA")] Lista_compacta_seleccion_unica,
        [EnumMember(Value = "LISTA-COMPACTA-SELECCION-UNICA-PAGINADA")] Lista_compacta_seleccion_unica_paginada,
        [EnumMember(Value = "LIBRE")] Libre
      }
      /// <summary>
      /// FiltrosOfertaTipo and FiltrosOfertaTipoOtros have the same five members with the same
      /// EnumMember texts in the same order, but they are separate types. Moving a value between
      /// them needs a cast or a mapping, and a cast is only correct while the numeric order stays
      /// matched.
      /// </summary>
      public enum FiltrosOfertaTipo
      {
        [EnumMember(Value="TEXTO")] Texto,
        [EnumMember(Value="NUMERO")] Numero,
        [EnumMember(Value="IMPORTE")] Importe,
        [EnumMember(Value="PORCENTAJE")] Porcentaje,
        [EnumMember(Value="FECHA")] Fecha
      }
      public string Campo { get; init; } = p_campo;
      public OtrosCamposLista[] OtrosCampos { get; init; } = p_otrosCampos;
      public string Descripcion { get; init; } = p_descripcion;
      public FiltrosOfertaTipo Tipo { get; init; } = p_tipo;
      public int? N_digitos { get; init; } = p_n_digitos;
      public int? N_decim { get; init; } = p_n_decim;
      public string Campo_pad { get; init; } = p_campo_pad;
      public FiltrosOfertaFormato Formato { get; init; } = p_formato;
      public float? ValorMaximo { get; init; } = p_valorMaximo;
      public Valor[] Valores { get; init; } = p_valores;

      public record OtrosCamposLista(string p_campo, string p_descripcion, OtrosCamposLista.FiltrosOfertaTipoOtros p_tipo, int p_n_digitos, int p_n_decimales)
      {
        public enum FiltrosOfertaTipoOtros
        {
          [EnumMember(Value = "TEXTO")] Texto,
          [EnumMember(Value = "NUMERO")] Numero,
          [EnumMember(Value = "IMPORTE")] Importe,
          [EnumMember(Value = "PORCENTAJE")] Porcentaje,
          [EnumMember(Value = "FECHA")] Fecha
        }
        public string Campo { get; init; } = p_campo;
        public string Descripcion { get; init; } = p_descripcion;
        public FiltrosOfertaTipoOtros Tipo { get; init; } = p_tipo;
        public int N_digitos { get; init; } = p_n_digitos;
        public int N_decimales { get; init; } = p_n_decimales;
      }

      public record Valor(string p_cod, string p_descrip)
      {
        public string Cod { get; init; } = p_cod;
        public string Descrip { get; init; } = p_descrip;
      }
    }
  }
}
