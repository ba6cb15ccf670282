/*
 * Lists companies: Ejecuta takes filter conditions, an ordering, and an optional page number and
 * page size, and returns an array of Empresa records. Each Empresa pairs a group code and name
 * with a company code and name, in the same four-value order for its constructor and its
 * Deconstruct.
 */
using Dalrazo.Filtros;

namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.Empresas;

public interface IEmpresasDameLista
{
    public record Empresa
    {
        public Empresa(string p_empgrupo_cod, string p_empgrupo_nombre, string p_emp_cod, string p_emp_nombre)
        {
            Empgrupo_cod = p_empgrupo_cod;
            Empgrupo_nombre = p_empgrupo_nombre;
            Emp_cod = p_emp_cod;
            Emp_nombre = p_emp_nombre;
        }


        public void Deconstruct(out string p_empgrupo_cod, out string p_empgrupo_nombre, out string p_emp_cod,
            out string p_emp_nombre)
        {
            p_empgrupo_cod = Empgrupo_cod;
            p_empgrupo_nombre = Empgrupo_nombre;
            p_emp_cod = Emp_cod;
            p_emp_nombre = Emp_nombre;
        }


        public string Empgrupo_cod { get; init; }
        public string Empgrupo_nombre { get; init; }
        public string Emp_cod { get; init; }
        public string Emp_nombre { get; init; }
    }


    Empresa[] Ejecuta(Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos);
}
