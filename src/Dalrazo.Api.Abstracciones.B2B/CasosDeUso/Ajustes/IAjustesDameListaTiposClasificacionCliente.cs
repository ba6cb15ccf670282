/*
 * Contract for listing customer classification types, filtered, sorted and optionally paged.
 * Ejecuta takes no p_empgrupo_cod, so no group code narrows the call. Rows are immutable
 * seven-field TipoClasificacionCliente records, constructed and deconstructed in the same
 * positional order.
 */
using Dalrazo.Filtros;

namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.Ajustes;

/// <summary>
/// El ejecuta retorna los tipos de clasificación de clientes de la aplicación.
/// Excepciones:
/// -AppListableExcepcion
/// -AppFiltrosExcepcion
/// -AppException
/// </summary>
public interface IAjustesDameListaTiposClasificacionCliente
{
    TipoClasificacionCliente[] Ejecuta(Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos);

    public record TipoClasificacionCliente
    {
        public string Cod { get; init; }
        public string Descrip { get; init; }
        public string Codlibre_sn { get; init; }
        public string Num_sn { get; init; }
        /// <summary>
        /// This is non-nullable, unlike N_decim, so every row carries a value.
        /// </summary>
        public int N_digitos { get; init; }
        public int? N_decim { get; init; }
        /// <summary>
        /// This is the only member whose name differs from the article classification record, which
        /// calls it Gaclatip_pad. Otherwise the two records have the same shape but are distinct
        /// types.
        /// </summary>
        public string Ggclatip_pad { get; init; }

        public TipoClasificacionCliente(string p_cod, string p_descrip, string p_codlibre_sn, string p_num_sn, int p_n_digitos, int? p_n_decim, string p_ggclatip_pad)
        {
            Cod = p_cod;
            Descrip = p_descrip;
            Codlibre_sn = p_codlibre_sn;
            Num_sn = p_num_sn;
            N_digitos = p_n_digitos;
            N_decim = p_n_decim;
            Ggclatip_pad = p_ggclatip_pad;
        }

        public void Deconstruct(out string p_cod, out string p_descrip, out string p_codlibre_sn, out string p_num_sn, out int p_n_digitos, out int? p_n_decim, out string p_ggclatip_pad)
        {
            p_cod = Cod;
            p_descrip = Descrip;
            p_codlibre_sn = Codlibre_sn;
            p_num_sn = Num_sn;
            p_n_digitos = N_digitos;
            p_n_decim = N_decim;
            p_ggclatip_pad = Ggclatip_pad;
        }
    }
}
