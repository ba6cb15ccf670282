// Stand-in for the maker's library Dalrazo.Impresion, which can't be had: the library only names this type.
namespace Dalrazo.Impresion;

public class PdfEnMemoria { }
