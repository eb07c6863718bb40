/*
 * Drives the console host as a separate mono process: commands are typed on its standard input and
 * the text it prints is checked. The host runs against a web-service replacement that is started
 * once for the whole class. The Estacion fixture prepares a template data folder that is
 * synchronized, has a shift open and an attendant logged in. Each test's constructor copies that
 * template into its own folder; sesionConValores may then adjust the saved preferences before
 * sesion runs the host on the screen under test. Some tests also write rows into the copied
 * database first, or read it afterwards.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using EllaLix.Resources.DataHelper;
using EllaLix.Resources.Model;
using IOTMensajes;
using SQLite;
using Xunit;

namespace EllaLix.Tests
{
    // Identification and loyalty on the fuel sale, typed into the console host (stubs/Host) as a person would, against a web-service
    // replacement of their own (stubs/ServidorEllaLix on a free port) whose seed is datos.xml's station 1 as station 2 with terminal
    // ellalix-host-0002 (so that its broker topics and MQTT clients are apart from the other tests'; the seed's station 2 becomes 9).
    public class IdentificacionTests : IClassFixture<IdentificacionTests.Estacion>, IDisposable
    {
        const string Terminal = "ellalix-host-0002";
        static readonly DirectoryInfo bin = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/'));

        /// <summary>
        /// Walks up from the test output folder to the one holding EllaLix.sln, then returns its
        /// stubs subfolder.
        /// </summary>
        static string stubs
        {
            get
            {
                var raiz = bin;
                while (!File.Exists(Path.Combine(raiz.FullName, "EllaLix.sln"))) raiz = raiz.Parent;
                return Path.Combine(raiz.FullName, "stubs");
            }
        }

        static string ejecutable(string pProyecto, string pNombre)
        {
            // A stub's executable is looked for under the same last two folder names as the tests'
            // own output path, so the stubs must have been built into matching folders.
            return Path.Combine(stubs, pProyecto, "bin", bin.Parent.Name, bin.Name, pNombre);
        }

        // The server, its seed and the app's data after the first start, a synchronization, the shift opened on positions 1
        // and 2, and the login of attendant 1001; each test starts from a copy of that data.
        public class Estacion : IDisposable
        {
            public readonly string carpeta = Path.Combine(Path.GetTempPath(), "IdentificacionTests_" + Guid.NewGuid().ToString("N"));
            public string datos => Path.Combine(carpeta, "datos.xml");
            public string recursos => Path.Combine(carpeta, "Recursos");
            public string plantilla => Path.Combine(carpeta, "plantilla");
            readonly Process servidor;

            public Estacion()
            {
                Directory.CreateDirectory(carpeta);
                // The station replacements run in this order: 2 becomes 9 first, so the seed's own
                // station 2 is out of the way when 1 becomes 2. The other way round, both stations
                // would end up as 9.
                XElement raiz = XElement.Parse(File.ReadAllText(Path.Combine(stubs, "ServidorEllaLix", "datos.xml")).Replace("dEstacion>2<", "dEstacion>9<").Replace("dEstacion>1<", "dEstacion>2<")
                    .Replace("ellalix-host-0001", Terminal));
                raiz.Save(datos);

                // Binding to port 0 lets the system pick a free port, which is read and then
                // released for the server to listen on.
                var libre = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
                libre.Start();
                int puerto = ((System.Net.IPEndPoint)libre.LocalEndpoint).Port;
                libre.Stop();
                servidor = Process.Start(new ProcessStartInfo("mono", "\"" + ejecutable("ServidorEllaLix", "ServidorEllaLix.exe") + "\" " + puerto + " \"" + datos + "\" \""
                    + Path.Combine(stubs, "ServidorEllaLix", "archivos") + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
                // Blocks until the server writes its first line, so nothing below talks to it
                // before it has started.
                servidor.StandardOutput.ReadLine();

                string host = Path.GetDirectoryName(ejecutable("Host", "EllaLix.Host.exe"));
                foreach (string vlArchivo in Directory.GetFiles(Path.Combine(host, "Resources"), "*", SearchOption.AllDirectories))
                {
                    string vlDestino = Path.Combine(recursos, vlArchivo.Substring(host.Length + "/Resources/".Length));
                    Directory.CreateDirectory(Path.GetDirectoryName(vlDestino));
                    File.WriteAllText(vlDestino, File.ReadAllText(vlArchivo).Replace("127.0.0.1:8089", "127.0.0.1:" + puerto));
                }

                // The template is built in order: a synchronization with the server, then a shift
                // of station 2 and attendant 10 on positions 1 and 2 written straight into the
                // synchronized database, then the login of attendant 1001 with that shift open.
                sesion(this, plantilla, null, "wait 3\nclick ButtonSync\nwait 4\n");
                new EstacionDA { DBPath = Path.Combine(plantilla, "EllaLix", "EllaLix.db") }.abrirTuno(2, 10, "1,2");
                sesion(this, plantilla, null, "wait 3\ntype EditTextUsuario 1001\ntype EditTextClave 1234\nclick ButtonLogin\nwait 4\n");
            }

            public void Dispose()
            {
                // Stops the server before the folder holding its seed is removed.
                servidor.Kill();
                Directory.Delete(carpeta, true);
            }
        }

        readonly Estacion estacion;
        /// <summary>
        /// Each test's own folder; the template is copied here so that one test's writes never
        /// reach the next test.
        /// </summary>
        readonly string carpeta = Path.Combine(Path.GetTempPath(), "IdentificacionTests_" + Guid.NewGuid().ToString("N"));
        string baseDatos => Path.Combine(carpeta, "EllaLix", "EllaLix.db");

        public IdentificacionTests(Estacion pEstacion)
        {
            estacion = pEstacion;
            foreach (string vlArchivo in Directory.GetFiles(estacion.plantilla, "*", SearchOption.AllDirectories))
            {
                // Cutting off the template path leaves the relative path with its leading
                // separator, which is then appended to this test's folder.
                string vlDestino = carpeta + vlArchivo.Substring(estacion.plantilla.Length);
                Directory.CreateDirectory(Path.GetDirectoryName(vlDestino));
                File.Copy(vlArchivo, vlDestino);
            }
        }

        public void Dispose()
        {
            Directory.Delete(carpeta, true);
        }

        // The host on the activity (MainActivity when null) with the app's data in pCarpeta; returns what it showed.
        static string sesion(Estacion pEstacion, string pCarpeta, string pActividad, string pComandos, StringBuilder pSalida = null)
        {
            string host = ejecutable("Host", "EllaLix.Host.exe");
            var psi = new ProcessStartInfo("mono", "\"" + host + "\" " + pActividad)
            {
                UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true,
                WorkingDirectory = Path.GetDirectoryName(host)
            };
            // These variables give the host the data folder, the terminal id that matches the
            // rewritten seed, and the rewritten resources.
            psi.EnvironmentVariables["HOME"] = pCarpeta;
            psi.EnvironmentVariables["ELLALIX_DATA"] = Path.Combine(pCarpeta, "EllaLix");
            psi.EnvironmentVariables["ELLALIX_ANDROID_ID"] = Terminal;
            psi.EnvironmentVariables["ELLALIX_RES"] = pEstacion.recursos;
            // Output and error lines arrive on other threads, so both append under a lock on the
            // same builder. A caller may pass its own builder.
            var salida = pSalida ?? new StringBuilder();
            using (var p = Process.Start(psi))
            {
                p.OutputDataReceived += (s, e) => { lock (salida) salida.AppendLine(e.Data); };
                p.ErrorDataReceived += (s, e) => { lock (salida) salida.AppendLine(e.Data); };
                p.BeginOutputReadLine();
                p.BeginErrorReadLine();
                // The script always ends with quit, and closing standard input marks the end of
                // the commands. WaitForExit has no timeout here.
                p.StandardInput.Write(pComandos + "quit\n");
                p.StandardInput.Close();
                p.WaitForExit();
            }
            lock (salida) return salida.ToString();
        }

        string sesion(string pActividad, string pComandos)
        {
            return sesion(estacion, carpeta, pActividad, "wait 2\n" + pComandos);
        }

        // Changes the session (SessionPreferences) as the screens before the tested one leave it.
        void sesionConValores(params (string clave, object valor)[] pValores)
        {
            // Expects exactly one preferences file in the copied data; Single throws otherwise.
            string archivo = Directory.GetFiles(Path.Combine(carpeta, "EllaLix", "shared_prefs")).Single();
            XDocument doc = XDocument.Load(archivo);
            foreach (var (clave, valor) in pValores)
            {
                // Any entry with the same name is removed first, so each key appears once.
                doc.Root.Elements().Where(e => (string)e.Attribute("name") == clave).Remove();
                // Strings go in as element text, and booleans and numbers as a lower-cased value
                // attribute. For example, ("lectorBanda", true) becomes a boolean element with
                // value "true", and ("numeroPosicionLocal", 1) becomes an int element with value
                // "1".
                doc.Root.Add(valor is string texto ? new XElement("string", new XAttribute("name", clave), texto)
                    : new XElement(valor is bool ? "boolean" : "int", new XAttribute("name", clave), new XAttribute("value", valor.ToString().ToLowerInvariant())));
            }
            doc.Save(archivo);
        }

        // The first module of FIDTE, PNCOL, FIDCA, LEALP that the station has on decides the programme that validates the customer.
        [Theory]
        [InlineData("FIDTE;PNCOL;GEREN", "80123456", "ClienteFidelizacionQuadatorActivity", "\"Carlos Ruiz\"")]
        [InlineData("PNCOL;FIDCA", "80123456", "ClienteFidelizacionPuntosColombiaActivity", "\"Cliente identificado\"")]
        [InlineData("LEALP;FIDCA", "7701234500012", "ClienteFidelizacionCampeonActivity", "\"Pedro Gómez Puntaje: 300\"")]
        [InlineData("LEALP", "80123456", "ClienteFidelizacionLealActivity", "\"Carlos Ruiz - 1500 puntos\"")]
        public void ClienteDeCadaProgramaSeEncuentraPorDocumento(string pModulos, string pDocumento, string pPantalla, string pCliente)
        {
            sesionConValores(("modulosActivos", pModulos));

            // Chooses the first identification type, types the document and searches. show then
            // prints the screen, where the expected screen name and customer text must appear.
            string salida = sesion("TipoIdentificacionFidelizacionActivity", "choose RadioGroup_TipoIdentificacion 0\ntype EditText_TipoIdentificacion " + pDocumento
                + "\nclick Button_TipoIdentificacion\nwait 3\nshow\n");

            Assert.Contains("[actividad] " + pPantalla, salida);
            Assert.Contains(pCliente, salida);
        }

        [Fact]
        public void ClienteQueElProgramaNoConoceSeRechazaConSuMensaje()
        {
            // Document 11111 is unknown to the programme. The screen must report the customer as
            // not enrolled and keep the loyalty button hidden, and continuing without a document
            // must reach vehicle identification.
            string salida = sesion("TipoIdentificacionFidelizacionActivity", "choose RadioGroup_TipoIdentificacion 0\ntype EditText_TipoIdentificacion 11111\n"
                + "click Button_TipoIdentificacion\nwait 3\nshow\nclick ButtonContinuarFidelizacionSinDocumento\nwait 1\n");

            Assert.Contains("TextViewNombreCliente  TextView  \"Cliente no inscrito\"", salida);
            Assert.Contains("ButtonContinuarFidelizacion  Button  \"Continuar con Fidelización\"  [oculta]", salida);
            Assert.Contains("[actividad] IdentificarVehiculoActivity", salida);
        }

        // IdentificarVehiculo: the sale type and the terminal choose how the customer is identified (the other media are in the sales below).
        [Theory]
        [InlineData("TAG", "CEL", false, "LeerIbuttonActivity")]
        [InlineData("BANDA", "CEL", false, "LeerIbuttonActivity")]
        [InlineData("RF-ID", "U8000", false, "RfIdPosU8000Activity")]
        [InlineData("PLACA", "Z90", true, "SolicitaAutorizacionActivity")]
        public void ElTipoDeVentaYElTerminalEligenElLector(string pTipoTransaccion, string pTerminal, bool pLectorBanda, string pLector)
        {
            sesionConValores(("tipoTransaccion", pTipoTransaccion), ("tipoTerminal", pTerminal), ("lectorBanda", pLectorBanda),
                ("numeroPosicionLocal", 1), ("idDispensador", "0A1B2C3D4E5F"));

            Assert.Contains("[actividad] " + pLector, sesion("IdentificarVehiculoActivity", "wait 1\n"));
        }

        // From the program's start: a credit sale identified by the iButton of position 1, which the controller reads.
        [Fact]
        public void VentaACreditoConIbuttonSeAutorizaYSeProgramaEnElSurtidor()
        {
            // A controller process is started with the iButton identifier and the class's seed,
            // and is killed once the host session ends.
            var psi = new ProcessStartInfo("mono", "\"" + ejecutable("ControladorSky", "ControladorSky.exe") + "\" identificador=0000A1B2C3D4 \"datos=" + estacion.datos + "\"")
            { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true };
            string salida;
            using (var controlador = Process.Start(psi))
            {
                // With no activity given, the host starts at the main screen, so the whole path is
                // typed. That path is the login, fuel sale from the menu, credit payment, chip
                // reading, position 1, grade 2 and a 20,000 preset, followed by mileage and
                // authorization.
                salida = sesion(null, "type EditTextUsuario 1001\ntype EditTextClave 1234\nclick ButtonLogin\nwait 4\nchoose listViewMenuHome 2. Venta Combustible\n"
                    + "click Button_FormaPagoCredito\npress Chip\nclick buttonPos1\nwait 1\nclick ButtonGrado2\ntype EditTextValorPreset 20000\nclick ButtonDinero\nwait 4\n"
                    + "type EditTextKilometraje 152000\nclick ButtonAutorizar\nwait 4\n");
                controlador.Kill();
            }

            Assert.Contains("[actividad] LeerIbuttonActivity", salida);
            Assert.Contains("Venta programada en la posición 1", salida);
            Assert.Contains("Transportes Andinos", salida);
            // The copied database must hold exactly one programming, carrying the identifier the
            // controller was started with.
            using (var db = new SQLiteConnection(baseDatos))
                Assert.Equal("0000A1B2C3D4", db.Query<Programacion>("SELECT * FROM Programacion").Single().identificadorWeb);
        }

        // A credit sale of 30,000 on position 1, grade 1, from the product step on, identified on the terminal's reader.
        string ventaACredito(string pTipoTransaccion, string pTerminal, bool pLectorBanda, string pLectura)
        {
            // Sets the sale type, terminal and reader preferences plus position 1 and the
            // dispenser, then runs from the product step. pLectura is typed between the preset and
            // the authorization.
            sesionConValores(("tipoTransaccion", pTipoTransaccion), ("tipoTerminal", pTerminal), ("lectorBanda", pLectorBanda),
                ("numeroPosicionLocal", 1), ("idPosicion", 1), ("idDispensador", "0A1B2C3D4E5F"));
            return sesion("ProductoActivity", "click ButtonGrado1\ntype EditTextValorPreset 30000\nclick ButtonDinero\nwait 2\n" + pLectura
                + "wait 1\nclick ButtonAutorizar\nwait 4\n");
        }

        // The RF-ID reader of any terminal but the Z90 types the tag it reads, then Enter.
        [Fact]
        public void VentaACreditoConTagSeAutoriza()
        {
            string salida = ventaACredito("RF-ID", "CEL", false, "type EditTextTag 04A1B2C3D4\nkey EditTextTag Enter\n");

            Assert.Contains("Venta programada en la posición 1", salida);
            Assert.Contains("Transportes Andinos", salida);
        }

        // The card swiped on the Z90's reader; its account number (track 2) and the card's key identify the account.
        [Fact]
        public void VentaACreditoConTarjetaDeslizadaSeAutoriza()
        {
            string salida = ventaACredito("BANDA", "Z90", true, "swipe %B5000111122223333^TRANSPORTES ANDINOS^2712101?;5000111122223333=2712101?\n"
                + "wait 1\ntype EditTextClave 2468\n");

            Assert.Contains("[actividad] MagneticCardPosZ90Activity", salida);
            Assert.Contains("Venta programada en la posición 1", salida);
        }

        [Fact]
        public void ConsultaDeSaldoDeUnaTarjeta()
        {
            // The escapes are doubled twice: the C# literal \\\\n becomes the pattern \\n, which
            // matches a backslash followed by n in the printed text, not a line break.
            string salida = sesion("SolicitaSaldoActivity", "type EditTextIdentificador 5000111122223333\ntype EditTextClave 2468\nclick ButtonConsultarSaldo\nwait 3\nshow\n");

            // The other tests' credit sales lower the balance of 500,000.
            Assert.Matches("TextViewSaldo  TextView  \"Saldo disponible: [0-9,]+\\\\nTransportes Andinos XYZ987\"", salida);
        }

        // A sale of position 1 that is not given to a loyalty programme: its plate and mileage are added.
        [Fact]
        public void VentaSinFidelizarConPlacaYKilometraje()
        {
            var estacionDA = new EstacionDA { DBPath = baseDatos };
            int idTurnoLocal;
            using (var db = new SQLiteConnection(baseDatos))
                idTurnoLocal = db.ExecuteScalar<int>("SELECT MAX(idTurnoLocal) FROM Turno");
            int idProgramacion = estacionDA.insertarProgramacion(new Programacion { idEstacion = 2, idTurnoLocal = idTurnoLocal, numeroPosicionLocal = 1, idTipoProgramacion = "D", valorProgramado = 20000, numeroTerminalLocal = 1 });
            string fecha = DateTime.Now.ToString("yyyyMMddHHmmss");
            // The sale is inserted directly as a reported sale on station 2 and the dispenser set
            // in the preferences, tied to the programming just created.
            Venta venta = estacionDA.insertarVentaConPago(new MensajeVenta(new Mensaje("EDS/2/0A1B2C3D4E5F", "AT+RA;1;" + fecha + ";1;15990;D;20000;1.251;20000;;" + fecha
                + ";0;0;20000;1.251;" + idProgramacion + ";1;;#")));
            sesionConValores(("numeroPosicionLocal", 1));

            string salida = sesion("TipoIdentificacionFidelizacionActivity", "click Button_NoFidelizarcion\ntype EditTextPlaca abc123\ntype EditTextKilometraje 152000\n"
                + "click ButtonGuardarInfoAdicional\nwait 2\n");

            Assert.Contains("[toast] Información adicional guardada", salida);
            using (var db = new SQLiteConnection(baseDatos))
                Assert.Equal("ABC123", db.ExecuteScalar<string>("SELECT placa FROM Venta WHERE idVentaLocal = ?", venta.idVentaLocal));
        }
    }
}
