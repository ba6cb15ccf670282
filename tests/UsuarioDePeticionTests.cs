/*
 * Pins how UsuarioDePeticion places its numeric code by profile. A fills only the agent code; C, P
 * and S fill only the client code; AD fills neither; and an unknown profile throws
 * ArgumentOutOfRangeException.
 */
using Dalrazo.Api.Abstracciones.B2B.Modelos;
using Dalrazo.Modelos;
using Xunit;

namespace Dalrazo.Api.Abstracciones.B2B.Tests;

public class UsuarioDePeticionTests
{
    [Theory]
    [InlineData("A", null, 4300)]
    [InlineData("C", 4300, null)]
    [InlineData("P", 4300, null)]
    [InlineData("S", 4300, null)]
    [InlineData("AD", null, null)]
    public void ElPerfilDecideDondeVaElCodigo(string p_perfil, int? p_ggclipr_cod, int? p_gvagente_cod)
    {
        // Every case passes the same code 4300, so only the profile can change the outcome.
        var usuario = new UsuarioDePeticion("1", new Email("ana@example.com"), p_perfil, "ana", 4300);

        Assert.Equal(p_ggclipr_cod, usuario.Ggclipr_cod);
        Assert.Equal(p_gvagente_cod, usuario.Gvagente_cod);
    }

    [Fact]
    public void UnPerfilDesconocidoSeRechaza()
    {
        Assert.Throws<ArgumentOutOfRangeException>(
            () => new UsuarioDePeticion("1", new Email("ana@example.com"), "X", "ana", 4300));
    }
}
