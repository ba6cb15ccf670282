/*
 * Declares a use case returning the selectable values for one filter field, picked by Campo,
 * narrowed by a Condicion and given a nullable p_pagina, for the company identified by
 * p_empgrupo_cod and p_emp_cod. Each Valor is an init-only triple of Cod, Descrip and Padre, with
 * a matching Deconstruct. Campo's EnumMember text differs from the member names, for example,
 * ClasifPro1 is written as clasifPro1 by attribute-aware serializers.
 */
using System.Runtime.Serialization;
using Dalrazo.Filtros;

namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.Filtros;

public interface IValoresFiltroAlbaranCompraDameLista
{
    Valor[] Ejecuta (
        string p_empgrupo_cod,
        string p_emp_cod,
        Campo p_campo,
        Condicion p_filtros,
        int? p_pagina
    );
    
    public class Valor
    {
        public string Cod { get; init; }
        public string Descrip { get; init; }
        public string Padre { get; init; }

        public Valor (
            string p_cod,
            string p_descrip,
            string p_padre
        )
        {
            Cod = p_cod;
            Descrip = p_descrip;
            Padre = p_padre;
        }

        public void Deconstruct (
            out string p_cod,
            out string p_descrip,
            out string p_padre
        )
        {
            p_cod = Cod;
            p_descrip = Descrip;
            p_padre = Padre;
        }
    }
    
    /// <summary>
    /// These six members are implicitly numbered 0 through 5, in declaration order.
    /// </summary>
    public enum Campo
    {
        [EnumMember(Value = "clasifPro1")]
        ClasifPro1,
        [EnumMember(Value = "clasifPro2")]
        ClasifPro2,
        [EnumMember(Value = "clasifPro3")]
        ClasifPro3,
        [EnumMember(Value = "ggestado_cod")]
        Ggestado_cod,
        [EnumMember(Value = "ggalbtip_cod")]
        Ggalbtip_cod,
        [EnumMember(Value = "n_albaran")]
        N_albaran
    }
}
