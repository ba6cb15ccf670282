/*
 * Declares a use case that, for p_empgrupo_cod and p_emp_cod, returns the values available for one
 * Campo, filtered by a Condicion and optionally paged through the nullable p_pagina. Each
 * ValorDeFiltro is an immutable code, description and Padre string, with Deconstruct returning
 * them in constructor order. The EnumMember attributes set the text each Campo member takes when
 * serialized by attribute-aware code.
 */
using System.Runtime.Serialization;
using Dalrazo.Filtros;

namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.Filtros;

public interface IValoresFiltroClienteDameLista
{
    ValorDeFiltro[] Ejecuta (
        string p_empgrupo_cod,
        string p_emp_cod,
        Campo p_campo,
        Condicion p_filtros,
        int? p_pagina
    );
    
    public class ValorDeFiltro
    {
        public string Cod { get; init; }
        public string Descrip { get; init; }
        public string Padre { get; init; }

        public ValorDeFiltro (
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
    /// Seven members, numbered 0 through 6 in declaration order; ClasifCli1 is written as
    /// clasifCli1.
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
        [EnumMember(Value = "poblac_cod")]
        Poblac_cod,
        [EnumMember(Value = "provi_cod")]
        Provi_cod
    }
}
