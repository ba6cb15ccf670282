/*
 * Declares the use case that returns the values available for one filter field of sales-invoice
 * due dates, picked by Campo, for a group and company. The values are narrowed by a Condicion and
 * optionally paged, and come back as Valor entries holding a code, a description and Padre.
 */
namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.Filtros;

using System.Runtime.Serialization;
using Dalrazo.Filtros;

public interface IValoresFiltroVencimientoFacturaVentaDameLista
{
    public Valor[] Ejecuta
    (
        string p_empgrupo_cod,
        string p_emp_cod,
        Campo p_campo,
        Condicion p_filtros,
        int? p_pagina
    );

    /// <summary>
    /// Its EnumMember strings, all lower-case codes, are what serializers that honour the attribute
    /// emit. Ggclipr_cod and Rsocial_cod share their strings with the sales-order Campo, but the
    /// two enums are separate types.
    /// </summary>
    public enum Campo
    {
        [EnumMember(Value = "cfestado_cod")]
        Cfestado_cod,
        [EnumMember(Value = "factutipo_cod")]
        Factutipo_cod,
        [EnumMember(Value = "n_factura")]
        N_factura,
        [EnumMember(Value = "ggclipr_cod")]
        Ggclipr_cod,
        [EnumMember(Value = "rsocial_cod")]
        Rsocial_cod,
    }

    public class Valor
    {
        public string Cod { get; init; }
        public string Descrip { get; init; }
        public string Padre { get; init; }

        public Valor(string p_cod, string p_descrip, string p_padre)
        {
            Cod = p_cod;
            Descrip = p_descrip;
            Padre = p_padre;
        }

        public void Deconstruct(out string p_cod, out string p_descrip, out string p_padre)
        {
            p_cod = Cod;
            p_descrip = Descrip;
            p_padre = Padre;
        }
    }
}
