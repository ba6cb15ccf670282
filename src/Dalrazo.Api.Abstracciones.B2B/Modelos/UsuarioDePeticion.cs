/*
 * Carries the identity of the user behind a request. Depending on the profile, it copies one
 * numeric code into at most one of two code properties.
 */
using Dalrazo.Modelos;

namespace Dalrazo.Api.Abstracciones.B2B.Modelos;
public class UsuarioDePeticion
{
    public string? Id { get; init; }
    public Email Email { get; init; }
    public string? Perfil { get; init; }
    public int? Xxx_cod { get; init; }
    public int? Ggclipr_cod { get; init; }
    public int? Gvagente_cod { get; init; }
    public string Usrnom_cod { get; init; }
    /// <summary>
    /// Profile "A" copies p_xxx_cod into Gvagente_cod; "C", "P" or "S" copy it into Ggclipr_cod;
    /// "AD" leaves both null. Any other profile, null included, throws ArgumentOutOfRangeException.
    /// </summary>
    public UsuarioDePeticion(string? p_id, Email p_email, string? p_perfil, string p_usrnom_cod, int? p_xxx_cod)
    {
        Id = p_id;
        Email = p_email;
        Perfil = p_perfil;
        Xxx_cod = p_xxx_cod;
        (Ggclipr_cod, Gvagente_cod) = p_perfil switch
        {
            "A" => ((int?)null, p_xxx_cod),
            "C" or "P" or "S" => (p_xxx_cod, null),
            "AD" => (null, null),
            _ => throw new ArgumentOutOfRangeException()
        };
        Usrnom_cod = p_usrnom_cod;
    }
}
