// Stand-in for the maker's library Dalrazo.Modelos, which can't be had: the library only names these types.
namespace Dalrazo.Modelos;

public record Email(string Direccion);

public class IdUsuario { }
