using Dalrazo.Filtros;
using Dalrazo.Modelos;

namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.OfertasVenta;

/// <summary>
/// DTO: lista de direcciones de oferta venta
/// </summary>
public interface IDireccionesOfertaVentaDameLista
{
    /// <param name="p_empgrupo_cod">
    /// Código de EMPGRUPO
    /// </param>
    /// <param name="p_emp_cod">
    /// Código de EMP
    /// </param>
    /// <param name="p_ggofetip_cod">
    /// Tipo de oferta venta
    /// </param>
    /// <param name="p_n_ofe">
    /// Número de oferta
    /// </param>
    /// <param name="p_n_revision">
    /// Número de revisión de la oferta
    /// </param>
    /// <param name="p_filtros">
    /// Filtros de la petición. Admite una expresión del estilo
    /// CopiarCampos({
    ///     "tipo|tipo.igual": "...",
    ///     "tipo.inicia": "...",
    ///     "tipo.termina": "...",
    ///     "tipo.contiene": "...",
    ///     "tipo.diferente": "...",
    ///     "rsocdir_cod|rsocdir_cod.igual": "...",
    ///     "rsocdir_cod.inicia": "...",
    ///     "rsocdir_cod.termina": "...",
    ///     "rsocdir_cod.contiene": "...",
    ///     "rsocdir_cod.diferente": "...",
    ///     "rsocdir_nom|rsocdir_nom.contiene": "...",
    ///     "dir|dir.contiene": "...",
    ///     "cod_postal|cod_postal.igual": "...",
    ///     "cod_postal.inicia": "...",
    ///     "cod_postal.termina": "...",
    ///     "cod_postal.contiene": "...",
    ///     "cod_postal.diferente": "...",
    ///     "poblac_cod|poblac_cod.igual": "...",
    ///     "poblac_cod.inicia": "...",
    ///     "poblac_cod.termina": "...",
    ///     "poblac_cod.contiene": "...",
    ///     "poblac_cod.diferente": "...",
    ///     "poblac_nom|poblac_nom.contiene": "...",
    ///     "provi_cod|provi_cod.igual": "...",
    ///     "provi_cod.inicia": "...",
    ///     "provi_cod.termina": "...",
    ///     "provi_cod.contiene": "...",
    ///     "provi_cod.diferente": "...",
    ///     "provi_nom|provi_nom.contiene": "...",
    ///     "paises_cod|paises_cod.igual": "...",
    ///     "paises_cod.inicia": "...",
    ///     "paises_cod.termina": "...",
    ///     "paises_cod.contiene": "...",
    ///     "paises_cod.diferente": "...",
    ///     "paises_nom|paises_nom.contiene": "...",
    ///     "telefono|telefono.contiene": "...",
    ///     "email|email.contiene": "...",
    ///     "telefax|telefax.contiene": "..."
    /// })
    /// </param>
    /// <param name="p_orden">
    /// Orden de las direcciones. Admite una cadena del estilo
    /// "+tipo,+rsocdir_cod,-rsocdir_nom,-dir,+cod_postal,+poblac_cod,-poblac_nom,+provi_cod,-provi_nom,+paises_cod,-paises_nom,-telefono,-email,-telefax" o
    /// CopiarCampos({
    ///     "+tipo": 1,
    ///     "+rsocdir_cod": 1,
    ///     "-rsocdir_nom": 1,
    ///     "-dir": 1,
    ///     "+cod_postal": 1,
    ///     "+poblac_cod": 1,
    ///     "-poblac_nom": 1,
    ///     "+provi_cod": 1,
    ///     "-provi_nom": 1,
    ///     "+paises_cod": 1,
    ///     "-paises_nom": 1,
    ///     "-telefono": 1,
    ///     "-email": 1,
    ///     "-telefax": 1
    /// })
    /// </param>
    /// <param name="p_pagina">
    /// Página a obtener, por defecto, 1
    /// </param>
    /// <param name="p_elementos">
    /// Elementos a mostrar en la página, por defecto, 20
    /// </param>

    Direccion[] Ejecuta(
        string p_empgrupo_cod,
        string p_emp_cod,
        string p_ggofetip_cod,
        int p_n_ofe,
        int p_n_revision,
        Condicion p_filtros,
        Ordenacion p_orden,
        int? p_pagina,
        int? p_elementos);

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
        /// Código de dirección
        /// </summary>
        public string? Rsocdir_cod { get; init; }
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
        /// Fourteen positional parameters, twelve of them strings. Keep this order identical to
        /// Deconstruct and to the field order, because a swapped pair of strings compiles without
        /// complaint.
        /// </summary>
        public Direccion(
            string p_tipo,
            string? p_rsocdir_cod,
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
            // No enum Tipo is declared in this interface, so plain Tipo already names the property
            // and no this. is needed.
            Tipo = p_tipo;
            // Rsocdir_cod is nullable. Filters such as rsocdir_cod.igual compare against it.
            Rsocdir_cod = p_rsocdir_cod;
            Rsocdir_nom = p_rsocdir_nom;
            Dir = p_dir;
            // Cod_postal is nullable, so a list element may carry null here even when the
            // población is set.
            Cod_postal = p_cod_postal;
            Poblac_cod = p_poblac_cod;
            Poblac_nom = p_poblac_nom;
            Provi_cod = p_provi_cod;
            Provi_nom = p_provi_nom;
            Paises_cod = p_paises_cod;
            Paises_nom = p_paises_nom;
            Telefono = p_telefono;
            // Email is the Email model type. The email.contiene filter applies to it.
            Email = p_email;
            Telefax = p_telefax;
        }

        /// <summary>
        /// The out order is tipo first, then the same sequence as the constructor. A positional
        /// deconstruction of a list element depends on this.
        /// </summary>
        public void Deconstruct(
            out string p_tipo,
            out string? p_rsocdir_cod,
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
            // Plain Tipo reads the string property. No enum of that name exists in this interface.
            p_tipo = Tipo;
            p_rsocdir_cod = Rsocdir_cod;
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
