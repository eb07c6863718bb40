using System;
using System.Diagnostics;
using System.IO;
using EllaLix.Resources.DataHelper;
using Xunit;

namespace EllaLix.Tests
{
    // Mobile top-ups from ObdaRixActivity, typed into the console host (stubs/Host), against the running
    // replacement of the Obdarix service (stubs/Obdarix/start.sh; station 1's key is 1234 in cuentas.csv).
    public class RecargasTests : IDisposable
    {
        readonly string carpeta = Path.Combine(Path.GetTempPath(), "RecargasTests_" + Guid.NewGuid().ToString("N"));

        public RecargasTests()
        {
            // The session of attendant 10 in station 1 and the app's local database, as the login leaves them.
            string datos = Path.Combine(carpeta, "EllaLix");
            // The host reads its preferences from shared_prefs under the data folder.
            Directory.CreateDirectory(Path.Combine(datos, "shared_prefs"));
            // The local database starts with its tables and no rows.
            new EstacionDA { DBPath = Path.Combine(datos, "EllaLix.db") }.CrearBaseDatos();
            // Station 1, attendant 10 and shift 3, as a login leaves them, so the top-up screen
            // needs no login here.
            File.WriteAllText(Path.Combine(datos, "shared_prefs", "com.ellalix.sky_preferences.xml"),
                "<map><int name=\"idEstacion\" value=\"1\" /><int name=\"idIslero\" value=\"10\" /><int name=\"idTurnoLocal\" value=\"3\" />"
                + "<string name=\"fechaInicioTurno\">2026-12-13 06:00:00</string></map>");
        }

        public void Dispose()
        {
            Directory.Delete(carpeta, true);
        }

        string recargar(string numero, string clave, bool conValor = true)
        {
            var bin = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/'));
            var raiz = bin;
            while (!File.Exists(Path.Combine(raiz.FullName, "EllaLix.sln"))) raiz = raiz.Parent;
            string host = Path.Combine(raiz.FullName, "stubs", "Host", "bin", bin.Parent.Name, bin.Name, "EllaLix.Host.exe");

            // The host argument opens ObdaRixActivity directly.
            var psi = new ProcessStartInfo("mono", "\"" + host + "\" ObdaRixActivity")
            {
                UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true,
                WorkingDirectory = Path.GetDirectoryName(host)
            };
            psi.EnvironmentVariables["HOME"] = carpeta;
            psi.EnvironmentVariables["ELLALIX_DATA"] = Path.Combine(carpeta, "EllaLix");
            using (var p = Process.Start(psi))
            {
                var errores = p.StandardError.ReadToEndAsync();
                // Without conValor no amount button is pressed. After accepting, "back" and "show"
                // print the screen the host returns to.
                p.StandardInput.Write("type EditTextNumeroRecarga " + numero + "\nchoose SpinnerOperador Claro\n" + (conValor ? "click ButtonOpcionDinero4\n" : "")
                    + "type EditTextClave " + clave + "\nclick ButtonAceptar\nwait 5\nback\nshow\nquit\n");
                p.StandardInput.Close();
                string salida = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return salida + errores.Result;
            }
        }

        [Fact]
        public void RecargaAprobadaMuestraLaAutorizacion()
        {
            string salida = recargar("3001234567", "1234");

            Assert.Contains("[actividad] ObdarixExitoRecargaActivity", salida);
            Assert.Contains("Autorización: 7", salida);
        }

        // The app refuses an empty number or amount; the service refuses a wrong key and a number that is not a phone number.
        [Fact]
        public void RecargasRechazadas()
        {
            // Each call starts a new host on the same folder and database.
            string sinNumero = recargar("", "1234");
            string sinValor = recargar("3001234567", "1234", false);
            string claveErrada = recargar("3001234567", "0000");
            // The dash is what the service refuses in this number.
            string numeroInvalido = recargar("300-1234567", "1234");

            Assert.Contains("[toast] Ingrese el número de celular", sinNumero);
            Assert.Contains("[toast] Ingrese el valor de la recarga", sinValor);
            Assert.Contains("Credenciales incorrectas", claveErrada);
            Assert.Contains("Número de celular no válido", numeroInvalido);
            foreach (string salida in new[] { sinNumero, sinValor, claveErrada, numeroInvalido })
                Assert.DoesNotContain("ObdarixExitoRecargaActivity", salida);
        }
    }
}
