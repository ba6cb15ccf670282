/*
 * Deserializes sample JSON into the settings types nested in IServicioDeAjustes using default
 * JsonSerializer options. The tests check that every key lands in its property, including nested
 * arrays and enum values given by name. Each sample uses distinct short strings, so a key bound to
 * the wrong property shows up as a mismatched value. A final test confirms that an unknown enum
 * name fails the read instead of yielding some value.
 */
using System.Text.Json;
using Xunit;
using static Dalrazo.Api.Abstracciones.B2B.Servicios.IServicioDeAjustes;

namespace Dalrazo.Api.Abstracciones.B2B.Tests;

public class ServicioDeAjustesTests
{
    [Fact]
    public void LosAjustesDeDocumentosSeLeenPorSusNombresJson()
    {
        // Top-level keys are capitalised while inner keys start in lower case. Since no options
        // are passed, matching is case-sensitive and depends on the names the types declare.
        var ajustes = JsonSerializer.Deserialize<AjustesDocumentos>("""
            {
              "Carrito": { "obsCarrito": "OC", "tipoOferta": "TO" },
              "Descuentos": { "dtolOferta": "DO", "dtolPedido": "DP" },
              "Documentos": { "tipoAlbaran": ["A1"], "tipoFactura": ["F1"], "tipoOferta": ["O1"], "tipoPedido": ["P1", "P2"] },
              "Estados": { "estadoOfer": ["E1"] },
              "Filtros": {
                "clasifAlbaran": [{ "clatipCli": "AC", "clatipProd": "AP" }],
                "clasifOferta": [{ "clatipCli": "OC", "clatipProd": "OP" }],
                "clasifPedido": [{ "clatipCli": "PC", "clatipProd": "PP" }]
              },
              "MotivosRechazo": { "estadoRech": "ER", "clatip": "CT", "obsRechazo": "OR" },
              "Observaciones": { "obsAlbaran": "OA", "obsOferta": "OO", "obsPedido": "OP" },
              "CambioPrecioDescuento": { "estadoOfer": "EO", "estadoPed": "EP", "obsMotivo": "OM", "permitir": "B" },
              "DescargaDocumentos": { "pedido": "DP", "albaran": "DA", "factura": "DF" }
            }
            """)!;

        // The null-forgiving operators only tell the compiler the sections are present; a missing
        // section would throw NullReferenceException here rather than fail an assert.
        Assert.Equal(("OC", "TO"), (ajustes.Carrito!.ObsCarrito, ajustes.Carrito.TipoOferta));
        Assert.Equal(("DO", "DP"), (ajustes.Descuentos!.DtolOferta, ajustes.Descuentos.DtolPedido));
        var documentos = ajustes.Documentos!;
        // Joining the four lists in a fixed order checks their contents, and that P1 and P2 keep
        // their order, in one assert.
        Assert.Equal(["A1", "F1", "O1", "P1", "P2"], documentos.TipoAlbaran!.Concat(documentos.TipoFactura!).Concat(documentos.TipoOferta!).Concat(documentos.TipoPedido!));
        Assert.Equal(["E1"], ajustes.Estados!.EstadoOfer!);
        var filtros = ajustes.Filtros!;
        Assert.Equal(("AC", "AP"), (filtros.ClasifAlbaran![0].ClatipCli, filtros.ClasifAlbaran[0].ClatipProd));
        Assert.Equal(("OC", "OP"), (filtros.ClasifOferta![0].ClatipCli, filtros.ClasifOferta[0].ClatipProd));
        Assert.Equal(("PC", "PP"), (filtros.ClasifPedido![0].ClatipCli, filtros.ClasifPedido[0].ClatipProd));
        var rechazo = ajustes.MotivosRechazo!;
        Assert.Equal(("ER", "CT", "OR"), (rechazo.EstadoRech, rechazo.Clatip, rechazo.ObsRechazo));
        var observaciones = ajustes.Observaciones!;
        Assert.Equal(("OA", "OO", "OP"), (observaciones.ObsAlbaran, observaciones.ObsOferta, observaciones.ObsPedido));
        var cambio = ajustes.CambioPrecioDescuento!;
        // The string "B" must come back as the enum member Permitir.B, so the permission is read
        // by name.
        Assert.Equal(("EO", "EP", "OM", AjustesDocumentos.Permitir.B), (cambio.EstadoOfer, cambio.EstadoPed, cambio.ObsMotivo, cambio.Permitir));
        var descarga = ajustes.DescargaDocumentos!;
        Assert.Equal(("DP", "DA", "DF"), (descarga.Pedido, descarga.Albaran, descarga.Factura));
    }

