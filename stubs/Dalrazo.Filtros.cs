// Stand-in for the maker's library Dalrazo.Filtros, which can't be had: the library only names these types.
namespace Dalrazo.Filtros;

public class Condicion { }

public class Ordenacion { }

public class ListadoPaginado<T> { }
