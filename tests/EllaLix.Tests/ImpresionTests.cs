/*
 * Runs the console host with a fresh data folder for each test. That folder is either prepared
 * through the app itself (synchronization, printer setup) or written directly by ventaEnSesion as
 * preferences plus one paid sale. Each test then checks where the receipt went: the Bluetooth
 * printer's file, a local TCP listener standing in for a WIFI printer, the Z90 file, or an intent
 * line in the host output. iniciar starts the host and leaves standard input open, so the first
 * test can wait for screens and publish a sale over MQTT mid-session. sesion wraps iniciar for
 * fixed command scripts.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using EllaLix.Resources.DataHelper;
using EllaLix.Resources.Model;
using SQLite;
using uPLibrary.Networking.M2Mqtt;
using Xunit;

namespace EllaLix.Tests
{
    // Receipts and past sales, typed into the console host (stubs/Host): the receipt of a sale that SkyService reports
    // ended, the copy and the invoice data from the recent sales, and the printer that PrintServiceActivity picks.
    // The station broker and the web-service replacement run (stubs/mosquitto/start.sh, stubs/ServidorEllaLix/start.sh).
    // SkyService connects to the broker as "Listener" + the terminal: the classes that start it for the seed's terminal run one at a time.
    [Collection("SkyService")]
    public class ImpresionTests : IDisposable
    {
        const string Terminal = "ellalix-host-0001";
        const string Impresora = "00:11:22:33:44:55";
        static readonly DirectoryInfo bin = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/'));
        /// <summary>
        /// New for every test instance, so each test starts with empty data.
        /// </summary>
        readonly string carpeta = Path.Combine(Path.GetTempPath(), "ImpresionTests_" + Guid.NewGuid().ToString("N"));

        string datos => Path.Combine(carpeta, "EllaLix");
        string baseDatos => Path.Combine(datos, "EllaLix.db");
        /// <summary>
        /// The address colons become dashes: bluetooth-00-11-22-33-44-55.bin.
        /// </summary>
        string archivoBluetooth => Path.Combine(datos, "bluetooth-" + Impresora.Replace(':', '-') + ".bin");

        public ImpresionTests()
        {
            // shared_prefs is created up front because ventaEnSesion writes its preferences file
            // there before any host run.
            Directory.CreateDirectory(Path.Combine(datos, "shared_prefs"));
        }

        public void Dispose()
        {
            Directory.Delete(carpeta, true);
        }

        static string stubs
        {
            get
            {
                var raiz = bin;
                while (!File.Exists(Path.Combine(raiz.FullName, "EllaLix.sln"))) raiz = raiz.Parent;
                return Path.Combine(raiz.FullName, "stubs");
            }
        }

        Process iniciar(string pActividad, StringBuilder pSalida)
        {
            string host = Path.Combine(stubs, "Host", "bin", bin.Parent.Name, bin.Name, "EllaLix.Host.exe");
            var psi = new ProcessStartInfo("mono", "\"" + host + "\" " + pActividad)
            {
                UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true,
                WorkingDirectory = Path.GetDirectoryName(host)
            };
            psi.EnvironmentVariables["HOME"] = carpeta;
            psi.EnvironmentVariables["ELLALIX_DATA"] = datos;
            psi.EnvironmentVariables["ELLALIX_ANDROID_ID"] = Terminal;
            var p = Process.Start(psi);
            p.OutputDataReceived += (s, e) => { lock (pSalida) pSalida.AppendLine(e.Data); };
            p.ErrorDataReceived += (s, e) => { lock (pSalida) pSalida.AppendLine(e.Data); };
            p.BeginOutputReadLine();
            p.BeginErrorReadLine();
            return p;
        }

        string sesion(string pActividad, string pComandos)
        {
            var salida = new StringBuilder();
            using (var p = iniciar(pActividad, salida))
            {
                // Adds a short wait before and after the commands, then quit. A host still running
                // after 90 seconds is killed.
                p.StandardInput.Write("wait 1\n" + pComandos + "wait 2\nquit\n");
                p.StandardInput.Close();
                if (!p.WaitForExit(90000)) p.Kill();
            }
            lock (salida) return salida.ToString();
        }

        static void esperar(StringBuilder pSalida, string pTexto)
        {
            // Polls every 100 ms for up to 300 tries, about 30 seconds. If the text never shows,
            // it returns anyway and the later assertions fail.
            for (int i = 0; i < 300; i++)
            {
                lock (pSalida) if (pSalida.ToString().Contains(pTexto)) return;
                Thread.Sleep(100);
            }
        }

        // The session as the login leaves it (station 1, attendant 10, shift 3) on the given terminal and printer,
        // and one ended cash sale of 20,000 on position 1 in that shift.
        int ventaEnSesion(string pTipoTerminal, string pImpresora)
        {
            File.WriteAllText(Path.Combine(datos, "shared_prefs", "com.ellalix.sky_preferences.xml"),
                "<map><int name=\"idEstacion\" value=\"1\" /><int name=\"idIslero\" value=\"10\" /><int name=\"idTurnoLocal\" value=\"3\" />"
                + "<string name=\"fechaInicioTurno\">2026-12-13 06:00:00</string><string name=\"tipoTerminal\">" + pTipoTerminal + "</string>"
                + "<boolean name=\"imprimeTerminal\" value=\"true\" /><string name=\"printerBluetooth\">" + pImpresora + "</string>"
                + "<string name=\"ipImpresoraWIFI\">127.0.0.1</string><string name=\"encabezadoRecibo\">EDS La Prueba;NIT 900123456-1</string>"
                + "<string name=\"pieDePaginaRecibo\">Gracias por su compra</string></map>");
            // The schema is created before the rows are inserted on a separate connection.
            new EstacionDA { DBPath = baseDatos }.CrearBaseDatos();
            using (var db = new SQLiteConnection(baseDatos))
            {
                var venta = new Venta { idEstacion = 1, idTurnoLocal = 3, numeroPosicionLocal = 1, numeroGradoLocal = 2, dinero = 20000, volumen = 1.251m,
                    precio = 15990, fechaInicial = new DateTime(2026, 12, 13, 8, 0, 0), fechaFinal = new DateTime(2026, 12, 13, 8, 2, 0) };
                db.Insert(venta);
                // Insert fills the sale's idVentaLocal, which the cash payment references and the
                // method returns.
                db.Insert(new PagoVenta { idVentaLocal = venta.idVentaLocal, valor = 20000, idFormaPago = "EFECT" });
                return venta.idVentaLocal;
            }
        }

        // The attendant logs in; the printer is set up on the Bluetooth printer; the controller reports the end of a sale
        // of this terminal, and the receipt comes out of that printer.
        [Fact]
        public void ReciboSeImprimeAlTerminarLaVenta()
        {
            sesion(null, "click ButtonSync\nwait 4\n");
            sesion("ImpresionConfigActivity", "choose spinnerImpresora Impresora (" + Impresora + ")\nclick buttonGuardarImpresora\n");
            var estacionDA = new EstacionDA { DBPath = baseDatos };
            // Opens a shift of station 1 and attendant 10 on positions 1 and 2, with a programming
            // of 20,000 on position 1 in it.
            Turno turno = estacionDA.abrirTuno(1, 10, "1,2");
            int idProgramacion = estacionDA.insertarProgramacion(new Programacion { idEstacion = 1, numeroPosicionLocal = 1, idTipoProgramacion = "D",
                valorProgramado = 20000, numeroTerminalLocal = 1, idTurnoLocal = turno.idTurnoLocal, idIslero = 10 });
            // Other tests' controllers report on the same station: an id of its own keeps their sales out of this one.
            using (var db = new SQLiteConnection(baseDatos))
                db.Execute("UPDATE Programacion SET idProgramacion = ? WHERE idProgramacion = ?", 7001, idProgramacion);
            idProgramacion = 7001;

            var salida = new StringBuilder();
            using (var p = iniciar(null, salida))
            {
                p.StandardInput.Write("wait 2\ntype EditTextUsuario 1001\ntype EditTextClave 1234\nclick ButtonLogin\n");
                // The sale is published only after the menu screen appears, and three more seconds
                // have passed.
                esperar(salida, "[actividad] MenuHomeActivity");
                Thread.Sleep(3000);

                // Invariant culture formats the timestamp the same way on any machine culture.
                string fecha = DateTime.Now.ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture);
                var controlador = new MqttClient("127.0.0.1");
                controlador.Connect("ImpresionTests", "sky", "sky2024", false, 1, false, "", "", true, 30);
                // The message carries programming id 7001, so the sale it creates is the one found
                // by that id below.
                controlador.Publish("EDS/1/0A1B2C3D4E5F", Encoding.UTF8.GetBytes("AT+RA;1;" + fecha + ";2;15990;D;20000;1.251;20000;;" + fecha
                    + ";0;0;20000;1.251;" + idProgramacion + ";1;;#"));
                controlador.Disconnect();
                // Quits only after the host reports the end of printing, so the receipt file is
                // complete when it is read.
                esperar(salida, "Fin de impresión");

                p.StandardInput.Write("wait 1\nquit\n");
                p.StandardInput.Close();
                if (!p.WaitForExit(90000)) p.Kill();
            }

            string recibo = File.ReadAllText(archivoBluetooth);
            Assert.Contains("EDS La Prueba", recibo);
            Assert.Contains("Total: $20,000", recibo);
            using (var db = new SQLiteConnection(baseDatos))
                Assert.True(db.Query<Venta>("SELECT * FROM Venta WHERE idProgramacion = ?", idProgramacion).Single().impreso);
        }

        [Fact]
        public void ReimpresionDesdeUltimasVentasEsUnaCopia()
        {
            ventaEnSesion("CEL", Impresora);

            // Selects the first sale and presses the first dialog option. The receipt file must
            // then hold a copy heading, the total and the cash payment line.
            sesion("UltimasVentasActivity", "choose listViewUltimasVentas 0\npress 0\nwait 2\n");

            string recibo = File.ReadAllText(archivoBluetooth);
            Assert.Contains("C O P I A   R E C I B O", recibo);
            Assert.Contains("Total: $20,000", recibo);
            Assert.Contains("EFECT: $20,000", recibo);
        }

        [Fact]
        public void DatosDeFacturaSeGuardanYSeMuestran()
        {
            int idVenta = ventaEnSesion("CEL", Impresora);

            // The second option opens the invoice data; identification, name and address are
            // typed, then accepted twice.
            string salida = sesion("UltimasVentasActivity", "choose listViewUltimasVentas 0\npress 1\ntype txtIdentificacion 80123456\n"
                + "type textNombre JUAN PEREZ\ntype txtDireccion Calle 1 # 2-3\nclick btnAceptar\npress Aceptar\nwait 2\nshow\n");

            using (var db = new SQLiteConnection(baseDatos))
            {
                Venta venta = db.Get<Venta>(idVenta);
                Assert.Equal("JUAN PEREZ", venta.nombreFactura);
                Assert.Equal("80123456", venta.identificacionFactura);
            }
            // Only the text after the last echoed show command is searched, so the name must be on
            // the final screen, not only in the typed command.
            Assert.Contains("JUAN PEREZ", salida.Substring(salida.LastIndexOf("> show")));

            // Identification 0, the final consumer: saved with the sale's customer, and the screen goes back to the sales.
            string consumidorFinal = sesion("UltimasVentasActivity", "choose listViewUltimasVentas 0\npress 1\ntype txtIdentificacion 0\nclick btnAceptar\npress Aceptar\nwait 2\n");
            // Only output after pressing Aceptar counts, so the screen reached afterwards must be
            // the sales list.
            Assert.Contains("[actividad] UltimasVentasActivity", consumidorFinal.Substring(consumidorFinal.IndexOf("> press Aceptar")));
        }

        [Fact]
        public void FacturaSinNombreSeRechaza()
        {
            int idVenta = ventaEnSesion("CEL", Impresora);

            // No name is typed, so the toast must appear and the sale's invoice name must stay
            // null.
            string salida = sesion("UltimasVentasActivity", "choose listViewUltimasVentas 0\npress 1\ntype txtIdentificacion 80123456\n"
                + "type txtDireccion Calle 1 # 2-3\nclick btnAceptar\n");

            Assert.Contains("[toast] Verifique que la información se ingresó de manera correcta", salida);
            using (var db = new SQLiteConnection(baseDatos))
                Assert.Null(db.Get<Venta>(idVenta).nombreFactura);
        }

        // A printer set up (Bluetooth address or WIFI) wins over the terminal's own; with "Local" or none the terminal's type
        // picks its printer: the Z90's through 004_Com, the others' print apps by intent.
        [Theory]
        [InlineData("A90", "WIFI", "wifi")]
        [InlineData("PDA3505", Impresora, "bluetooth")]
        [InlineData("Z90-4G", "Local", "com.pritalio.posservice.PRINTZ904G")]
        [InlineData("Z90", "", "z90")]
        public void LaImpresoraSegunTerminalYConfiguracion(string pTipoTerminal, string pImpresora, string pDestino)
        {
            ventaEnSesion(pTipoTerminal, pImpresora);
            var wifi = new TcpListener(IPAddress.Loopback, 9100);
            wifi.Start();
            string recibidoWifi = "";
            var impresoraWifi = new Thread(() =>
            {
                try
                {
                    // If no connection comes, stopping the listener ends AcceptTcpClient with an
                    // exception. The catch lets the thread finish so that Join returns.
                    using (var cliente = wifi.AcceptTcpClient())
                    using (var lector = new StreamReader(cliente.GetStream(), Encoding.UTF8))
                        recibidoWifi = lector.ReadToEnd();
                }
                catch (Exception) { }
            });
            impresoraWifi.Start();

            string salida = sesion("UltimasVentasActivity", "choose listViewUltimasVentas 0\npress 0\nwait 2\n");
            wifi.Stop();
            impresoraWifi.Join();

            Func<string, string> leer = archivo => File.Exists(archivo) ? File.ReadAllText(archivo) : "";
            // The intent destination is read from the host output after this marker; -1 means no
            // such intent line was printed.
            int intent = salida.IndexOf("[intent sin destino en la app]");
            var impreso = new Dictionary<string, string>
            {
                { "wifi", recibidoWifi },
                { "bluetooth", leer(archivoBluetooth) },
                { "z90", leer(Path.Combine(datos, "z90-impresora.txt")) },
                { "com.pritalio.posservice.PRINTZ904G", intent < 0 ? "" : salida.Substring(intent) }
            };
            // Only the expected destination may hold the receipt total; every other destination
            // must lack it.
            foreach (var destino in impreso)
            {
                if (destino.Key == pDestino) Assert.Contains("Total: $20,000", destino.Value);
                else Assert.DoesNotContain("Total: $20,000", destino.Value);
            }
            // A logged intent must name the expected destination as its action, so the cases that
            // expect no intent also require that none was logged.
            if (intent >= 0) Assert.Contains("acción=" + pDestino, salida.Substring(intent));
        }
    }
}
