/*
 * Defines the contract for fetching one address of a purchase order. Ejecuta takes four order key
 * arguments plus a Tipo selector and returns a single Direccion. Direccion is an immutable carrier
 * of fourteen values. Its constructor, init-only properties and Deconstruct list those values in
 * the same order, so a result can be built and taken apart positionally. The selector enum and the
 * enum stored on the result are separate types with matching members.
 */
using System.Runtime.Serialization;
using Dalrazo.Filtros;
using Dalrazo.Modelos;

namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.PedidosCompra
{
    public interface IDireccionesPedidoCompraDameFicha
    {
        /// <summary>
        /// Only the signature is fixed here. p_tipo uses the interface-level Tipo enum, not
        /// Direccion.PedidoTipoDir, so a caller who holds one kind must convert it to pass the
        /// other.
        /// </summary>
        IDireccionesPedidoCompraDameFicha.Direccion Ejecuta(
            string p_empgrupo_cod,
            string p_emp_cod,
            string p_ggpedtip_cod,
            int p_n_pedido,
            IDireccionesPedidoCompraDameFicha.Tipo p_tipo);

        public class Direccion
        {

            /// <summary>
            /// EnumMember gives each member a wire text (FAC, ENV) for serializers that read that
            /// attribute. Fac is 0 and Env is 1, the same as in Tipo below. A numeric cast between
            /// the two enums keeps Fac as Fac only while both keep this order.
            /// </summary>
            public enum PedidoTipoDir
            {
                [EnumMember(Value = "FAC")] Fac,
                [EnumMember(Value = "ENV")] Env
            }

            public PedidoTipoDir Tipo { get; init; }
            public string Rsocdir_cod { get; init; }
            public string Rsocdir_nom { get; init; }
            public string Dir { get; init; }
            public string Cod_postal { get; init; }
            public string Poblac_cod { get; init; }
            public string Poblac_nom { get; init; }
            public string Provi_cod { get; init; }
            public string Provi_nom { get; init; }
            public string Paises_cod { get; init; }
            public string Paises_nom { get; init; }
            public string Telefono { get; init; }
            public Email Email { get; init; }
            public string Telefax { get; init; }

            /// <summary>
            /// Plain assignment with no checks, so null strings or a null Email are stored as
            /// given.
            /// </summary>
            public Direccion(
                PedidoTipoDir p_tipo,
                string p_rsocdir_cod,
                string p_rsocdir_nom,
                string p_dir,
                string p_cod_postal,
                string p_poblac_cod,
                string p_poblac_nom,
                string p_provi_cod,
                string p_provi_nom,
                string p_paises_cod,
                string p_paises_nom,
                string p_telefono,
                Email p_email,
                string p_telefax)
            {
                Tipo = p_tipo;
                Rsocdir_cod = p_rsocdir_cod;
                Rsocdir_nom = p_rsocdir_nom;
                Dir = p_dir;
                Cod_postal = p_cod_postal;
                Poblac_cod = p_poblac_cod;
                Poblac_nom = p_poblac_nom;
                Provi_cod = p_provi_cod;
                Provi_nom = p_provi_nom;
                Paises_cod = p_paises_cod;
                Paises_nom = p_paises_nom;
                Telefono = p_telefono;
                Email = p_email;
                Telefax = p_telefax;
            }

            /// <summary>
            /// Supports positional deconstruction, such as var (tipo, cod, nom, ...) = direccion.
            /// The out order must stay equal to the constructor's. Most slots are strings, so a
            /// reordering still compiles but puts values into the wrong variables.
            /// </summary>
            public void Deconstruct(
                out PedidoTipoDir p_tipo,
                out string p_rsocdir_cod,
                out string p_rsocdir_nom,
                out string p_dir,
                out string p_cod_postal,
                out string p_poblac_cod,
                out string p_poblac_nom,
                out string p_provi_cod,
                out string p_provi_nom,
                out string p_paises_cod,
                out string p_paises_nom,
                out string p_telefono,
                out Email p_email,
                out string p_telefax)
            {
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

        public enum Tipo
        {
            [EnumMember(Value = "FAC")] Fac,
            [EnumMember(Value = "ENV")] Env
        }
    }
}
