using System;
using System.Collections.Generic;
using Dalrazo.Filtros;

namespace Dalrazo.Api.Abstracciones.B2B.Repositorios
{
    /// <summary>
    /// Abstracción que representa el repositorio de artículos de Dalrazo.
    /// </summary>
    public interface IRepositorioDeArticulos
    {
        /// <summary>
        /// Devuelve la información de un artículo.
        /// </summary>
        /// <param name="p_empgrupo_cod">Grupo de la empresa.</param>
        /// <param name="p_emp_cod">Código de la empresa.</param>
        /// <param name="p_gaart_cod">Código del artículo.</param>
        /// <param name="p_ggclipr_cod">Código de la sucursal del cliente del artículo.</param>
        /// <param name="p_gvagente_cod">Código del agente del cliente del artículo.</param>
        /// <param name="p_tip_imagen">Tipo de imagen en caso de más de una/medidas diferentes.</param>
        /// <returns>Información del artículo.</returns>
        Articulo DameArticulo(string p_empgrupo_cod, string p_emp_cod, string p_gaart_cod, int? p_ggclipr_cod , int? p_gvagente_cod , string p_tip_imagen);
        
        /// <summary>
        /// Devuelve listado de artículos paginados.
        /// </summary>
        /// <param name="p_empgrupo_cod">Grupo de la empresa.</param>
        /// <param name="p_emp_cod">Código de la empresa.</param>
        /// <param name="p_ggclipr_cod">Código de la sucursal del cliente de los artículos.</param>
        /// <param name="p_gvagente_cod">Código del agente del cliente de los artículos.</param>
        /// <param name="p_tip_imagen">Tipo de imagen en caso de más de una/medidas diferentes.</param>
        /// <param name="p_condicion">Filtros de búsqueda.</param>
        /// <param name="p_orden">Campo a ordenar.</param>
        /// <param name="p_pagina">Número de página.</param>
        /// <param name="p_elementos">Número de registros límite por página.</param>
        /// <returns>Información de los artículos paginados.</returns>
        ListadoPaginado<Articulo> DameLista(string p_empgrupo_cod, string p_emp_cod, int? p_ggclipr_cod, int? p_gvagente_cod , string p_tip_imagen, Condicion p_condicion, Ordenacion p_orden, int? p_pagina, int? p_elementos);

        /// <summary>
        /// Devuelve listado de accesorios.
        /// </summary>
        /// <param name="p_empgrupo_cod">Grupo de la empresa.</param>
        /// <param name="p_emp_cod">Código de la empresa.</param>
        /// <param name="p_gaart_cod">Código del artículo raíz.</param>
        /// <param name="p_ggclipr_cod">Código de la sucursal del cliente de los artículos.</param>
        /// <param name="p_filtros">Filtros de búsqueda.</param>
        /// <param name="p_orden">Campo a ordenar.</param>
        /// <param name="p_pagina">Número de página.</param>
        /// <param name="p_elementos">Número de registros límite por página.</param>
        /// <returns>Información de los accesorios.</returns>
        IEnumerable<Accesorio> DameListaAccesorio(string p_empgrupo_cod, string p_emp_cod, string p_gaart_cod, int? p_ggclipr_cod , Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos);

        /// <summary>
        /// Devuelve listado de relacionados.
        /// </summary>
        /// <param name="p_empgrupo_cod">Grupo de la empresa.</param>
        /// <param name="p_emp_cod">Código de la empresa.</param>
        /// <param name="p_gaart_cod">Código del artículo raíz.</param>
        /// <param name="p_ggclipr_cod">Código de la sucursal del cliente de los artículos.</param>
        /// <param name="p_filtros">Filtros de búsqueda.</param>
        /// <param name="p_orden">Campo a ordenar.</param>
        /// <param name="p_pagina">Número de página.</param>
        /// <param name="p_elementos">Número de registros límite por página.</param>
        /// <returns>Información de los relacionados.</returns>
        ListadoPaginado<Relacionado> DameListaRelacionados(string p_empgrupo_cod, string p_emp_cod, string p_gaart_cod, int p_ggclipr_cod, Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos);

