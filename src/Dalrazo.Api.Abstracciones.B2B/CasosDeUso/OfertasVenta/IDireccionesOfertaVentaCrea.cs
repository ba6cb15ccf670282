using System.Runtime.Serialization;
using Dalrazo.Modelos;

namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.OfertasVenta;

/// <summary>
/// DTO: datos de la dirección (Fac, Env) de la oferta de venta
/// </summary>
/// <remarks>
/// Campos obligatorios: "tipo", "dir" y "poblac_cod"
/// Campos no incluidos: rsocdir_cod, TODOS los de poblac (menos poblac_cod), apl, obs
/// rsocdir_nom se trata así:
/// Dirs. comunes y mensajeros: Se rellena con el nombre del DIR interno para la dirección presentada
/// Dirs. otros: Obligatorio. Admite valores nulos y los trata como cadenas vacías
/// cod_postal: se rellena con el código postal de la población y el presentado. Si son iguales el presentado prevalece
/// telefono: Opcional. Admite valores nulos y los trata como cadenas vacías. Examina todas las direcciones secundarias:
///     si no tienen teléfono y coinciden en país, provincia, población, dir y cod_postal, se actualiza el teléfono en ellas
/// email: Opcional. Admite valores nulos y los trata como cadenas vacías. Examina todas las direcciones secundarias:
///     si no tienen email y coinciden en país, provincia, población, dir y cod_postal, se actualiza el email en ellas
/// telefax: Opcional. Admite valores nulos y los trata como cadenas vacías. Examina todas las direcciones secundarias:
///     si no tienen telefax y coinciden en país, provincia, población, dir y cod_postal, se actualiza el telefax en ellas
/// </remarks>
public interface IDireccionesOfertaVentaCrea
{
    /// <param name="p_empgrupo_cod">
    /// Código de EMPGRUPO
    /// </param>
    /// <param name="p_emp_cod">
    /// Código de EMP
    /// </param>
    /// <param name="p_ggofetip_cod">
    /// Tipo de oferta
    /// </param>
    /// <param name="p_n_ofe">
    /// Número de oferta
    /// </param>
    /// <param name="p_n_revision">
    /// Número de la revisión de la oferta
    /// </param>
    /// <param name="p_tipo">
    /// Tipo de dirección FAC o ENV
    /// (excepto Env, se manda un mensaje descriptivo en la exception)
    /// </param>
    /// <param name="p_rsocdir_nom">
    /// Nombre
    /// </param>
    /// <param name="p_dir">
    /// Dirección
    /// </param>
    /// <param name="p_cod_postal">
    /// Código postal
    /// </param>
    /// <param name="p_poblac_cod">
    /// Código de la población
    /// </param>
    /// <param name="p_poblac_nom">
    /// Nombre de la población ("poblac_cod" + " " + poblac_nom === gcepais_cod + " " + gcepais_nom del record de población y país)
    /// </param>
    /// <param name="p_provi_cod">
    /// Código de la provincia
    /// </param>
    /// <param name="p_paises_cod">
    /// Código de país
    /// </param>
    /// <param name="p_telefono">
    /// Teléfono
    /// </param>
    /// <param name="p_email">
    /// Email
    /// </param>
    /// <param name="p_telefax">
    /// Fax
    /// </param>

    Direccion Ejecuta(
        string p_empgrupo_cod,
        string p_emp_cod,
        string p_ggofetip_cod,
        int p_n_ofe,
        int p_n_revision,
        Tipo p_tipo,
        string p_rsocdir_nom,
        string p_dir,
        string? p_cod_postal,
        string p_poblac_cod,
        string p_poblac_nom,
        string p_provi_cod,
        string p_paises_cod,
        string? p_telefono,
        Email? p_email,
        string? p_telefax);
    
    /// <summary>
    /// Enum
    /// </summary>
    public enum Tipo
    {
        /// <summary>
        /// FAC
        /// </summary>
        [EnumMember(Value = "FAC")]
        Fac,
        /// <summary>
        /// ENV
        /// </summary>
        [EnumMember(Value = "ENV")]
        Env
    }

