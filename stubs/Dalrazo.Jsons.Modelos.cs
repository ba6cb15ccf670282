// Stand-in for the maker's library Dalrazo.Jsons, which can't be had: the library only names this type.
namespace Dalrazo.Jsons.Modelos;

public class JsonPatchOperacion { }