        /// <summary>
        /// Devuelve propuestas de últimos pedidos de un artículo dado.
        /// </summary>
        /// <param name="p_empgrupo_cod">Grupo de la empresa.</param>
        /// <param name="p_emp_cod">Código de la empresa.</param>
        /// <param name="p_gaart_cod">Código del artículo raíz.</param>
        /// <returns>Propuestas de artículos en pedidos.</returns>
        HistorialPedidos[] DameListaHistorialPedidos(string p_empgrupo_cod, string p_emp_cod, string p_gaart_cod);

        /// <summary>
        /// Devuelve coleccion de imagenes de un articulo
        /// </summary>
        /// <param name="p_empgrupo_cod">Grupo de la empresa.</param>
        /// <param name="p_emp_cod">Código de la empresa.</param>
        /// <param name="p_gaart_cod">Código del artículo.</param>
        /// <param name="p_pagina">Número de página.</param>
        /// <param name="p_elementos">Número de registros límite por página.</param>
        /// <returns>Imágenes del artículo.</returns>
        IEnumerable<Imagen> DameListaImagen(string p_empgrupo_cod, string p_emp_cod, string p_gaart_cod, int? p_pagina, int? p_elementos);

        /// <summary>
        /// Dada una lista de artículos con stock (que ya deben venir dados por orden de distancia), obtiene la información de los artículos que están disponibles, lo más cerca posible de la lista de artículos por la que venimos buscando.
        /// Tratamiento especial de imágenes.
        /// </summary>
        /// <param name="p_empgrupo_cod">Grupo de la empresa.</param>
        /// <param name="p_emp_cod">Código de la empresa.</param>
        /// <param name="p_cultureInfo">Cultura del usuario.</param>
        /// <param name="p_tip_imagen">Tipo de imagen en caso de más de una/medidas diferentes.</param>
        /// <param name="p_filtros">Filtros de búsqueda.</param>
        /// <param name="p_orden">Campo a ordenar.</param>
        /// <param name="p_pagina">Número de página.</param>
        /// <param name="p_elementos">Número de registros límite por página.</param>
        /// <returns>Información de los artículos requeridos.</returns>
        IEnumerable<ArticuloIndexa> DameListaArticuloIndexa(string p_empgrupo_cod, string p_emp_cod, string p_cultureInfo, string p_tip_imagen, Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos);

        /// <summary>
        /// Devuelve si un artículo existe y es visible para un cliente.
        /// </summary>
        /// <param name="p_empgrupo_cod">Grupo de la empresa.</param>
        /// <param name="p_emp_cod">Código de la empresa.</param>
        /// <param name="p_gaart_cod">Código del artículo.</param>
        /// <returns>Si artículo existe y es visible para un cliente.</returns>
        VerificacionArticulo VerificaArticulo(string p_empgrupo_cod, string p_emp_cod, string p_gaart_cod);

        /// <summary>
        /// Devuelve si un artículo existe, es visible para un cliente y está permitido en la fecha documento.
        /// </summary>
        /// <param name="p_empgrupo_cod">Grupo de la empresa.</param>
        /// <param name="p_emp_cod">Código de la empresa.</param>
        /// <param name="p_gaart_cod">Código del artículo.</param>
        /// <param name="p_f_docum">Fecha documento.</param>
        /// <returns>Si artículo existe y es visible para un cliente.y está permitido en la fecha documento</returns>
        VerificacionArticuloDocum VerificaArticuloDocum(string p_empgrupo_cod, string p_emp_cod, string p_gaart_cod, DateTime p_f_docum);

