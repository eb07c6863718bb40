/*
 * Exercises EstacionDA against a fresh SQLite file for each test. The constructor creates the
 * schema and seeds one position (id 11) with one grade (id 21). Tests then write through
 * EstacionDA and read back through its queries or a direct connection. Sales come from the
 * reported-sale text of ventaReportada, which needs the id that programar returns, so programar
 * runs first.
 */
using System;
using System.IO;
using System.Linq;
using EllaLix.Resources.DataHelper;
using EllaLix.Resources.Model;
using IOTMensajes;
using SQLite;
using Xunit;

namespace EllaLix.Tests
{
    // The local database of 003 through EstacionDA and the AT messages, as EstacionBL uses them,
    // on a real SQLite file in a temporary folder.
    public class DatosTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets its own GUID-named folder
        /// and never sees another test's rows.
        /// </summary>
        readonly string carpeta = Path.Combine(Path.GetTempPath(), "DatosTests_" + Guid.NewGuid().ToString("N"));
        readonly EstacionDA estacionDA = new EstacionDA();

        public DatosTests()
        {
            Directory.CreateDirectory(carpeta);
            // DBPath must be set before CrearBaseDatos creates the tables; the seeding below opens
            // its own connection on the same file.
            estacionDA.DBPath = Path.Combine(carpeta, "EllaLix.db");
            estacionDA.CrearBaseDatos();
            // Position 1 of the dispenser AABBCC with its grade 2 (id 21) at 9500.
            using (var db = new SQLiteConnection(estacionDA.DBPath))
            {
                db.Insert(new Posicion { idPosicion = 11, numeroPosicionLocal = 1, idDispensador = "AABBCC" });
                db.Insert(new Grado { idGrado = 21, idPosicion = 11, numeroGradoLocal = 2, precio = 9500 });
            }
        }

        public void Dispose()
        {
            Directory.Delete(carpeta, true);
        }

        /// <summary>
        /// Returns the id given to the new programming row; the tests splice it into the sale text
        /// and look the row up by it. Shift 3 and client Ana are what the first test expects to
        /// find carried onto the sale.
        /// </summary>
        int programar()
        {
            return estacionDA.insertarProgramacion(new Programacion
            {
                idEstacion = 7, idTurnoLocal = 3, idIslero = 5, idPosicion = 11, numeroPosicionLocal = 1,
                idTipoProgramacion = "D", valorProgramado = 20000, nombreCliente = "Ana", numeroTerminalLocal = 2
            });
        }

        static MensajeVenta ventaReportada(int idProgramacion)
        {
            // The 20000 payment and the 2.105 volume that the first test asserts are carried in
            // this text. The topic names station 7 and the seeded dispenser AABBCC.
            string payload = "AT+RA;1;20261213101500;2;9500;D;20000;2.105;20000;ABC123;20261213101200;0;0;20000;2.105;"
                + idProgramacion + ";2;;#";
            return new MensajeVenta(new Mensaje("EDS/7/AABBCC", payload));
        }

        [Fact]
        public void VentaATRAGuardaSuPagoYQuedaUnidaASuProgramacion()
        {
            int idProgramacion = programar();
            estacionDA.InsertarInventarioGrado(new InventarioGradoModel { idGrado = 21, volActual = 1000, Fecha = DateTime.Now });

            Venta venta = estacionDA.insertarVentaConPago(ventaReportada(idProgramacion));
            // Inventory starts at 1000 and loses the sale's volume: 1000 - 2.105 = 997.895, which
            // the float range below accepts.
            estacionDA.ActualizarInventarioGrado(venta.idGrado, venta.volumen);

            PagoVenta pago = estacionDA.traerPagosVentaPorId(venta.idVentaLocal).Single();
            Assert.Equal(20000m, pago.valor);
            Assert.Equal("EFECT", pago.idFormaPago);
            UltimaVenta ultimaVenta = estacionDA.traerVentaPorId(venta.idVentaLocal);
            Assert.Equal(21, ultimaVenta.idGrado);
            Assert.Equal(2.105m, ultimaVenta.volumen);
            Assert.Equal("Ana", ultimaVenta.nombreCliente);
            Assert.Equal(3, venta.idTurnoLocal);
            // The sale's local id is written back onto its programming.
            Assert.Equal(venta.idVentaLocal, estacionDA.traerProgramacion(idProgramacion).idVentaLocal);
            Assert.InRange(estacionDA.traerInventarioGradoLocal(21), 997.89f, 997.90f);
        }

