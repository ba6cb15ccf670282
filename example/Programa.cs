/*
 * Runs the library from the command line. It turns the three arguments into a UsuarioDePeticion,
 * prints whether the profile assigned the number as a client or agent code, and then lists agents
 * from an in-memory repository. The repository is held through its interface so that the
 * five-argument query overload is available.
 */
using Dalrazo.Api.Abstracciones.B2B.Modelos;
using Dalrazo.Api.Abstracciones.B2B.Repositorios;
using Dalrazo.Filtros;
using Dalrazo.Modelos;

namespace Dalrazo.Api.Abstracciones.B2B.Ejemplo;

// Hace de back end que llama a la biblioteca; argumentos: <perfil> <codigo> <email>, p. ej. C 4300 ana@example.com
public static class Programa
{
    public static void Main(string[] p_args)
    {
        if (p_args.Length < 3)
        {
            Console.Error.WriteLine("Uso: <perfil> <codigo> <email>, p. ej. C 4300 ana@example.com");
            Environment.ExitCode = 1;
            return;
        }
        var usuario = new UsuarioDePeticion(null, new Email(p_args[2]), p_args[0], p_args[2], int.Parse(p_args[1]));
        Console.WriteLine($"Perfil {usuario.Perfil}: cliente {usuario.Ggclipr_cod?.ToString() ?? "-"}, agente {usuario.Gvagente_cod?.ToString() ?? "-"}");

        IRepositorioDeAgentes repositorio = new RepositorioDeAgentesEnMemoria(
            [new IRepositorioDeAgentes.Agente(1, "Ana Pérez"), new IRepositorioDeAgentes.Agente(2, "Luis Gómez")]);
        foreach (var agente in repositorio.DameListaAgente("01", new Condicion(), new Ordenacion(), null, null))
            Console.WriteLine($"Agente {agente.Cod}: {agente.Nombre}");
    }
}

public record RepositorioDeAgentesEnMemoria(IReadOnlyList<IRepositorioDeAgentes.Agente> Agentes) : IRepositorioDeAgentes
{
    /// <summary>
    /// Ignores the group, user, filters, order and paging, and returns every agent given at
    /// construction.
    /// </summary>
    public IEnumerable<IRepositorioDeAgentes.Agente> DameListaAgente(string p_empgrupo_cod, string? p_usuario, Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos)
        => Agentes;
}
