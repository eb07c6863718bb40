/*
 * End-to-end tests that start the console host under mono as a child process, feed it a script of
 * screen commands on standard input, and check both the text it prints and the rows it leaves in a
 * SQLite file. Each test instance gets its own temp folder, which the constructor creates and
 * Dispose deletes. The host reaches that folder through HOME and ELLALIX_DATA, so every test
 * starts with an empty local database unless it runs a sync session first. sesion runs one whole
 * session until the host exits. The two SkyService tests instead keep the host alive and read its
 * output asynchronously while they act on the controller or the broker.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using EllaLix.Resources.Control;
using EllaLix.Resources.DataHelper;
using EllaLix.Resources.Model;
using SQLite;
using Xunit;

namespace EllaLix.Tests
{
    // The start of the program: MainActivity typed into the console host (stubs/Host) as a person would, against the
    // running replacement of the web service (stubs/ServidorEllaLix/start.sh) and the station broker (stubs/mosquitto/start.sh).
    // The seed knows the terminal ellalix-host-0001 of station 1 and its attendant 1001 with the password 1234.
    // SkyService's MQTT client id is fixed by the terminal, so tests that start it share this collection (they never run at once).
    [Collection("SkyService")]
    public class InicioTests : IDisposable
    {
        const string Terminal = "ellalix-host-0001";
        /// <summary>
        /// The Guid in "N" format (32 hex digits, no dashes) makes the folder unique to each test
        /// instance, so no test sees another's database.
        /// </summary>
        readonly string carpeta = Path.Combine(Path.GetTempPath(), "InicioTests_" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// BaseDirectory ends with a separator, and trimming it lets Name and Parent.Name be read
        /// as the last two path segments, e.g. .../bin/Release/sub gives sub and Release.
        /// </summary>
        static readonly DirectoryInfo bin = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/'));

        /// <summary>
        /// This is the file inside the ELLALIX_DATA folder; contar and the sale test open it
        /// directly, but only after the host has exited.
        /// </summary>
        string baseDatos => Path.Combine(carpeta, "EllaLix", "EllaLix.db");

        public InicioTests()
        {
            Directory.CreateDirectory(carpeta);
        }

        public void Dispose()
        {
            // The delete is recursive, so the database and any rewritten resources go with the
            // folder.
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

        static string ejecutable(string pProyecto, string pNombre)
        {
            // Reuses the test's own configuration and target folder names, so the stubs must be
            // built with the same configuration as the tests.
            return Path.Combine(stubs, pProyecto, "bin", bin.Parent.Name, bin.Name, pNombre);
        }

        // The host with MainActivity, its data in this test's folder. Without server, the app's web-service URL points at a closed port.
        Process iniciar(string pAndroidId, bool pSinServidor)
        {
            string host = ejecutable("Host", "EllaLix.Host.exe");
            // The path is quoted so that a path with spaces reaches mono as one argument.
            var psi = new ProcessStartInfo("mono", "\"" + host + "\"")
            {
                UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true,
                WorkingDirectory = Path.GetDirectoryName(host)
            };
            psi.EnvironmentVariables["HOME"] = carpeta;
            psi.EnvironmentVariables["ELLALIX_DATA"] = Path.Combine(carpeta, "EllaLix");
            // Sets which terminal the host presents itself as; the seed only knows Terminal.
            psi.EnvironmentVariables["ELLALIX_ANDROID_ID"] = pAndroidId;
            if (pSinServidor)
            {
                string recursos = Path.Combine(carpeta, "RecursosSinServidor");
                // Every file under the host's Resources folder is copied as text into the test
                // folder, with the service address's port replaced by 9.
                foreach (string vlArchivo in Directory.GetFiles(Path.Combine(Path.GetDirectoryName(host), "Resources"), "*", SearchOption.AllDirectories))
                {
                    // Strips the host folder plus "/Resources/" to keep the relative path, e.g.
                    // <host>/Resources/values/a.xml becomes values/a.xml.
                    string vlDestino = Path.Combine(recursos, vlArchivo.Substring(Path.GetDirectoryName(host).Length + "/Resources/".Length));
                    Directory.CreateDirectory(Path.GetDirectoryName(vlDestino));
                    File.WriteAllText(vlDestino, File.ReadAllText(vlArchivo).Replace("127.0.0.1:8089", "127.0.0.1:9"));
                }
                psi.EnvironmentVariables["ELLALIX_RES"] = recursos;
            }
            return Process.Start(psi);
        }

        string sesion(string pComandos, string pAndroidId = Terminal, bool pSinServidor = false)
        {
            using (var p = iniciar(pAndroidId, pSinServidor))
            {
                // Standard error is drained asynchronously before stdin is written and stdout is
                // read, so a full error pipe cannot block the child while stdout is being read.
                var errores = p.StandardError.ReadToEndAsync();
                // Every script starts with wait 3 and ends with quit; without quit the host would
                // not exit and ReadToEnd would not return.
                p.StandardInput.Write("wait 3\n" + pComandos + "quit\n");
                p.StandardInput.Close();
                string salida = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                // Errors are appended after the output, so the asserts find a line in either
                // stream.
                return salida + errores.Result;
            }
        }

        /// <summary>
        /// Logs in with the seeded attendant and password, then waits 4 for the result.
        /// </summary>
        const string Entrar = "type EditTextUsuario 1001\ntype EditTextClave 1234\nclick ButtonLogin\nwait 4\n";

        int contar(string pTabla)
        {
            using (var db = new SQLiteConnection(baseDatos))
                return db.ExecuteScalar<int>("SELECT COUNT(*) FROM " + pTabla);
        }

        [Fact]
        public void PrimerInicioCreaLaBaseYCargaElTerminal()
        {
            // First start on an empty folder, with no input but a dump of the screen.
            string salida = sesion("show\n");

            Assert.Contains(Terminal, salida);
            Assert.DoesNotContain("Verifique la configuración", salida);
            Assert.Equal(1, contar("Terminal"));
            Assert.Contains("[servicio] SkyService", salida);
            Assert.Contains("[servicio] SincronizaService", salida);
        }

        [Fact]
        public void PrimerInicioDeUnTerminalDesconocido()
        {
            Assert.Contains("[toast] Verifique la configuración del terminal otro-terminal", sesion("", "otro-terminal"));
        }

        [Fact]
        public void SincronizarTraeLaEstacionALaBaseLocal()
        {
            string salida = sesion("click ButtonSync\nwait 4\n");

            Assert.Contains("[toast] Actualizando...", salida);
            // The seeded station yields two Islero rows after one sync.
            Assert.Equal(2, contar("Islero"));
            Assert.True(contar("FormaPago") > 0 && contar("Tanque") > 0 && contar("Posicion") > 0 && contar("Datafono") > 0);
        }

        [Fact]
        public void SincronizarSinServidor()
        {
            Assert.Contains("[toast] Sin acceso a internet, verifique la red", sesion("click ButtonSync\nwait 4\n", pSinServidor: true));
        }

        [Fact]
        public void LoginCorrectoAbreElMenuYRecuerdaAlIslero()
        {
            string salida = sesion("check CheckBoxRecordarme\n" + Entrar);
            // A second session on the same folder shows the form prefilled from the first
            // session's remembered login.
            string siguiente = sesion("show\n");

            Assert.Contains("[actividad] MenuHomeActivity", salida);
            Assert.Contains("EditTextUsuario  EditText  \"1001\"", siguiente);
            Assert.Contains("CheckBoxRecordarme  CheckBox  \"Recordarme\"  [marcada]", siguiente);
        }

        [Fact]
        public void LoginConClaveErradaSeRechaza()
        {
            string salida = sesion("type EditTextUsuario 1001\ntype EditTextClave 9999\nclick ButtonLogin\nwait 4\n");

            Assert.Contains("[toast] Clave incorrecta", salida);
            Assert.DoesNotContain("MenuHomeActivity", salida);
        }

        [Fact]
        public void LoginSinUsuarioOSinClave()
        {
            string salida = sesion("click ButtonLogin\nwait 1\ntype EditTextUsuario 1001\nclick ButtonLogin\nwait 1\n");

            Assert.Contains("[toast] Ingrese el usuario", salida);
            Assert.Contains("[toast] Ingrese la clave", salida);
        }

        [Fact]
        public void LoginSinServidorUsaLosIslerosLocales()
        {
            // A session with the server reachable fills the local Islero table; the next one logs
            // in with the server unreachable and must use those rows.
            sesion("click ButtonSync\nwait 4\n");

            string salida = sesion(Entrar, pSinServidor: true);

            Assert.Contains("[actividad] MenuHomeActivity", salida);
        }

        [Fact]
        public void SkyServiceGuardaLaVentaQueReportaElControlador()
        {
            var psi = new ProcessStartInfo("mono", "\"" + ejecutable("ControladorSky", "ControladorSky.exe") + "\" \"datos="
                + Path.Combine(stubs, "ServidorEllaLix", "datos.xml") + "\"")
            { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true };
            using (var controlador = Process.Start(psi))
            using (var host = iniciar(Terminal, false))
            {
                var salida = new StringBuilder();
                host.OutputDataReceived += (s, e) => { lock (salida) salida.AppendLine(e.Data); };
                host.BeginOutputReadLine();
                host.StandardInput.Write("wait 3\nclick ButtonSync\nwait 4\n" + Entrar);
                // Polls up to 300 × 100 ms = 30 s for the menu without failing; if the login never
                // happens, the later asserts on the database catch it.
                for (int i = 0; i < 300 && !salida.ToString().Contains("[actividad] MenuHomeActivity"); i++) Thread.Sleep(100);

                // The preset of a cash sale of 20,000 on position 1, grade 1, as the fuel-sale screens send it.
                var vlProgramacion = new Programacion
                {
                    idEstacion = 1, idTurnoLocal = 0, idIslero = 10, idDispensador = "0A1B2C3D4E5F", idPosicion = 1, numeroPosicionLocal = 1,
                    numeroGradoLocal = 1, idTipoProgramacion = "D", precio = 15990, valorProgramado = 20000, numeroTerminalLocal = 1, numeroAutorizacionOnLine = ""
                };
                // The preset is written to the host's database first, and the id returned is set
                // on it before it is sent.
                vlProgramacion.idProgramacion = new EstacionDA { DBPath = baseDatos }.insertarProgramacion(vlProgramacion);
                Assert.True(new DispensadorBL("127.0.0.1", "sky", "sky2024", "InicioTests", false).enviarProgramacion(vlProgramacion));

                // The 6 s wait gives the host time to store the sale; the controller is killed
                // only after the host has exited.
                host.StandardInput.Write("wait 6\nquit\n");
                host.StandardInput.Close();
                host.WaitForExit();
                controlador.Kill();
            }

            using (var db = new SQLiteConnection(baseDatos))
            {
                // After the host exits, the test expects one sale on position 1 for 20000 with
                // exactly one payment row.
                Venta vlVenta = db.FindWithQuery<Venta>("SELECT * FROM Venta WHERE numeroPosicionLocal = 1");
                Assert.NotNull(vlVenta);
                Assert.Equal(20000, (int)vlVenta.dinero);
                Assert.Equal(1, db.ExecuteScalar<int>("SELECT COUNT(*) FROM PagoVenta WHERE idVentaLocal = ?", vlVenta.idVentaLocal));
            }
        }

        // A broker that stops answering: the ping alarm (every 10 s) times out after 10 s and SkyService reconnects until the
        // broker answers again, while the screen keeps answering.
        [Fact]
        public void SkyServiceReconectaSinDetenerLaPantalla()
        {
            // Syncing first gives the host the local data it runs on.
            sesion("click ButtonSync\nwait 4\n");
            using (var host = iniciar(Terminal, false))
            {
                var salida = new StringBuilder();
                host.OutputDataReceived += (s, e) => { lock (salida) salida.AppendLine(e.Data); };
                host.BeginOutputReadLine();
                host.StandardInput.Write("wait 3\n");
                // The 5 s pause lets SkyService connect before the broker is frozen.
                Thread.Sleep(5000);
                // SIGSTOP freezes mosquitto without closing its socket, so the client gets silence
                // rather than a refused connection.
                Process.Start("pkill", "-STOP -x mosquitto").WaitForExit();
                try
                {
                    // 25 s covers the 10 s ping interval plus the 10 s timeout, so at least one
                    // timeout happens while the broker is frozen.
                    Thread.Sleep(25000);
                    host.StandardInput.Write("show\n");
                    // Polls up to 5 s for the screen dump, which proves the UI still answers
                    // during the reconnects.
                    for (int i = 0; i < 50 && !salida.ToString().Contains("== MainActivity"); i++) Thread.Sleep(100);
                    Assert.Contains("== MainActivity", salida.ToString());
                }
                finally
                {
                    // In finally, so the broker resumes even when the assert fails and later tests
                    // in the collection find it running.
                    Process.Start("pkill", "-CONT -x mosquitto").WaitForExit();
                }
                host.StandardInput.Write("quit\n");
                host.StandardInput.Close();
                host.WaitForExit();
            }
        }
    }
}