        [Fact]
        public void LaMismaVentaDosVecesGuardaUnaSolaFila()
        {
            int idProgramacion = programar();
            estacionDA.insertarVentaConPago(ventaReportada(idProgramacion));

            // The identical message again must raise SQLiteException. Shift 3 must then still hold
            // one sale with one payment, so the failed repeat leaves no partial rows.
            Assert.Throws<SQLiteException>(() => estacionDA.insertarVentaConPago(ventaReportada(idProgramacion)));

            UltimaVenta venta = estacionDA.traerVentasPorTurno(3).Single();
            Assert.Single(estacionDA.traerPagosVentaPorId(venta.idVentaLocal));
        }

        [Fact]
        public void TurnoAbiertoLuegoCerrado()
        {
            Turno turno = estacionDA.abrirTuno(7, 5, "1");
            Assert.True(estacionDA.traerUltimoTurno(7, 5).abierto);
            // The position list "1" given when opening becomes the shift's single position.
            Assert.Equal(1, estacionDA.traerPosicionesTurno(turno.idTurnoLocal).Single().numeroPosicionLocal);

            // The close is expected to return 1. The last shift of station 7 and attendant 5 must
            // then be closed, hold the money given, and end no earlier than it began.
            Assert.Equal(1, estacionDA.cerrarTuno(turno.idTurnoLocal, 50000, 12.5m));

            Turno cerrado = estacionDA.traerUltimoTurno(7, 5);
            Assert.False(cerrado.abierto);
            Assert.Equal(50000m, cerrado.dinero);
            Assert.True(cerrado.fechaFinTurno >= cerrado.fechaInicioTurno);
        }

        [Fact]
        public void EcoDePrecioCambiaElPrecioDelGrado()
        {
            // The built text is fed back as if echoed on the station topic. Parsing it again must
            // give the same local position and grade numbers, which actualizarPrecio uses to reach
            // grade 21.
            string enviado = new MensajeCambioPrecio("AABBCC", 11, 1, 21, 2, 9900.5m).mensaje;
            Mensaje eco = new Mensaje("EDS/7/AABBCC", enviado);
            Assert.Equal("AT+C1", eco.comando);

            MensajeCambioPrecio cambio = new MensajeCambioPrecio(eco);
            estacionDA.actualizarPrecio(cambio.numeroPosicionLocal, cambio.numeroGradoLocal, cambio.precio);

            Assert.Equal(9900.5m, estacionDA.traerGrado(21).precio);
        }

        static WSEllaLix.Dispensador[] mapeo(decimal precioGrado2)
        {
            var grados = new[]
            {
                new WSEllaLix.Grado { idGrado = 20, numeroGradoLocal = 1, precio = 8000 },
                new WSEllaLix.Grado { idGrado = 21, numeroGradoLocal = 2, precio = precioGrado2 }
            };
            var posicion = new WSEllaLix.Posicion { idPosicion = 11, numeroPosicionLocal = 1, gradoList = grados };
            return new[] { new WSEllaLix.Dispensador { idDispensador = "AABBCC", posicionesList = new[] { posicion } } };
        }

        // SincronizadorBL sends a price change to the dispensers for each grade returned.
        [Fact]
        public void LosPreciosDelServidorDevuelvenSoloLosGradosQueCambian()
        {
            estacionDA.insertarMapeoEstacion(mapeo(9500));

            // Only grade 21's price differs between the two layouts, so exactly one grade comes
            // back; grade 20, at 8000 in both, is left out.
            Grado cambiado = estacionDA.actualizarPreciosEstacion(mapeo(9900)).Single();

            Assert.Equal(21, cambiado.idGrado);
            Assert.Equal(9900m, estacionDA.traerGrado(21).precio);
            // Updating prices must not add grade rows: position 11 keeps the two grades of the
            // first layout.
            Assert.Equal(2, estacionDA.traerGradosPosicion(11).Count);
        }

        [Fact]
        public void IsleroPorCedulaYClaveParaElLoginSinRed()
        {
            estacionDA.insertarIslero(new Islero { idIslero = 5, idEstacion = 7, cedula = "1020", clave = "claveCifrada" });

            Assert.Equal(5, estacionDA.traerIslero("1020", "claveCifrada", 7).idIslero);
            // A wrong password gives an empty attendant, whose station 0 the login rejects.
            Assert.Equal(0, estacionDA.traerIslero("1020", "otraClave", 7).idEstacion);
        }
    }
}
