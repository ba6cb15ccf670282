namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.Ajustes;

/// <summary>
/// El ejecuta retorna las categorías de ajustes de la aplicación.
/// Excepciones:
/// -AppException
/// </summary>
public interface IAjustesDameLista
{
    /// <summary>
    /// Takes no company group, filters or paging, so the whole list comes back in one call.
    /// </summary>
    Ajuste[] Ejecuta();

    public record Ajuste
    {
        public string Categoria { get; init; }
        public string Seccion { get; init; }

        public Ajuste(string p_categoria, string p_seccion)
        {
            Categoria = p_categoria;
            Seccion = p_seccion;
        }

        public void Deconstruct(out string p_categoria, out string p_seccion)
        {
            p_categoria = Categoria;
            p_seccion = Seccion;
        }
    }
}
