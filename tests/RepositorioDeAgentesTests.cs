/*
 * Checks that the interface's overload without a user forwards to the six-argument DameListaAgente
 * with a null user and every other argument unchanged, by recording what the implementation
 * receives.
 */
using Dalrazo.Api.Abstracciones.B2B.Repositorios;
using Dalrazo.Filtros;
using Xunit;

namespace Dalrazo.Api.Abstracciones.B2B.Tests;

public class RepositorioDeAgentesTests
{
    private class RepositorioEnMemoria : IRepositorioDeAgentes
    {
        public object?[]? Argumentos { get; private set; }

        public IEnumerable<IRepositorioDeAgentes.Agente> DameListaAgente(string p_empgrupo_cod, string? p_usuario, Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos)
        {
            // Kept in parameter order so the test can compare the whole call with one array.
            Argumentos = [p_empgrupo_cod, p_usuario, p_filtros, p_orden, p_pagina, p_elementos];
            return [new IRepositorioDeAgentes.Agente(1, "Ana")];
        }
    }

    [Fact]
    public void LaSobrecargaSinUsuarioPasaUnUsuarioNuloYElRestoIgual()
    {
        var repositorio = new RepositorioEnMemoria();
        var filtros = new Condicion();
        var orden = new Ordenacion();

        // The cast is needed because the class declares only the six-argument method; the shorter
        // overload is reachable only through the interface.
        var agentes = ((IRepositorioDeAgentes)repositorio).DameListaAgente("01", filtros, orden, 2, 10);

        Assert.Equal([new IRepositorioDeAgentes.Agente(1, "Ana")], agentes);
        Assert.Equal(new object?[] { "01", null, filtros, orden, 2, 10 }, repositorio.Argumentos);
    }
}
