/*
 * Matches IRepositorioDeFiltrosAlbaranCompra member for member, but uses its own nested Filtro and
 * Valor types. DameLista is keyed only by group and company codes. The other methods also take a
 * Condicion and nullable paging values.
 */
using System.Collections.Generic;
using Dalrazo.Filtros;

namespace Dalrazo.Api.Abstracciones.B2B.Repositorios
{
    public partial interface IRepositorioDeFiltrosAlbaranVenta
    {
        IEnumerable<Filtro> DameLista(string p_empgrupo_cod, string p_emp_cod);
        IEnumerable<Valor> DameEstados(string p_empgrupo_cod, string p_emp_cod, Condicion p_condicion, Ordenacion p_orden, int? p_pagina, int? p_elementos);
        IEnumerable<Valor> DameTipos(string p_empgrupo_cod, string p_emp_cod, Condicion p_condicion, Ordenacion p_orden, int? p_pagina, int? p_elementos);
        /// <summary>
        /// Unlike DameEstados and DameTipos, this method takes a field name and no Ordenacion.
        /// </summary>
        IEnumerable<Valor> DameValores(string p_empgrupo_cod, string p_emp_cod, string p_campo, Condicion p_filtros, int? p_pagina, int? p_elementos);

    }
}