    [Fact]
    public void LosAjustesDeCatalogoSeLeenPorSusNombresJson()
    {
        // Unlike the documents settings, the catalogue sections are used below without
        // null-forgiving operators.
        var ajustes = JsonSerializer.Deserialize<AjustesCatalogo>("""
            {
              "Productos": { "clatip": "CT", "valor": "V" },
              "Filtros": { "clasificaciones": [{ "clatipProd": "CP" }], "periodo": 12, "precioRango": 2.5 },
              "Disponibilidad": {
                "almacen": "AL", "tipoStoc": "STMRES",
                "semaforo": { "disponible": 10, "limitada": 5, "noDisponible": 0 }
              },
              "Detalle": {
                "clatipColor": "CO", "clatipRgb": "RGB", "clatipTam": "TA", "descAmpliada": "DA",
                "imagenFicha": "IF", "imagenLista": "IL", "imagenes": "IM"
              },
              "Menu": { "clasificacionMenu": [{ "clatipMenu": "ME" }], "clasificacionCatalogo": [{ "clatipCat": "CA" }] }
            }
            """)!;

        Assert.Equal(("CT", "V"), (ajustes.Productos.Clatip, ajustes.Productos.Valor));
        // The expected tuple uses 12 and 2.5f to match an int period and a float price range.
        // Since 2.5 is exact in float, equality holds.
        Assert.Equal(("CP", 12, 2.5f), (ajustes.Filtros.Clasificaciones![0].clatipProd, ajustes.Filtros.Periodo, ajustes.Filtros.PrecioRango));
        var disponibilidad = ajustes.Disponibilidad;
        Assert.Equal(("AL", AjustesCatalogo.TipoStoc.STMRES), (disponibilidad.Almacen, disponibilidad.TipoStoc));
        Assert.Equal((10, 5, 0), (disponibilidad.Semaforo.Disponible, disponibilidad.Semaforo.Limitada, disponibilidad.Semaforo.NoDisponible));
        // The "Detalle" object from the JSON is read back through the Carrito property.
        var detalle = ajustes.Carrito;
        Assert.Equal(("CO", "RGB", "TA", "DA"), (detalle.ClatipColor, detalle.ClatipRgb, detalle.ClatipTam, detalle.DescAmpliada));
        Assert.Equal(("IF", "IL", "IM"), (detalle.ImagenFicha, detalle.ImagenLista, detalle.Imagenes));
        Assert.Equal(("ME", "CA"), (ajustes.Menu.ClasificacionMenu[0].ClatipMenu, ajustes.Menu.ClasificacionCatalogo[0].ClatipCat));
    }

    [Fact]
    public void LosValoresDeCatalogoSeLeenPorSusNombresJson()
    {
        // Only one key is supplied, which shows that absent sections do not stop the read.
        var valores = JsonSerializer.Deserialize<ValoresCatalogo>("""{ "Filtros": { "precioRango": 7.5 } }""")!;

        Assert.Equal(7.5f, valores.Filtros.PrecioRango);
    }

    [Fact]
    public void UnNombreDeEnumeradoDesconocidoSeRechaza()
    {
        // Each sample holds only the section with the bad name, so the JsonException can only come
        // from the enum value "OTRO" or "Z".
        Assert.Throws<JsonException>(() => JsonSerializer.Deserialize<AjustesCatalogo>("""{ "Disponibilidad": { "tipoStoc": "OTRO" } }"""));
        Assert.Throws<JsonException>(() => JsonSerializer.Deserialize<AjustesDocumentos>("""{ "CambioPrecioDescuento": { "permitir": "Z" } }"""));
    }
}