        /// <summary>
        /// Artículo.
        /// </summary>
        /// <param name="Gaart_cod">Código de código de artículo.</param>
        /// <param name="Gaart_des">Descripción del artículo.</param>
        /// <param name="Gaartdes_des">Descripción de la descripción del artículo.</param>
        /// <param name="Gaartdes_des_md">Descripción de la descripción del artículo.</param>
        /// <param name="Pr_precio">Precio.</param>
        /// <param name="Descuento">Descuento provisional.</param>
        /// <param name="CantidadDisponible">Cantidad disponible en el modelo.</param>
        /// <param name="Disponibilidad">Indicador de disponibilidad.</param>
        /// <param name="CantidadVendida">Cantidad vendida del modelo hasta ahora.</param>
        /// <param name="F_disponible">Fecha disponible</param>
        /// <param name="ClasifProd1">Clasificación de producto 1º.</param>
        /// <param name="ClasifProd2">Clasificación de producto 2º.</param>
        /// <param name="ClasifProd3">Clasificación de producto 3º.</param>
        /// <param name="ClasifProd4">Clasificación de producto 4º.</param>
        /// <param name="ClasifProd5">Clasificación de producto 5º.</param>
        /// <param name="Color">Descripción del color.</param>
        /// <param name="ColorRgb">Color RGB en hexadecimal.</param>
        /// <param name="Talla">Talla.</param>
        /// <param name="Imagen">Imagen principal del artículo.</param>
        /// <param name="Monedas_cod">Código de la moneda.</param>
        /// <param name="Monedas_des">Descripción de la moneda.</param>
        /// <param name="Monedas_iso">Código ISO de la moneda.</param>
        /// <param name="Pr_neto">Precio neto.</param>
        public record Articulo(
            string? Gaart_cod,
            string? Gaart_des,
            string? Gaartdes_des,
            string? Gaartdes_des_md,
            decimal? Pr_precio,
            decimal? Descuento,
            decimal? CantidadDisponible,
            string? Disponibilidad,
            decimal? CantidadVendida,
            DateTime? F_disponible,
            string? ClasifProd1,
            string? ClasifProd2,
            string? ClasifProd3,
            string? ClasifProd4,
            string? ClasifProd5,
            string? Color,
            string? ColorRgb,
            string? Talla,
            string? Imagen,
            string? Monedas_cod,
            string? Monedas_des,
            string? Monedas_iso,
            decimal? Pr_neto
        );

        /// <summary>
        /// Accesorios.
        /// </summary>
        /// <param name="Gaart_cod">Código del artículo principal.</param>
        /// <param name="Gaart_des">Descripción del artículo principal.</param>
        /// <param name="Gaartdes_des">Descripción de la descripción del artículo principal.</param>
        /// <param name="Gaartdes_des_md">Descripción de la descripción del artículo principal.</param>
        /// <param name="Pr_precio">Precio.</param>
        /// <param name="Descuento">Descuento provisional.</param>
        /// <param name="CantidadDisponible">Cantidad disponible en el modelo.</param>
        /// <param name="Disponibilidad">Indicador de disponibilidad.</param>
        /// <param name="F_disponible">Fecha disponible del modelo.</param>
        /// <param name="Imagen">Imagen principal del artículo.</param>
        /// <param name="Pr_neto">Precio neto.</param>
        public record Accesorio(string? Gaart_cod,
            string? Gaart_des,
            string? Gaartdes_des,
            string? Gaartdes_des_md,
            decimal? Pr_precio,
            decimal? Descuento,
            decimal? CantidadDisponible,
            string? Disponibilidad,
            DateTime? F_disponible,
            string? Imagen,
            decimal? Pr_neto);

