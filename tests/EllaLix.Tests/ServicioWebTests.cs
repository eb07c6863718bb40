using System;
using System.Linq;
using System.Threading;
using System.Web.Services.Protocols;
using EllaLix.Resources.Control;
using EllaLix.Resources.DataHelper;
using EllaLix.Resources.Model;
using Encripcion.Encrypter;
using IOTMensajes;
using Xunit;

namespace EllaLix.Tests
{
    // EstacionBL and SincronizadorBL against the running replacement of the web service
    // (stubs/ServidorEllaLix/start.sh; seed stubs/ServidorEllaLix/datos.xml), on the app's local database.
    public class ServicioWebTests
    {
        /// <summary>
        /// ELLALIX_WS_URL overrides the replacement's default address.
        /// </summary>
        static readonly string url = Environment.GetEnvironmentVariable("ELLALIX_WS_URL") ?? "http://127.0.0.1:8089/EllaLix.asmx";
        const string imei = "ellalix-host-0001";
        static readonly Random azar = new Random();
        readonly EstacionBL estacionBL = new EstacionBL(url);

        public ServicioWebTests()
        {
            // xUnit builds a new instance for every test, so each test starts with the local
            // tables created.
            estacionBL.CrearBaseDatos();
        }

        [Fact]
        public void AutenticaAlIsleroYGuardaLosIslerosParaEntrarSinRed()
        {
            // The password travels encrypted with EncriptionHelper.
            string clave = new EncriptionHelper().Encrypt("1234");

            var respuesta = estacionBL.autenticarIslero("1001", clave, 1);

            Assert.True(respuesta.autenticado);
            Assert.Equal(10, respuesta.idIslero);
            Assert.True(respuesta.esAdmin);
            // traerIslero reads the attendant that the authentication saved locally.
            Assert.Equal(10, estacionBL.traerIslero("1001", clave, 1).idIslero);
        }

        [Theory]
        [InlineData("1001", "9999", "Clave incorrecta")]
        [InlineData("5555", "1234", "El usuario no existe")]
        public void RechazaClaveErradaEIsleroDesconocido(string cedula, string clave, string mensaje)
        {
            var respuesta = estacionBL.autenticarIslero(cedula, new EncriptionHelper().Encrypt(clave), 1);

            Assert.False(respuesta.autenticado);
            Assert.Equal(mensaje, respuesta.msg);
        }

        [Fact]
        public void ElIsleroDeOtraEstacionNoEntra()
        {
            var respuesta = estacionBL.autenticarIslero("2001", new EncriptionHelper().Encrypt("9999"), 1);

            Assert.False(respuesta.autenticado);
            Assert.Equal("El usuario no pertenece a la Estación", respuesta.msg);
        }

        // The order of MainActivity's synchronization of the station.
        [Fact]
        public void SincronizaLaEstacionEnLaBaseLocal()
        {
            // The service must answer before the synchronization starts.
            Assert.True(estacionBL.ecotest(""));
            estacionBL.insertarTerminal(imei);
            // The terminal must be saved before traerTerminal gives the station id that every
            // later step uses.
            var terminal = estacionBL.traerTerminal(imei);
            estacionBL.traerFormasPago(terminal.idEstacion);
            estacionBL.traerTanques(terminal.idEstacion);
            estacionBL.insertarEstacion(terminal.idEstacion);
            estacionBL.insertarEstacionModulo(terminal.idEstacion);
            estacionBL.insertarMapeoEstacion(terminal.idEstacion, imei);
            estacionBL.insertarIslerosEstacion(terminal.idEstacion);
            estacionBL.insertarDatafonos(terminal.idEstacion);

            Assert.Equal(1, terminal.idEstacion);
            var estacion = estacionBL.traerEstacion(1);
            Assert.Equal("127.0.0.1", estacion.mqttURL);
            Assert.Equal("sky", estacion.mqttUser);
            Assert.Equal("sky2024", estacion.mqttPass);
            Assert.Equal(new[] { "FIDTE", "GEREN", "IDENT", "VEEDE" }, estacionBL.traerEstacionModulo(1).Select(m => m.IdModulo).OrderBy(m => m));
            Assert.Equal(new[] { "CRED", "EFECT", "TARJ" }, estacionBL.traerFormasPagoLocales().Select(f => f.idFormaPago).OrderBy(f => f));
            Assert.Equal(2, new EstacionDA().traerTanques().Count);
            Assert.Equal(2, estacionBL.traerPosicionesTodas().Count);
            Assert.Equal(11490, estacionBL.traerGradosPosicion(2).Single(g => g.numeroGradoLocal == 2).precio);
            Assert.Equal(2, estacionBL.traerDatafonos(1).Count);
            Assert.Equal(11, estacionBL.traerIslero("1002", new EncriptionHelper().Encrypt("4321"), 1).idIslero);
        }