    /// <summary>
    /// Records
    /// </summary>
    public class Direccion
    {
        /// <summary>
        /// Tipo de dirección de la oferta (FAC o ENV)
        /// </summary>
        public string Tipo { get; init; }
        /// <summary>
        /// Nombre
        /// </summary>
        public string Rsocdir_nom { get; init; }
        /// <summary>
        /// Dirección
        /// </summary>
        public string Dir { get; init; }
        /// <summary>
        /// Código postal
        /// </summary>
        public string? Cod_postal { get; init; }
        /// <summary>
        /// Código de la población
        /// </summary>
        public string Poblac_cod { get; init; }
        /// <summary>
        /// Nombre de la población
        /// </summary>
        public string Poblac_nom { get; init; }
        /// <summary>
        /// Código de la provincia
        /// </summary>
        public string Provi_cod { get; init; }
        /// <summary>
        /// Nombre de la provincia
        /// </summary>
        public string Provi_nom { get; init; }
        /// <summary>
        /// Código de país
        /// </summary>
        public string Paises_cod { get; init; }
        /// <summary>
        /// Nombre del país
        /// </summary>
        public string Paises_nom { get; init; }
        /// <summary>
        /// Teléfono
        /// </summary>
        public string? Telefono { get; init; }
        /// <summary>
        /// Email
        /// </summary>
        public Email? Email { get; init; }
        /// <summary>
        /// Fax
        /// </summary>
        public string? Telefax { get; init; }

        /// <summary>
        /// The parameter order must stay identical to Deconstruct. Ten of the thirteen are strings,
        /// so a swap between them compiles silently.
        /// </summary>
        public Direccion(
            string p_tipo,
            string p_rsocdir_nom,
            string p_dir,
            string? p_cod_postal,
            string p_poblac_cod,
            string p_poblac_nom,
            string p_provi_cod,
            string p_provi_nom,
            string p_paises_cod,
            string p_paises_nom,
            string? p_telefono,
            Email? p_email,
            string? p_telefax)
        {
            // this. makes it explicit that the string property is meant, not the enclosing enum
            // Tipo of the same name. The record keeps the tipo as text.
            this.Tipo = p_tipo;
            Rsocdir_nom = p_rsocdir_nom;
            Dir = p_dir;
            // Cod_postal remains nullable on the returned record, so readers must handle null even
            // though the remarks describe how it is completed.
            Cod_postal = p_cod_postal;
            Poblac_cod = p_poblac_cod;
            Poblac_nom = p_poblac_nom;
            Provi_cod = p_provi_cod;
            Provi_nom = p_provi_nom;
            Paises_cod = p_paises_cod;
            Paises_nom = p_paises_nom;
            Telefono = p_telefono;
            // Email is the Email model type, not a string. A null p_email is stored as null here.
            Email = p_email;
            Telefax = p_telefax;
        }

        /// <summary>
        /// The out order matches the constructor field by field. p_email comes out as Email?, not
        /// as a string.
        /// </summary>
        public void Deconstruct(
            out string p_tipo,
            out string p_rsocdir_nom,
            out string p_dir,
            out string? p_cod_postal,
            out string p_poblac_cod,
            out string p_poblac_nom,
            out string p_provi_cod,
            out string p_provi_nom,
            out string p_paises_cod,
            out string p_paises_nom,
            out string? p_telefono,
            out Email? p_email,
            out string? p_telefax)
        {
            // this. reads the string property, so the deconstructed p_tipo is text, not the
            // enclosing enum Tipo.
            p_tipo = this.Tipo;
            p_rsocdir_nom = Rsocdir_nom;
            p_dir = Dir;
            p_cod_postal = Cod_postal;
            p_poblac_cod = Poblac_cod;
            p_poblac_nom = Poblac_nom;
            p_provi_cod = Provi_cod;
            p_provi_nom = Provi_nom;
            p_paises_cod = Paises_cod;
            p_paises_nom = Paises_nom;
            p_telefono = Telefono;
            p_email = Email;
            p_telefax = Telefax;
        }
    }
}