        /// <summary>
        /// Relacionados.
        /// </summary>
        /// <param name="Gaart_cod">Código del artículo principal.</param>
        /// <param name="Gaart_des">Descripción del artículo principal.</param>
        /// <param name="Gaartdes_des">Descripción de la descripción del artículo principal.</param>
        /// <param name="Gaartdes_des_md">Descripción de la descripción del artículo principal.</param>
        /// <param name="Pr_precio">Precio.</param>
        /// <param name="Descuento">Descuento provisional.</param>
        /// <param name="CantidadDisponible">Cantidad disponible en el modelo.</param>
        /// <param name="Disponibilidad">Indicador de disponibilidad.</param>
        /// <param name="Imagen">Imagen principal del artículo.</param>
        /// <param name="F_disponible">Fecha disponible del modelo.</param>
        /// <param name="Pr_neto">Precio neto.</param>
        public record Relacionado(
            string? Gaart_cod,
            string? Gaart_des,
            string? Gaartdes_des,
            string? Gaartdes_des_md,
            decimal? Pr_precio,
            decimal? Descuento,
            decimal? CantidadDisponible,
            string? Disponibilidad,
            string? Imagen,
            DateTime? F_disponible,
            decimal? Pr_neto);

        /// <summary>
        /// Historial de pedidos de un artículo.
        /// </summary>
        /// <param name="Id">Identificador.</param>
        /// <param name="Articulo">Artículo.</param>
        public record HistorialPedidos(
            string? Id,
            string? Articulo);

        /// <summary>
        /// Propuesta de artículos.
        /// </summary>
        /// <param name="Articulo">Artículo.</param>
        public record PropuestaArticulos(
            [property: System.Text.Json.Serialization.JsonPropertyName("Articulo")] string? Articulo);

        /// <summary>
        /// Representa la forma de Imagen usada en las llamadas.
        /// </summary>
        /// <param name="Url">Url de la imagen</param>
        /// <param name="Descripcion">Descripcion de la imagen.</param>
        /// <param name="Observacion">Observacion de la imagen.</param>
        public record Imagen(
            string? Url,
            string? Descripcion,
            string? Observacion
        );

        /// <summary>
        /// Representa la forma de Artículo usada en las llamadas para el índice.
        /// </summary>
        /// <param name="Gaart_cod">Código de artículo.</param>
        /// <param name="Gaart_des">Descripción del artículo.</param>
        /// <param name="Gaartdes_des">Descripción de la descripción del artículo.</param>
        /// <param name="Gaartdes_des_md">Descripciónes de la descripción del artículo.</param>
        /// <param name="Imagen">Imagen del artículo.</param>
        public record ArticuloIndexa(
            string? Gaart_cod,
            string? Gaart_des,
            string? Gaartdes_des,
            string? Gaartdes_des_md,
            string? Imagen
        );

        /// <summary>
        /// Indica cómo es el resultado de la llamada a <see cref="VerificaArticulo"/>.
        /// </summary>
        public enum VerificacionArticulo
        {
            /// <summary>
            /// El artículo existe y es visible.
            /// </summary>
            Ok = 0,
            /// <summary>
            /// El artículo no existe.
            /// </summary>
            NoExiste = 1,
            /// <summary>
            /// El artículo existe pero no es visible para el cliente.
            /// </summary>
            NoPermitido = 2,
            /// <summary>
            /// El artículo existe pero está descatalogado y ya no se fabrica.
            /// </summary>
            Historico = 3
        }
        
        /// <summary>
        /// Indica cómo es el resultado de la llamada a <see cref="VerificaArticuloDocum"/>.
        /// </summary>
        public enum VerificacionArticuloDocum
        {
            /// <summary>
            /// El artículo existe y es visible y está permitido en la fecha documento.
            /// </summary>
            Ok = 0,
            /// <summary>
            /// El artículo no existe.
            /// </summary>
            NoExiste = 1,
            /// <summary>
            /// El artículo existe pero no es visible para el cliente.
            /// </summary>
            NoPermitido = 2,
            /// <summary>
            /// El artículo existe pero está descatalogado y ya no se fabrica.
            /// </summary>
            Historico = 3,
            /// <summary>
            /// El artículo está prohibido en la fecha documento.
            /// </summary>
            NoValidoDocum = 4
        }
    }
}
