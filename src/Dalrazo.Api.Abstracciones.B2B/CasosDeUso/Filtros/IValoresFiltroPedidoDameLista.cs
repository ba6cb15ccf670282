/*
 * Declares the use case that returns the values available for one sales-order filter field, picked
 * by Campo, for a group and company. The values are narrowed by a Condicion and optionally paged
 * by p_pagina. Each value comes back as a Valor with a code, a description and Padre.
 */
namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.Filtros;

using System.Runtime.Serialization;
using Dalrazo.Filtros;

public interface IValoresFiltroPedidoDameLista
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
    /// Has nine members against the six of the purchase-order Campo and is a separate type, so
    /// values cannot be passed between the two enums. The EnumMember strings are the wire values,
    /// and the members get implicit numbers in declaration order, so inserting one shifts the
    /// numbers of those after it.
    /// </summary>
    public enum Campo
    {
        [EnumMember(Value = "clasifCli1")]
        ClasifCli1,
        [EnumMember(Value = "clasifCli2")]
        ClasifCli2,
        [EnumMember(Value = "clasifCli3")]
        ClasifCli3,
        [EnumMember(Value = "ggclipr_cod")]
        Ggclipr_cod,
        [EnumMember(Value = "rsocial_cod")]
        Rsocial_cod,
        [EnumMember(Value = "ggestado_cod")]
        Ggestado_cod,
        [EnumMember(Value = "ggpedtip_cod")]
        Ggpedtip_cod,
        [EnumMember(Value = "n_pedido")]
        N_pedido,
        [EnumMember(Value = "gvagente_cod")]
        Gvagente_cod,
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
