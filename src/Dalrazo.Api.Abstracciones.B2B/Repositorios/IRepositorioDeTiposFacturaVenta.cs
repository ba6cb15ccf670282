using System.Collections.Generic;
using Dalrazo.Filtros;

namespace Dalrazo.Api.Abstracciones.B2B.Repositorios {
	/// <summary>El repositorio... Proporciona una serie de datos que se utilizan de consulta.</summary>
	public interface IRepositorioDeTiposFacturaVenta {
		/// <summary>Este método retornará la lista de tipos de factura de venta...</summary>
		/// <param name="p_empgrupo_cod">Código de la empresa.</param>
		/// <param name="p_condicion">Permite filtrar por el sistema de condiciones.</param>
		/// <param name="p_orden">Permite ordenar la búsqueda.</param>
		/// <param name="p_pagina">indica la página que se retornará. Si el valor es null se retornará la primera página. Defecto = Null.</param>
		/// <param name="p_elementos">indica el número de elementos por página. Si el valor es null se retornará todos los elemetos disponibles en la página. Defecto = Null.</param>
		/// <returns>Retornará la información solicitada de forma mútiple.</returns>
		/// <exception cref="ApplicationException">Si ha habido algún error a nivel de datos o reglas de negocio etc.</exception>
		/// <exception cref="Dalrazo.Comun.DalrazoException">Si ha habido algún error no controlado.</exception>
		public IEnumerable<TipoFacturaVenta> DameLista(string p_empgrupo_cod, Condicion p_condicion, Ordenacion p_orden, int? p_pagina, int? p_elementos);

		/// <summary>Este tipo contiene los datos de los tipos de factura de venta.</summary>
		public record TipoFacturaVenta(string Cod, string Descrip);
	}
}
