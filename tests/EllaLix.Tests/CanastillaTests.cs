/*
 * Runs the app's screens end to end. Each test gets its own data folder in the temp directory,
 * holding a local database and the shared preferences of a shift in progress. The test starts the
 * console host under mono with that folder as HOME and ELLALIX_DATA, feeds it a script of type,
 * click, choose, press and check commands, and asserts on the text it prints. Several tests then
 * read back what the screen stored, either from the web service through EstacionBL or from the
 * local database through EstacionDA. The folder is deleted when the test's instance is disposed.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using EllaLix.Resources.Control;
using EllaLix.Resources.DataHelper;
using EllaLix.Resources.Model;
using Xunit;

namespace EllaLix.Tests
{
    // The shop screens (VentaCanastilla, UltimasVentasCanastilla, ProductosCanastilla) and the station screens (Consignacion,
    // ConfigBotonesDinero, Configuracion) typed into the console host (stubs/Host), against the running replacement of the
    // web service (stubs/ServidorEllaLix/start.sh; seed datos.xml: 7701234567890 Aceite 20W50 $32,000 + 19%, 7709876543210 Agua $2,500).
    public class CanastillaTests : IDisposable
    {
        /// <summary>
        /// Used only for the tests' own EstacionBL calls, which seed a sale or look one up by its
        /// id.
        /// </summary>
        static readonly string url = Environment.GetEnvironmentVariable("ELLALIX_WS_URL") ?? "http://127.0.0.1:8089/EllaLix.asmx";
        /// <summary>
        /// A new GUID for each test instance, so no two tests share a database or a preferences
        /// file.
        /// </summary>
        readonly string carpeta = Path.Combine(Path.GetTempPath(), "CanastillaTests_" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// One second back, so everything a session writes during the test comes after the stored
        /// shift start. The same value goes into the preferences and into the deposit of the other
        /// shift.
        /// </summary>
        readonly DateTime inicioTurno = DateTime.Now.AddSeconds(-1);

        string datos => Path.Combine(carpeta, "EllaLix");
        string preferencias => Path.Combine(datos, "shared_prefs", "com.ellalix.sky_preferences.xml");
        /// <summary>
        /// A new EstacionDA on each access, always pointing at the EllaLix.db inside the folder
        /// that sesion passes as ELLALIX_DATA.
        /// </summary>
        EstacionDA estacionDA => new EstacionDA { DBPath = Path.Combine(datos, "EllaLix.db") };

        public CanastillaTests()
        {
            // The session of attendant 10 in station 1, shift 3 begun just now, and the app's local database, as the login leaves them.
            Directory.CreateDirectory(Path.Combine(datos, "shared_prefs"));
            estacionDA.CrearBaseDatos();
            // Kept as plain text in Android's shared-preferences form, because some tests splice
            // extra entries in before </map> and others search the file for saved values.
            File.WriteAllText(preferencias,
                "<map><int name=\"idEstacion\" value=\"1\" /><int name=\"idIslero\" value=\"10\" /><int name=\"idTurnoLocal\" value=\"3\" />"
                + "<string name=\"imei\">ellalix-host-0001</string><string name=\"fechaInicioTurno\">" + inicioTurno.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "</string></map>");
        }

        public void Dispose()
        {
            // Recursive, so the database and the preferences written by the sessions go with the
            // folder.
            Directory.Delete(carpeta, true);
        }

        /// <summary>
        /// Returns standard output followed by standard error. The host is found by walking up from
        /// the test's bin folder to the one holding EllaLix.sln, then reusing the last two folder
        /// names. For example, tests built in bin/Debug/net472 start
        /// stubs/Host/bin/Debug/net472/EllaLix.Host.exe. If no parent holds the solution, the walk
        /// reaches null and throws.
        /// </summary>
        string sesion(string pActividad, string pComandos)
        {
            var bin = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/'));
            var raiz = bin;
            while (!File.Exists(Path.Combine(raiz.FullName, "EllaLix.sln"))) raiz = raiz.Parent;
            string host = Path.Combine(raiz.FullName, "stubs", "Host", "bin", bin.Parent.Name, bin.Name, "EllaLix.Host.exe");

            var psi = new ProcessStartInfo("mono", "\"" + host + "\" " + pActividad)
            {
                UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true,
                WorkingDirectory = Path.GetDirectoryName(host)
            };
            psi.EnvironmentVariables["HOME"] = carpeta;
            psi.EnvironmentVariables["ELLALIX_DATA"] = datos;
            using (var p = Process.Start(psi))
            {
                // Standard error is drained in the background while output is read to the end, so
                // neither pipe can fill and stall the host.
                var errores = p.StandardError.ReadToEndAsync();
                // Every script gets show and quit appended, so the output ends with the final
                // screen and the host exits, which lets ReadToEnd return.
                p.StandardInput.Write(pComandos + "show\nquit\n");
                p.StandardInput.Close();
                string salida = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return salida + errores.Result;
            }
        }

        [Fact]
        public void VentaDeDosProductosPorCodigoQuedaEnElServidor()
        {
            string salida = sesion("VentaCanastillaActivity",
                "type EditTextCodigoBarras 7701234567890\nclick ButtonAgregarProducto\n"
                + "type EditTextCodigoBarras 7709876543210\ntype EditTextCantidad 2\nclick ButtonAgregarProducto\n"
                + "type EditTextCodigoBarras 999\nclick ButtonAgregarProducto\nclick ButtonRegistrarVenta\n");

            // The unknown code only raises a toast; the two products already added still go into
            // the sale.
            Assert.Contains("[toast] Producto no encontrado: 999", salida);
            // The sale's id is taken from a toast such as "Venta No. 12 registrada".
            int idVenta = int.Parse(Regex.Match(salida, @"\[toast\] Venta No\. (\d+) registrada").Groups[1].Value);
            VentaCanastilla venta = new EstacionBL(url).traerVentaCanastilla(idVenta);
            // 32,000 + 19% and 2 x 2,500 without tax.
            Assert.Equal(new[] { 37000m, 6080m, 43080m }, new[] { venta.valorBruto, venta.impuesto, venta.valorNeto });
            // The oil's line total includes its tax (32,000 x 1.19 = 38,080) and the water's does
            // not (2 x 2,500 = 5,000). Together they make the net 43,080, which also equals the
            // gross 37,000 plus tax 6,080.
            Assert.Equal(new[] { "1 Aceite 20W50 38080", "2 Agua 600 ml 5000" },
                venta.detalleVentaCanastilla.Select(d => d.cantidad + " " + d.nombreProducto + " " + d.total.ToString("0", CultureInfo.InvariantCulture)));
            Assert.Contains("[actividad] PrintServiceActivity", salida);
            // Paid in cash, its net value.
            Assert.Equal("EFECT 43080", string.Join(";", venta.pagosVenta.Select(p => p.idFormaPago + " " + p.valor.ToString("0", CultureInfo.InvariantCulture))));
        }

        [Fact]
        public void VentaACreditoRechazadaNoSeRegistra()
        {
            // Turns on credit for the shop with an identifier that the service rejects, as the
            // expected toast shows.
            File.WriteAllText(preferencias, File.ReadAllText(preferencias).Replace("</map>",
                "<boolean name=\"creditoCanastilla\" value=\"true\" /><string name=\"identificadorWeb\">NOEXISTE</string><string name=\"tipoIdentificador\">IBUT</string></map>"));

            string salida = sesion("VentaCanastillaActivity", "type EditTextCodigoBarras 7709876543210\nclick ButtonAgregarProducto\nclick ButtonRegistrarVenta\n");

            Assert.Contains("[toast] Identificador no válido", salida);
            // No "registrada" anywhere in the output means no sale toast was shown.
            Assert.DoesNotContain("registrada", salida);
        }

        [Fact]
        public void UltimasVentasDelTurnoSeAbrenYSeReimprimen()
        {
            // Seeded straight through the service, so the shift's list has a known sale before the
            // screen opens.
            VentaCanastilla venta = new EstacionBL(url).registrarVentaCanastilla(new VentaCanastilla
            {
                idEstacion = 1, fechaVenta = DateTime.Now, idIslero = 10, valorBruto = 2500, valorNeto = 2500,
                detalleVentaCanastilla = new[] { new DetalleVentaCanastilla { idProductoCanastilla = 2, nombreProducto = "Agua 600 ml", cantidad = 1, precioUnitario = 2500, total = 2500 } }.ToList()
            });

            // Row 0 is expected to be the sale just registered.
            string salida = sesion("UltimasVentasCanastillaActivity", "show\nchoose ListViewUltimasVentasCanastilla 0\npress Reimprimir\n");

            Assert.Contains("0) Venta No. " + venta.idVentaCanastilla + " ", salida);
            Assert.Contains("[diálogo] Venta No. " + venta.idVentaCanastilla, salida);
            // The receipt line uses two spaces before the price and formats it with a thousands
            // separator.
            Assert.Contains("1 x Agua 600 ml  $2,500", salida);
            Assert.Contains("[actividad] PrintServiceActivity", salida);
        }

        [Fact]
        public void ListaDeProductos()
        {
            // An empty script, so the output holds only the screen printed by the appended show.
            string salida = sesion("ProductosCanastillaActivity", "");

            Assert.Contains("0) Lubricantes | ", salida);
            Assert.Contains("1) Aditivo | Es una sustancia química agregada a un producto para mejorar sus propiedades | $29,000", salida);
        }

        [Fact]
        public void DosConsignacionesSumanElTotalDelTurno()
        {
            // A deposit of another shift does not count.
            estacionDA.insertarConsignacionTurno(2, 99000, 0, 10, inicioTurno);

            // The first click, with both fields empty, must only warn about bills; the values then
            // give 50,000 + 500 = 50,500. The second session adds 20,000 + 0 in the same database,
            // so the shift total is 70,500. It would be 169,500 if shift 2's 99,000 were counted.
            string primera = sesion("ConsignacionActivity", "click bt_consignar\ntype et_valorConsignacionBilletes 50000\ntype et_valorConsignacionMonedas 500\nclick bt_consignar\n");
            string segunda = sesion("ConsignacionActivity", "type et_valorConsignacionBilletes 20000\ntype et_valorConsignacionMonedas 0\nclick bt_consignar\n");

            Assert.Contains("[toast] Ingrese un valor en billetes", primera);
            Assert.Contains("Valor consignado: $50,500.00", primera);
            Assert.Contains("Valor consignado: $70,500.00", segunda);
        }

        [Fact]
        public void BotonesDeDineroSeGuardan()
        {
            string salida = sesion("ConfigBotonesDineroActivity",
                "type EditTextConfigDinero1 10000\ntype EditTextConfigDinero2 20000\ntype EditTextConfigDinero3 50000\nclick ButtonOK\n");

            Assert.Contains("[toast] Valores almacenados", salida);
            // Typed as plain digits but stored with thousands separators.
            Assert.Equal(new[] { "10,000", "20,000", "50,000" }, estacionDA.traerBotonesDinero().OrderBy(b => b.idBoton).Select(b => b.valor));

            // The fuel sale's amount step offers them, and one puts its amount into the preset.
            string producto = sesion("ProductoActivity", "click ButtonBotonDinero2\n");
            Assert.Contains("ButtonBotonDinero1  Button  \"10,000\"", producto);
            Assert.Contains("ButtonBotonDinero3  Button  \"50,000\"", producto);
            // The preset gets the second button's value without separators: "20,000" becomes
            // 20000.
            Assert.Contains("EditTextValorPreset  EditText  \"20000\"", producto);
        }

        [Fact]
        public void ModoKioskoSeEnciendeYSeApaga()
        {
            string encendido = sesion("ConfiguracionActivity", "check tvModoKioskoSwitch on\n");
            // Read before the second session, which writes false into the same file.
            bool guardadoEncendido = File.ReadAllText(preferencias).Contains("<boolean name=\"pref_kiosk_mode\" value=\"true\" />");
            // The leading show prints the switch as it was loaded from the preferences, before it
            // is turned off.
            string apagado = sesion("ConfiguracionActivity", "show\ncheck tvModoKioskoSwitch off\n");

            // The terminal field shows the imei written into the preferences.
            Assert.Contains("tvConfigTerminal  TextView  \"ellalix-host-0001\"", encendido);
            Assert.True(guardadoEncendido);
            Assert.Contains("tvModoKioskoSwitch  Switch  \"Modo kiosko\"  [marcada]", apagado);
            Assert.Contains("<boolean name=\"pref_kiosk_mode\" value=\"false\" />", File.ReadAllText(preferencias));
        }
    }
}