        // A sale of 23000 at position 1, grade 2, reported by the controller (AT+RA) for a programming
        // of attendant 11, as SkyService hands it to EstacionBL.
        int venderLocal(DateTime inicioTurno)
        {
            estacionBL.insertarMapeoEstacion(1, imei);
            DateTime ahora = DateTime.Now;
            int idProgramacion = estacionBL.insertarProgramacion(new Programacion
            {
                idEstacion = 1, idTurnoLocal = 1, idIslero = 11, idPosicion = 1, numeroPosicionLocal = 1, idGrado = 2, numeroGradoLocal = 2,
                idTipoProgramacion = "D", valorProgramado = 23000, numeroTerminalLocal = 1, fechaInicioTurno = inicioTurno, fecha = ahora
            });
            // Venta is unique by start time and position: each sale starts at another minute.
            DateTime vlInicio = ahora.AddMinutes(-azar.Next(2, 500000));
            // The sale ends two minutes after it starts. Both times use the 14-digit form
            // yyyyMMddHHmmss.
            string inicio = vlInicio.ToString("yyyyMMddHHmmss"), fin = vlInicio.AddMinutes(2).ToString("yyyyMMddHHmmss");
            var paquete = new Mensaje("EDS/1/0A1B2C3D4E5F",
                "AT+RA;1;" + fin + ";2;11490;D;23000;2.002;23000;ABC123;" + inicio + ";100000;8.703;123000;10.705;" + idProgramacion + ";1;;#");
            estacionBL.insertarPaquete(paquete, 1, "1,2", inicioTurno, 11, "", "", "", 1, false, out int idVentaLocal, "", false);
            return idVentaLocal;
        }

        // The sale is sent by SincronizadorBL and comes back among the attendant's last sales on the server.
        [Fact]
        public void LaVentaLocalSeSincronizaYElServidorLaDevuelve()
        {
            DateTime ahora = DateTime.Now;
            // Whole seconds: the same value stores the sale and queries it back.
            DateTime inicioTurno = new DateTime(ahora.Year, ahora.Month, ahora.Day, ahora.Hour, ahora.Minute, ahora.Second);
            int idVentaLocal = venderLocal(inicioTurno);

            // Polls every 250 ms, up to 20 times (5 s), because the sale may reach the server
            // after this call returns.
            new SincronizadorBL(url, "", "", "", 1, "", 0, "", false, false).iniciaSincronizacion(false, "", "");

            UltimaVenta venta = null;
            for (int i = 0; i < 20 && venta == null; i++, Thread.Sleep(250))
                venta = estacionBL.traerTraerUltimasVentasSkyPorPosicion(1, inicioTurno, 11).SingleOrDefault();
            Assert.NotNull(venta);
            Assert.Equal(23000, venta.dinero);
            Assert.Equal(2.002m, venta.volumen);
            Assert.Equal("ACPM", venta.familiaProducto);
            var local = new SincronizadorDA().traerVentaByNumeloVentaLocal(idVentaLocal);
            Assert.True(local.sincronizada);
            // The server's receipt number is copied to the local sale.
            Assert.Equal(venta.recibo, local.recibo);
        }

        // Without a customer id the invoice keeps the final consumer's 222222222.
        [Theory]
        [InlineData(80123456, "80123456")]
        [InlineData(0, "222222222")]
        public void GuardaLaIdentificacionDeLaFacturaLocal(int identificacion, string guardada)
        {
            int idVentaLocal = venderLocal(DateTime.Now.AddDays(-1));

            // With identificacion 0, the last argument, the final consumer's number, is saved
            // instead.
            estacionBL.InsertarDatosFactura(idVentaLocal, "Carlos Ruiz", identificacion, "Calle 9", 1, 0, "222222222");

            Assert.Equal(guardada, new SincronizadorDA().traerVentaByNumeloVentaLocal(idVentaLocal).identificacionFactura);
        }

        [Fact]
        public void RechazaUnTokenMalFormado()
        {
            var ws = new EllaLix.WSEllaLix.EllaLix { Url = url };
            // dato1 is the time five hours behind UTC. The password hashes user, time and a key
            // the server does not share, so the header is refused.
            var token = new EllaLix.WSEllaLix.AuthHeader { UserName = "skytoken", dato1 = DateTime.UtcNow.AddHours(-5).ToString("yyyyMMddHHmmss") };
            token.Password = estacionBL.Encriptar(token.UserName + token.dato1 + "otra llave");
            ws.AuthHeaderValue = token;

            var falla = Assert.Throws<SoapHeaderException>(() => ws.echoT());
            Assert.Contains("Token", falla.Message);
        }
    }
}
