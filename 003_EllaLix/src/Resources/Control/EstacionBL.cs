/*
 * Connects the point-of-sale screens to two stores: a local database reached through EstacionDA,
 * and a SOAP web service reached through the shared wsSkuDroid proxy. Before each server call, the
 * shared auth header is rebuilt: dato1 gets the current UTC-5 time as yyyyMMddHHmmss, and Password
 * gets Encriptar of the user name, that stamp and vlStrKey. Several insertar methods pull catalogs
 * from the server and replace the matching local tables, which local trae methods then read.
 * Sales, shifts and schedules are written locally first and then pushed through SincronizadorBL,
 * often on a new thread once ecotest answers true. Many server methods catch failures and return
 * an empty or default value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Security;
using System.Reflection;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using IOTMensajes;
using Java.Net;
using Plugin.Connectivity;
using EllaLix.Resources.DataHelper;
using EllaLix.Resources.Model;
using EllaLix.WSEllaLix;
using SQLite;
using TotalesTurnoModel = EllaLix.Resources.Model.TotalesTurnoModel;
using Estacion = EllaLix.Resources.Model.Estacion;
using Islero = EllaLix.Resources.Model.Islero;
using Datafono = EllaLix.Resources.Model.Datafono;
using Terminal = EllaLix.Resources.Model.Terminal;
using FormaPago = EllaLix.Resources.Model.FormaPago;
using Tanque = EllaLix.Resources.Model.Tanque;
using ProductoCanastilla = EllaLix.Resources.Model.ProductoCanastilla;
using VentaCanastilla = EllaLix.Resources.Model.VentaCanastilla;
using DetalleVentaCanastilla = EllaLix.Resources.Model.DetalleVentaCanastilla;
using Venta = EllaLix.Resources.Model.Venta;
using PagoVenta = EllaLix.Resources.Model.PagoVenta;
using Posicion = EllaLix.Resources.Model.Posicion;
using Grado = EllaLix.Resources.Model.Grado;
using Turno = EllaLix.Resources.Model.Turno;
using ConsignacionTurno = EllaLix.Resources.Model.ConsignacionTurno;
using Mensaje = IOTMensajes.Mensaje;

namespace EllaLix.Resources.Control
{
    /// <summary>
    /// An instance owns one proxy and one header object, and every server method overwrites both.
    /// Calls on one instance from several threads therefore share them. The threads started by
    /// iniciaSincronizacion, sincronizarProgramacion, insertarPaquete and
    /// actualizarInformacionAdicionalVenta all call ecotest on this same instance.
    /// </summary>
    public class EstacionBL
    {
        /// <summary>
        /// Base service URL. Besides being the proxy address, GetIpFromHost and
        /// IsBlogReachableAndRunning parse it for its host, and it is passed to every
        /// SincronizadorBL this class creates.
        /// </summary>
        private string _urlServidorWS;
        /// <summary>
        /// Proxy shared by all server methods. Its Timeout is set by many methods and keeps the
        /// last value written. A method that sets no timeout runs with whatever the previous call
        /// left, for example 25000 ms after AutorizacionOnLine.
        /// </summary>
        private EllaLix.WSEllaLix.EllaLix wsSkuDroid;
        /// <summary>
        /// Header object reused for every call. Each server method overwrites dato1 and Password
        /// and then assigns it to AuthHeaderValue, so the header sent is always the one built just
        /// before that call.
        /// </summary>
        private EllaLix.WSEllaLix.AuthHeader token;
        /// <summary>
        /// Suffix appended after the user name and timestamp in the text that Encriptar turns into
        /// the header password.
        /// </summary>
        private String vlStrKey;
        /// <summary>
        /// Configures the proxy once with the URL, HTTP credentials, a 7000 ms starting timeout and
        /// a fixed user agent. The header password is not built here, so each server method builds
        /// it itself before calling.
        /// </summary>
        public EstacionBL(String pURLWS)
        {
            _urlServidorWS = pURLWS;
            wsSkuDroid = new EllaLix.WSEllaLix.EllaLix();
            wsSkuDroid.Url = _urlServidorWS;
         
            vlStrKey = "<TOKEN_KEY>";
      
            // Only UserName is fixed on the header. dato1 and Password depend on the moment of
            // each call and are filled in later.
            token = new AuthHeader();
            token.UserName = "skytoken";
            wsSkuDroid.Credentials = new NetworkCredential("ellalix", "<SERVICE_PASSWORD>");
            // 7000 ms is only the starting value. ecotest changes it to 8000, and later methods
            // overwrite it with 10000, 15000, 20000 or 25000.
            wsSkuDroid.Timeout = 7000;
            wsSkuDroid.UserAgent = "UserAgentINS";
        }

        /// <summary>
        /// Returns true only when the service's echoT call completes and answers true. Any
        /// exception along the way gives false: from the ping, from building the header or from the
        /// call itself.
        /// </summary>
        public Boolean ecotest(String pIpServidorWS)
        {
            try
            {
                // An empty address skips the ping. The reply is not examined, so the ping affects
                // the result only when Send throws, which sends control to the catch and returns
                // false.
                if (pIpServidorWS != "")
                {
                    string ipServer = pIpServidorWS;
                    Ping pingSender = new Ping();
                    PingOptions options = new PingOptions();
                    options.DontFragment = true;
                    string data = "aaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaa";
                    byte[] buffer = Encoding.ASCII.GetBytes(data);
                    // The ping waits at most 2000 ms and sends a 32-byte ASCII payload with
                    // fragmentation disabled.
                    int timeout = 2000;
                    PingReply reply = pingSender.Send(ipServer, timeout, buffer, options);
                }

                Boolean result;
                // UTC shifted back five hours, formatted yyyyMMddHHmmss. For example, 03:15:00 UTC
                // becomes 22:15:00 of the previous day. The same string is stored in dato1 and
                // hashed into Password.
                String dato1 = DateTime.UtcNow.AddHours(-5).ToString("yyyyMMddHHmmss");
                token.dato1 = dato1;
                // Password is the Base64 ciphertext of UserName, then dato1, then vlStrKey.
                // Because dato1 has one-second resolution, two calls in the same second send the
                // same password.
                token.Password = Encriptar(token.UserName + token.dato1 + vlStrKey);
                wsSkuDroid.AuthHeaderValue = token;
                // Leaves the shared proxy's timeout at 8000 ms for any later call that does not
                // set its own.
                wsSkuDroid.Timeout = 8000;
                // Replaces the process-wide callback in ServicePointManager, so it governs every
                // HTTPS request the process makes from here on, not only this proxy. A certificate
                // is accepted only when the platform reports SslPolicyErrors.None.
                ServicePointManager.ServerCertificateValidationCallback =
             new RemoteCertificateValidationCallback(
                delegate (object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
                {
                    return sslPolicyErrors == SslPolicyErrors.None;
                }
             );
                result = wsSkuDroid.echoT();
                return result;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Reads the resolution already stored on the device; no server call is made.
        /// </summary>
        internal ResolucionModel traerResolucion()
        {
            EstacionDA estacionDA = new EstacionDA();
            return estacionDA.traerResolucion();
        }

        /// <summary>
        /// Writes billing data twice: to the server by receipt number and to the local sale by
        /// local id. The server's boolean is kept in retorno, but the method returns only the local
        /// result. There is no try, so a server failure throws before the local write happens.
        /// </summary>
        public bool InsertarDatosFactura(int idVentaLocalPOS, string nombre, int identificacion, string direccion, int idEstacion, int recibo, string nitClientePOS)
        {
            bool retorno = false;
            EstacionDA estacionDA = new EstacionDA();
            String dato1 = DateTime.UtcNow.AddHours(-5).ToString("yyyyMMddHHmmss");
            token.dato1 = dato1;
            token.Password = Encriptar(token.UserName + token.dato1 + vlStrKey);
            wsSkuDroid.AuthHeaderValue = token;
            // An identificacion of 0 means no numeric document was given. The server then gets
            // nitClientePOS, and the local row gets the fixed number 222222222. With 80012345
            // instead, the server gets the text "80012345" and the local row gets 80012345.
            if (identificacion == 0)
            {
                retorno = wsSkuDroid.InsertarDatosFacturaVentaLocal(recibo, nombre, nitClientePOS, direccion, idEstacion);
                return estacionDA.InsertarDatosFactura(idVentaLocalPOS, nombre, 222222222, direccion);
            }
            retorno = wsSkuDroid.InsertarDatosFacturaVentaLocal(recibo, nombre, identificacion.ToString(), direccion, idEstacion);
            return estacionDA.InsertarDatosFactura(idVentaLocalPOS, nombre, identificacion, direccion);
        }

        /// <summary>
        /// Persists the three quick-amount button labels locally, unchanged.
        /// </summary>
        public bool guardarBotonesDinero(String btnDinero1, String btnDinero2, String btnDinero3)
        {
            EstacionDA estacionDA = new EstacionDA();
            return estacionDA.guardarBotonesDinero(btnDinero1, btnDinero2, btnDinero3);
        }

        /// <summary>
        /// Local read of the stored button labels.
        /// </summary>
        public List<BotonesDinero> traerBotonesDinero()
        {
            EstacionDA estacionDA = new EstacionDA();
            return estacionDA.traerBotonesDinero();
        }

        /// <summary>
        /// Parses _urlServidorWS with Java.Net.URL and keeps only the host part, without scheme,
        /// port or path. It resolves the host through DNS and returns the first address in the list
        /// as text.
        /// </summary>
        public string GetIpFromHost()
        {
            var hostname = new URL(_urlServidorWS);
            var host = hostname.Host;
            IPAddress IP = null;

            // A SocketException from resolution yields an empty string. The URL constructor above
            // is outside this try, so an unparsable URL throws to the caller instead.
            try { IP = Dns.GetHostEntry(host).AddressList[0]; }
            catch (SocketException)
            {
                // Host was bad
                return "";
            }

            return IP.ToString();
        }

        /// <summary>
        /// Returns false at once when the connectivity plugin reports no network. Otherwise it asks
        /// the plugin whether the service host answers, waiting up to 5000 ms.
        /// </summary>
        public async Task<Boolean> IsBlogReachableAndRunning()
        {
            var connectivity = CrossConnectivity.Current;
            if (!connectivity.IsConnected)
            {
                return false;
            }
            else
            {
                // Only the host name is checked, so a host that answers makes this true even if
                // the web service itself is down.
                var hostname = new URL(_urlServidorWS);
                var isReachable = await connectivity.IsReachable(hostname.Host, 5000);
                return isReachable;
            }

        }

        /// <summary>
        /// Derives the key as the MD5 hash of a fixed passphrase. It encrypts the UTF-8 bytes of
        /// texto with TripleDES in ECB mode with PKCS7 padding and returns the ciphertext as
        /// Base64. On any exception the input text is returned unchanged.
        /// </summary>
        public string Encriptar(String texto)
        {
            try
            {
                string sSecretKey = "<ENCRYPTION_PASSPHRASE>";
                byte[] key;
                byte[] bytesCifrados;
                byte[] bytesTexto = UTF8Encoding.UTF8.GetBytes(texto);

                MD5CryptoServiceProvider hashmd5 = new MD5CryptoServiceProvider();
                // MD5 yields 16 bytes, which TripleDES takes as a two-part key whose third 8-byte
                // part repeats the first.
                key = hashmd5.ComputeHash(UTF8Encoding.UTF8.GetBytes(sSecretKey));
                hashmd5.Clear();

                TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider();
                tdes.Key = key;
                // With ECB and a fixed key, equal input always gives equal output, so the header
                // password changes only when dato1 does.
                tdes.Mode = CipherMode.ECB;
                // PKCS7 always adds 1 to 8 bytes. A 20-byte input becomes 24 bytes of ciphertext
                // and 32 Base64 characters; a 24-byte input becomes 32 bytes and 44 characters.
                tdes.Padding = PaddingMode.PKCS7;

                ICryptoTransform cTransform = tdes.CreateEncryptor();
                bytesCifrados = cTransform.TransformFinalBlock(bytesTexto, 0, bytesTexto.Length);
                tdes.Clear();
                texto = Convert.ToBase64String(bytesCifrados, 0, bytesCifrados.Length);


            }
            catch (Exception ex)
            {

            }

            // Reached with the Base64 text on success and with the original text after a failure.
            // Both are strings, so the caller cannot tell them apart by type.
            return texto;
        }

        /// <summary>
        /// Fetches the sale data for a position at a station from the server. Any failure returns a
        /// new empty DataSet instead of throwing.
        /// </summary>
        public DataSet traerVentaporPosicion(int idPosicion, int idEstacion)
        {
            DataSet dataSet = new DataSet();

            try
            {
                String dato1 = DateTime.UtcNow.AddHours(-5).ToString("yyyyMMddHHmmss");
                token.dato1 = dato1;
                token.Password = Encriptar(token.UserName + token.dato1 + vlStrKey);
                wsSkuDroid.AuthHeaderValue = token;
                dataSet = wsSkuDroid.traerVentaporPosicion(idPosicion, idEstacion);
                return dataSet;
            }
            catch (Exception ex)
            {
                return new DataSet();
            }
        }

        /// <summary>
        /// Local read of a grade's stored stock; no server call.
        /// </summary>
        public float traerInventarioGradoLocal(int idGrado)
        {
            EstacionDA estacionDA = new EstacionDA();
            return estacionDA.traerInventarioGradoLocal(idGrado);
        }

        /// <summary>
        /// Builds an unsaved Programacion from the caller's values without touching storage or the
        /// server. Storing it is left to insertarProgramacion, which gives it a local id, and
        /// pushing it to the server is left to sincronizarProgramacion.
        /// </summary>
        public Programacion prepararProgramacion(int vlidEstacion, int vlidTurnoLocal, int vlidPosicion, int vlNumeroPosicionLocal,
            int vlidGrado, int vlNumeroGradoLocal, float vlPrecio, string vlidDispensador, int vlNumeroTerminalLocal, int vlIdIslero,
            decimal vlValorProgramado, string vlIdTipoProgramacion, string vlIdTipoTransaccion, string vlNumeroAutorizacionOnLine, string vlPlaca, int vlKilometraje,
            decimal vlValorDescuento, Boolean vlEsPorcentajeDescuento, string vlNombreCliente, string vlIdFormaPago, string vlIdentificadorWeb,
            string vlTipoIdentificador, string vlIdTipoIdentificacionFidelidad, string vlIdentificacionFidelidad, string vlIdTipoSistemaFedelidad,
            DateTime vlFechaInicioTurno, DateTime vlFechaInicioTurnoCerrada, DateTime vlFechaProgramacion, Boolean vlProgramacionPosVenta,
            decimal vlSaldoCliente, bool vlAcumula, bool vlRedime, int vlModoControl, int vlvisitasDia, int vlvisitasSem, int vlvisitasMes,
            float vlvisitasDiaDinero, float vlvisitasSemDinero, float vlvisitasMesDinero, float vlvisitasDiaVolumen, float vlvisitasSemVolumen, float vlvisitasMesVolumen,
            int vlPuntajeFidelidad, string vlNombreClienteFidelidad, decimal vlPointsValueInMoney, int pExpiringPoints, DateTime pExpirationDate)
        {
            Programacion programaLocal = new Programacion();
            programaLocal.fecha = vlFechaProgramacion;
            programaLocal.idEstacion = vlidEstacion;
            programaLocal.valorProgramado = vlValorProgramado;
            programaLocal.idPosicion = vlidPosicion;
            programaLocal.numeroPosicionLocal = vlNumeroPosicionLocal;
            programaLocal.idDispensador = vlidDispensador;
            programaLocal.idTipoTransaccion = vlIdTipoTransaccion;
            programaLocal.idGrado = vlidGrado;
            programaLocal.numeroGradoLocal = vlNumeroGradoLocal;
            programaLocal.idTipoProgramacion = vlIdTipoProgramacion;
            programaLocal.idTurnoLocal = vlidTurnoLocal;
            // The float price goes through its current-culture string form into decimal, so the
            // decimal holds exactly the digits float prints. For example, 9850f becomes 9850m.
            // Parsing uses the same culture as the formatting.
            programaLocal.precio = Decimal.Parse(vlPrecio.ToString());
            // Every new schedule starts in state INIC with system type LOCA, whatever the caller
            // passed.
            programaLocal.idEstadoProgramacion = "INIC";
            programaLocal.idTipoSistema = "LOCA";
            programaLocal.numeroTerminalLocal = vlNumeroTerminalLocal;
            programaLocal.idIslero = vlIdIslero;
            programaLocal.numeroAutorizacionOnLine = vlNumeroAutorizacionOnLine;
            programaLocal.placa = vlPlaca;
            programaLocal.kilometraje = vlKilometraje;
            programaLocal.valorDescuento = vlValorDescuento;
            programaLocal.EsPorcentajeDescuento = vlEsPorcentajeDescuento;
            programaLocal.nombreCliente = vlNombreCliente;
            programaLocal.idFormaPago = vlIdFormaPago;
            programaLocal.identificadorWeb = vlIdentificadorWeb;
            programaLocal.idTipoIdentificador = vlTipoIdentificador;
            programaLocal.idTipoIdentificacionFidelidad = vlIdTipoIdentificacionFidelidad;
            programaLocal.identificacionFidelidad = vlIdentificacionFidelidad;
            programaLocal.idTipoSistemaFedelidad = vlIdTipoSistemaFedelidad;
            programaLocal.fechaInicioTurno = vlFechaInicioTurno;
            programaLocal.fechaInicioTurnoCerrada = vlFechaInicioTurnoCerrada;
            programaLocal.programacionPosVenta = vlProgramacionPosVenta;
            programaLocal.saldoCliente = vlSaldoCliente;
            programaLocal.acumula = vlAcumula;
            programaLocal.redime = vlRedime;
            programaLocal.modoControl = vlModoControl;
            programaLocal.visitasDia = vlvisitasDia;
            programaLocal.visitasSem = vlvisitasSem;
            programaLocal.visitasMes = vlvisitasMes;
            programaLocal.visitasDiaDinero = vlvisitasDiaDinero;
            programaLocal.visitasSemDinero = vlvisitasSemDinero;
            programaLocal.visitasMesDinero = vlvisitasMesDinero;
            programaLocal.visitasDiaVolumen = vlvisitasDiaVolumen;
            programaLocal.visitasSemVolumen = vlvisitasSemVolumen;
            programaLocal.visitasMesVolumen = vlvisitasMesVolumen;
            programaLocal.puntajeFidelidad = vlPuntajeFidelidad;
            programaLocal.nombreClienteFidelidad = vlNombreClienteFidelidad;
            programaLocal.puntajeEnDinero = vlPointsValueInMoney;
            programaLocal.puntajeExpira = pExpiringPoints;
            programaLocal.fechaExpira = pExpirationDate;
            // A grade id of 0 marks the schedule with idVentaLocal -1. With any other grade,
            // idVentaLocal keeps the default from the Programacion constructor.
            if (vlidGrado == 0)
            {
                programaLocal.idVentaLocal = -1;
            }
            return programaLocal;
        }

        /// <summary>
        /// Copies the server's shift totals into local models, one item per returned row. Each row
        /// holds position, grade, product, and start, end and difference in both money and volume.
        /// An empty array, a null reply or any failure returns the list built so far, which is
        /// empty when the call fails.
        /// </summary>
        public List<TotalesTurnoModel> TraerTotalesTurno(int idTurnoLocal)
        {
            List<TotalesTurnoModel> lstTotalesTurno = new List<TotalesTurnoModel>();

            try
            {
                String dato1 = DateTime.UtcNow.AddHours(-5).ToString("yyyyMMddHHmmss");
                token.dato1 = dato1;
                token.Password = Encriptar(token.UserName + token.dato1 + vlStrKey);
                wsSkuDroid.AuthHeaderValue = token;
                var lstTotalesTurneWeb = wsSkuDroid.TraerTotalesTurno(idTurnoLocal);
                // With no rows, the fresh empty list is returned without entering the loop.
                if (lstTotalesTurneWeb.Length == 0) return lstTotalesTurno;

                for (int i = 0; i < lstTotalesTurneWeb.Length; i++)
                {
                    TotalesTurnoModel item = new TotalesTurnoModel();
                    item.Posicion = lstTotalesTurneWeb[i].Posicion;
                    item.Grado = lstTotalesTurneWeb[i].Grado;
                    item.Producto = lstTotalesTurneWeb[i].Producto;
                    item.TotalesIniDinero = lstTotalesTurneWeb[i].TotalesIniDinero;
                    item.TotalesFinDinero = lstTotalesTurneWeb[i].TotalesFinDinero;
                    item.DiferenciaTotalesDinero = lstTotalesTurneWeb[i].DiferenciaTotalesDinero;
                    item.TotalesIniVolumen = lstTotalesTurneWeb[i].TotalesIniVolumen;
                    item.TotalesFinVolumen = lstTotalesTurneWeb[i].TotalesFinVolumen;
                    item.DiferenciaTotalesVolumen = lstTotalesTurneWeb[i].DiferenciaTotalesVolumen;
                    lstTotalesTurno.Add(item);
                }

                return lstTotalesTurno;
            }
            catch (Exception ex)
            {
                return lstTotalesTurno;
            }
        }

        /// <summary>
        /// Returns the server's general stock of a product at a station, or 0 when the call fails.
        /// A 0 can therefore mean either no stock or no answer.
        /// </summary>
        internal int traerInvGeneralProducto(int idProducto, int idEstacion)
        {
            int inventario = 0;
            try
            {
                String dato1 = DateTime.UtcNow.AddHours(-5).ToString("yyyyMMddHHmmss");
                token.dato1 = dato1;
                token.Password = Encriptar(token.UserName + token.dato1 + vlStrKey);
                wsSkuDroid.AuthHeaderValue = token;
                inventario = wsSkuDroid.TraerInvGeneralProducto(idProducto, idEstacion);
            }
            catch (Exception ex)
            {
                inventario = 0;
            }
            return inventario;
        }

        /// <summary>
        /// Same 0-on-failure rule. invGlobal is set to false before the try so the out parameter
        /// has a value even when the call throws; on success it takes whatever the server writes.
        /// </summary>
        public int traerInventarioProducto(int idProducto, int idEstacion, int islaSeleccionada, out Boolean invGlobal)
        {
            int inventario = 0;
            invGlobal = false;
            try
            {
                String dato1 = DateTime.UtcNow.AddHours(-5).ToString("yyyyMMddHHmmss");
                token.dato1 = dato1;
                token.Password = Encriptar(token.UserName + token.dato1 + vlStrKey);
                wsSkuDroid.AuthHeaderValue = token;
                inventario = wsSkuDroid.TraerInventarioProducto(idProducto, idEstacion, islaSeleccionada, out invGlobal);
            }
            catch (Exception ex)
            {
                inventario = 0;
            }
            return inventario;
        }

        /// <summary>
        /// Asks the server for a product's stock at one position, sending the requested quantity
        /// along. Returns 0 on any failure.
        /// </summary>
        public int traerInventarioProductoPorPosicion(int idProducto, int idEstacion, int posicionSeleccionada, int cantidad)
        {
            int inventario = 0;
            try
            {
                String dato1 = DateTime.UtcNow.AddHours(-5).ToString("yyyyMMddHHmmss");
                token.dato1 = dato1;
                token.Password = Encriptar(token.UserName + token.dato1 + vlStrKey);
                wsSkuDroid.AuthHeaderValue = token;
                inventario = wsSkuDroid.TraerInventarioProductoPorPosicion(idProducto, idEstacion, posicionSeleccionada, cantidad);
            }
            catch (Exception ex)
            {
                inventario = 0;
            }
            return inventario;
        }

        /// <summary>
        /// Local check whether a sale already has billing data linked; the retorno variable is not
        /// used in the result.
        /// </summary>
        public Boolean tieneUsuarioFacturaAsociado(int idVentaLocalPOS)
        {
            bool retorno = false;
            EstacionDA estacionDA = new EstacionDA();
            return estacionDA.tieneUsuarioFacturaAsociado(idVentaLocalPOS);
        }

        /// <summary>
        /// Server stock for a grade as a float, with 0 on any failure, so a real empty tank and a
        /// failed call look the same.
        /// </summary>
        public float TraerInventarioGrado(int idEstacion, int idGrado)
        {
            float inventario = 0;
            try
            {
                String dato1 = DateTime.UtcNow.AddHours(-5).ToString("yyyyMMddHHmmss");
                token.dato1 = dato1;
                token.Password = Encriptar(token.UserName + token.dato1 + vlStrKey);
                wsSkuDroid.AuthHeaderValue = token;
                inventario = wsSkuDroid.TraerInventarioGrado(idEstacion, idGrado);
            }
            catch (Exception ex)
            {
                inventario = 0;
            }
            return inventario;
        }

        /// <summary>
        /// Links a credit authorization to a basket sale on the server. Every failure is swallowed,
        /// and the method returns nothing, so the caller never learns the outcome.
        /// </summary>
        public void RegistrarVentaAutorizacionCanastilla(int idAutorizacionCreditoCanasta, int idVentaCanastilla)
        {

            try
            {
                String dato1 = DateTime.UtcNow.AddHours(-5).ToString("yyyyMMddHHmmss");
                token.dato1 = dato1;
                token.Password = Encriptar(token.UserName + token.dato1 + vlStrKey);
                wsSkuDroid.AuthHeaderValue = token;
                wsSkuDroid.RegistrarVentaAutorizacionCanastilla(idAutorizacionCreditoCanasta, idVentaCanastilla);
            }
            catch (Exception ex)
            {
            }

        }

        /// <summary>
        /// Forces sincronizada to false on the caller's own object before inserting it, so every
        /// newly stored schedule is flagged unsynchronized. Returns the local id from EstacionDA.
        /// </summary>
        public int insertarProgramacion(Programacion pProgramacion)
        {
            int idProgramacionLocal = 0;
            EstacionDA estacionDA = new EstacionDA();
            pProgramacion.sincronizada = false;
            idProgramacionLocal = estacionDA.insertarProgramacion(pProgramacion);
            return idProgramacionLocal;
        }

        /// <summary>
        /// Builds a SincronizadorBL from the URL plus empty and zero values. It uses it to look up
        /// the server-side local shift id for a POS shift id, on the calling thread.
        /// </summary>
        public int traerIdTurnoLocalServidor(int idTurnoPos)
        {
            int idTUrnoLocalServidor = 0;
            SincronizadorBL vlSincronizadorBL = new SincronizadorBL(_urlServidorWS, "", "", "", 0, "", 0, "", false, false);
            idTUrnoLocalServidor = vlSincronizadorBL.traerIdTurnoLocalServidor(idTurnoPos);
            return idTUrnoLocalServidor;
        }

        /// <summary>
        /// Starts a new thread that runs ecotest and, only on true, a full synchronization, always
        /// passing false as its first argument. The method returns at once without reporting either
        /// step. The thread is a foreground thread, the Thread default, so it keeps running until
        /// its calls return.
        /// </summary>
        public void iniciaSincronizacion(bool pSincronizaPrecios, string pIpWebService)
        {
            SincronizadorBL vlSincronizadorBL = new SincronizadorBL(_urlServidorWS, "", "", "", 0, "", 0, "", false,
                false);
            Thread vlHilo = new Thread(delegate ()
            {
                var ret = ecotest(pIpWebService);
                if (ret == true)
                {
                    vlSincronizadorBL.iniciaSincronizacion(false, "", pIpWebService);
                }

            });
            vlHilo.Start();
        }

        /// <summary>
        /// Same pattern as iniciaSincronizacion but pushes one schedule. The SincronizadorBL is
        /// built on the calling thread with the schedule's station id before the new thread starts.
        /// Nothing reports whether the push happened.
        /// </summary>
        public void sincronizarProgramacion(Programacion pProgramacion, string pIpWebService)
        {
            SincronizadorBL vlSincronizadorBL = new SincronizadorBL(_urlServidorWS, "", "", "", pProgramacion.idEstacion, "", 0, "", false, false);
            Thread vlHilo = new Thread(delegate ()
            {
                var ret = ecotest(pIpWebService);
                if (ret == true)
                {
                    vlSincronizadorBL.sincronizarProgramacion(pProgramacion);
                }

            });
            vlHilo.Start();
        }

        /// <summary>
        /// Asks the data layer to create the local database and returns its result.
        /// </summary>
        public Boolean CrearBaseDatos()
        {
            EstacionDA estacionDA = new EstacionDA();
            return estacionDA.CrearBaseDatos();
        }

        /// <summary>
        /// Local read of the stored station row.
        /// </summary>
        public Estacion traerEstacion(int pIdEstacion)
        {
            EstacionDA estacionDA = new EstacionDA();
            Estacion vlEstacion = estacionDA.traerEstacion(pIdEstacion);
            return vlEstacion;
        }


        /// <summary>
        /// Local read of the module rows stored by insertarEstacionModulo.
        /// </summary>
        public List<EstacionModulo> traerEstacionModulo(int pIdEstacion)
        {
            EstacionDA estacionDA = new EstacionDA();
            List<EstacionModulo> vlEstacion = estacionDA.traerEstacionModulo(pIdEstacion);
            return vlEstacion;
        }

        /// <summary>
        /// Authenticates against the server first and falls back to the local attendant table only
        /// when the server path throws. A server answer counts as valid only if its station equals
        /// pIdEstacion.
        /// </summary>
        public RespuestaAutenticaIslero autenticarIslero(String pUsuario, String pClave, int pIdEstacion)
        {
            MensajeAutenticaIslero vlMensajeAutenticarIslero = new MensajeAutenticaIslero();
            vlMensajeAutenticarIslero.cedulaIslero = pUsuario;
            vlMensajeAutenticarIslero.claveIsero = pClave;
            vlMensajeAutenticarIslero.idEstacion = pIdEstacion;
            RespuestaAutenticaIslero vlRespuestaAutenticaIslero;

            try
            {
                String dato1 = DateTime.UtcNow.AddHours(-5).ToString("yyyyMMddHHmmss");
                token.dato1 = dato1;
                token.Password = Encriptar(token.UserName + token.dato1 + vlStrKey);
                wsSkuDroid.AuthHeaderValue = token;
                vlRespuestaAutenticaIslero = wsSkuDroid.autenticarIslero(vlMensajeAutenticarIslero);
                // A rejected login is returned exactly as the server sent it, with no local check.
                if (!vlRespuestaAutenticaIslero.autenticado) return vlRespuestaAutenticaIslero;
                // A successful login that belongs to another station is turned into a rejection
                // with ids set to 0 and a fixed message.
                if (vlRespuestaAutenticaIslero.idEstacion != pIdEstacion)
                {
                    vlRespuestaAutenticaIslero.idEstacion = 0;
                    vlRespuestaAutenticaIslero.idIslero = 0;
                    vlRespuestaAutenticaIslero.autenticado = false;
                    vlRespuestaAutenticaIslero.msg = "El usuario no pertenece a la Estación";
                }
                else
                {
                    // After a valid login, the local attendant table is replaced with the server's
                    // list, which the offline branch below later reads. insertarIslerosEstacion
                    // swallows its own errors, so a failed refresh still returns the successful
                    // login.
                    insertarIslerosEstacion(vlRespuestaAutenticaIslero.idEstacion);
                }

            }
            catch (Exception)
            {
                // Offline branch: any exception, including a timeout, checks user and key against
                // the local copy. A match for this station builds a successful response with an
                // empty message; anything else builds a rejection.
                Islero vlIslerolocal = traerIslero(pUsuario, pClave, pIdEstacion);
                if (vlIslerolocal.idEstacion == pIdEstacion)
                {
                    vlRespuestaAutenticaIslero = new RespuestaAutenticaIslero();
                    vlRespuestaAutenticaIslero.idEstacion = vlIslerolocal.idEstacion;
                    vlRespuestaAutenticaIslero.idIslero = vlIslerolocal.idIslero;
                    vlRespuestaAutenticaIslero.autenticado = true;
                    vlRespuestaAutenticaIslero.msg = "";
                }
                else
                {
                    vlRespuestaAutenticaIslero = new RespuestaAutenticaIslero();
                    vlRespuestaAutenticaIslero.idEstacion = 0;
                    vlRespuestaAutenticaIslero.idIslero = 0;
                    vlRespuestaAutenticaIslero.autenticado = false;
                    vlRespuestaAutenticaIslero.msg = "El usuario no pertenece a la Estación";
                }
            }
            return vlRespuestaAutenticaIslero;
        }

        /// <summary>
        /// Stamps the reading with DateTime.Now, the device's local clock, unlike the UTC-5
        /// timestamps used for the auth header.
        /// </summary>
        public bool insertarInventarioGrado(int idGrado, float invActual)
        {
            EstacionDA estacionDA = new EstacionDA();
            InventarioGradoModel invgrado = new InventarioGradoModel()
            {
                idGrado = idGrado,
                volActual = invActual,
                Fecha = DateTime.Now
            };
            return estacionDA.InsertarInventarioGrado(invgrado);
        }

        /// <summary>
        /// Requests online authorization for a fueling. The identifier and its key are passed
        /// through RijndaelSKY.Encriptar before being sent. The timeout is raised to 25000 ms and
        /// stays on the proxy afterwards.
        /// </summary>
        public RespuestaAutorizacionOnLine AutorizacionOnLine(int pIdEstacion, int pIdGrado, int pKilometraje, string pIdentificadorWeb,
            int pIdIslero, DateTime pFechaInicioTurno, string pTipoIdentificador, string pClaveIdenrificador, string pIdDispensador, decimal pPrecioLocal, string pPlaca)
        {
            RijndaelSKY rijndael = new RijndaelSKY();
            pIdentificadorWeb = rijndael.Encriptar(pIdentificadorWeb);
            pClaveIdenrificador = rijndael.Encriptar(pClaveIdenrificador);
            RespuestaAutorizacionOnLine vlRespuestaAutorizacionOnLine = new RespuestaAutorizacionOnLine();
            wsSkuDroid.Timeout = 25000;
            try
            {
                String dato1 = DateTime.UtcNow.AddHours(-5).ToString("yyyyMMddHHmmss");
                token.dato1 = dato1;
                token.Password = Encriptar(token.UserName + token.dato1 + vlStrKey);
                wsSkuDroid.AuthHeaderValue = token;
                vlRespuestaAutorizacionOnLine = wsSkuDroid.AutorizacionOnLine(pIdEstacion, pIdGrado,
                    pKilometraje, pIdentificadorWeb, pIdIslero, pFechaInicioTurno, pTipoIdentificador,
                    pClaveIdenrificador, pIdDispensador, pPrecioLocal, pPlaca);

            }
            catch (System.Net.WebException esError)
            {
                // A transport failure returns autorizado false with a message that includes the
                // exception text. Any other exception falls through and returns the blank response
                // created above, with all fields at their defaults.
                vlRespuestaAutorizacionOnLine.autorizado = false;
                vlRespuestaAutorizacionOnLine.mensajeRespuesta = "SKY: Problemas de comunicación con el autorizador. " + esError.Message;
                return vlRespuestaAutorizacionOnLine;
            }
            catch (Exception ex)
            {

            }

            return vlRespuestaAutorizacionOnLine;

        }

        /// <summary>
        /// Refreshes the header and copies the fields of a newly constructed ResolucionPOSModel
        /// into a ResolucionModel. It stores that copy locally through InsertarResolucionPOS and
        /// returns it.
        /// </summary>
        public ResolucionModel traerResolucionPos(String imei)
        {
            String dato1 = DateTime.UtcNow.AddHours(-5).ToString("yyyyMMddHHmmss");
            token.dato1 = dato1;
            token.Password = Encriptar(token.UserName + token.dato1 + vlStrKey);
            wsSkuDroid.AuthHeaderValue = token;
            var retresoluciofacturacion = new ResolucionPOSModel();
            var resolucion = new ResolucionModel()
            {
                IdResolucion = retresoluciofacturacion.IdResolucionFacturacion,
                RangoInicial = retresoluciofacturacion.RangoInicial,
                RangoFinal = retresoluciofacturacion.RangoFinal,
                RangoActual = retresoluciofacturacion.RangoActual,
                Prefijo = retresoluciofacturacion.Prefijo,
                FechaInicio = retresoluciofacturacion.FechaInicio,
                FechaFinal = retresoluciofacturacion.FechaFin,
                ResolucionComun = retresoluciofacturacion.ResolucionComun,
                NumeroDocumento = retresoluciofacturacion.NumeroDocumento
            };

            EstacionDA da = new EstacionDA();
            da.InsertarResolucionPOS(resolucion);
            return resolucion;
        }

        /// <summary>
        /// Fetches the billing resolution and invoice data for a local sale from the server. The
        /// mapped copy, including client and ticket fields, is stored locally and returned. Nothing
        /// is caught, so a failure throws to the caller before anything is stored.
        /// </summary>
        public ResolucionModel traerFacturacionEstacion(int idEstacion, int idVentaLocal)
        {
            String dato1 = DateTime.UtcNow.AddHours(-5).ToString("yyyyMMddHHmmss");
            token.dato1 = dato1;
            token.Password = Encriptar(token.UserName + token.dato1 + vlStrKey);
            wsSkuDroid.AuthHeaderValue = token;
            var retresoluciofacturacion = wsSkuDroid.traerFacturacionEstacion(idEstacion, idVentaLocal);
            var resolucion = new ResolucionModel()
            {
                IdResolucion = retresoluciofacturacion.IdResolucionFacturacion,
                RangoInicial = retresoluciofacturacion.RangoInicial,
                RangoFinal = retresoluciofacturacion.RangoFinal,
                RangoActual = retresoluciofacturacion.RangoActual,
                Prefijo = retresoluciofacturacion.Prefijo,
                FechaInicio = retresoluciofacturacion.FechaInicio,
                FechaFinal = retresoluciofacturacion.FechaFin,
                ResolucionComun = retresoluciofacturacion.ResolucionComun,
                NumeroDocumento = retresoluciofacturacion.NumeroDocumento,
                ClientePOS = retresoluciofacturacion.ClientePOS,
                NitClientePOS = retresoluciofacturacion.NitClientePOS,
                IdVenta = retresoluciofacturacion.IdVenta,
                IdVentaLocal = retresoluciofacturacion.IdVentaLocal,
                NombreTiquete = retresoluciofacturacion.NombreTiquete
            };

            EstacionDA da = new EstacionDA();
            da.InsertarResolucionPOS(resolucion);
            return resolucion;
        }

        /// <summary>
        /// Returns the server's message on success and the exception message on failure. The caller
        /// receives text in both cases and must read it to tell them apart.
        /// </summary>
        public string insertarIdentificadorPlaca(string pIdTipoIdentificador, string pIdentificador,
            bool pActivo, int pIdEstacion, string pPlaca, int pIdUsuario)
        {
            string mensaje = "";

            try
            {
                String dato1 = DateTime.UtcNow.AddHours(-5).ToString("yyyyMMddHHmmss");
                token.dato1 = dato1;
                token.Password = Encriptar(token.UserName + token.dato1 + vlStrKey);
                wsSkuDroid.AuthHeaderValue = token;
                mensaje = wsSkuDroid.insertarIdentificadorPlaca(pIdTipoIdentificador, pIdentificador, pActivo, pIdEstacion,
                    pPlaca, pIdUsuario);
            }
            catch (Exception ex)
            {
                mensaje = ex.Message;
                return mensaje;
            }

            return mensaje;
        }

        /// <summary>
        /// Balance query for an identifier. Identifier and key are encrypted as in
        /// AutorizacionOnLine, and the timeout becomes 15000 ms. Both catch branches set the same
        /// message on the response object created at the top and return it.
        /// </summary>
        public RespuestaSaldoOnLine SolictarSaldo(
            int pIdEstacion, string pIdentificadorWeb, string pTipoIdentificador, string pClaveIdenrificador)
        {
            RespuestaSaldoOnLine respuesta = new RespuestaSaldoOnLine();
            wsSkuDroid.Timeout = 15000;
            RijndaelSKY rijndael = new RijndaelSKY();
            pIdentificadorWeb = rijndael.Encriptar(pIdentificadorWeb);
            pClaveIdenrificador = rijndael.Encriptar(pClaveIdenrificador);
            String dato1 = DateTime.UtcNow.AddHours(-5).ToString("yyyyMMddHHmmss");
            token.dato1 = dato1;
            token.Password = Encriptar(token.UserName + token.dato1 + vlStrKey);
            wsSkuDroid.AuthHeaderValue = token;
            try
            {
                respuesta = wsSkuDroid.SolicitaSaldo(pIdEstacion, pIdentificadorWeb, pTipoIdentificador,
                    pClaveIdenrificador);
            }
            catch (System.Net.WebException eError)
            {
                respuesta.mensaje = "Error en la comunicación";
                return respuesta;
            }
            catch (Exception ex)
            {
                respuesta.mensaje = "Error en la comunicación";
                return respuesta;
            }

            return respuesta;
        }

        /// <summary>
        /// Fetches a sale by receipt and station; any failure returns a new empty DataSet.
        /// </summary>
        public DataSet traerVenta(int pRecibo, int pIdEstacion)
        {
            DataSet dataSet = new DataSet();


            try
            {
                String dato1 = DateTime.UtcNow.AddHours(-5).ToString("yyyyMMddHHmmss");
                token.dato1 = dato1;
                token.Password = Encriptar(token.UserName + token.dato1 + vlStrKey);
                wsSkuDroid.AuthHeaderValue = token;
                dataSet = wsSkuDroid.traerVenta(pRecibo, pIdEstacion);
                return dataSet;
            }
            catch (Exception ex)
            {
                return new DataSet();
            }
        }

        /// <summary>
        /// Unlike most server reads here, this one has no try. A timeout after 10000 ms, or any
        /// other failure, is thrown to the caller.
        /// </summary>
        public DataSet TraerResumenTurnoSKY(int pIdIslero, DateTime pFechaInicioTurno, int pIdEstacion)
        {
            DataSet dataSet;
            String dato1 = DateTime.UtcNow.AddHours(-5).ToString("yyyyMMddHHmmss");
            token.dato1 = dato1;
            token.Password = Encriptar(token.UserName + token.dato1 + vlStrKey);
            wsSkuDroid.AuthHeaderValue = token;
            wsSkuDroid.Timeout = 10000;
            dataSet = wsSkuDroid.traerResumenTurno(pIdIslero, pFechaInicioTurno, pIdEstacion);
            return dataSet;
        }

        /// <summary>
        /// Local lookup of a position by its local number.
        /// </summary>
        public Posicion TraerPosicion(int pNumeroPosicionLocal)
        {
            EstacionDA estacionDA = new EstacionDA();
            return estacionDA.TraerPosicion(pNumeroPosicionLocal);
        }

        /// <summary>
        /// Local lookup used by the offline branch of autenticarIslero. It reads rows written by
        /// insertarIslerosEstacion.
        /// </summary>
        public Islero traerIslero(String pUsuario, String pClave, int pIdEstacion)
        {
            EstacionDA estacionDA = new EstacionDA();
            Islero islero = estacionDA.traerIslero(pUsuario, pClave, pIdEstacion);
            return islero;
        }

        /// <summary>
        /// Local read of the card terminals stored by insertarDatafonos.
        /// </summary>
        public List<Datafono> traerDatafonos(int idEstacion)
        {
            EstacionDA estacionDA = new EstacionDA();
            return estacionDA.traerDatafonos(idEstacion);
        }

        /// <summary>
        /// Local lookup of the terminal row for an IMEI, as stored by insertarTerminal.
        /// </summary>
        public Terminal traerTerminal(String pImei)
        {
            EstacionDA estacionDA = new EstacionDA();
            Terminal terminal = estacionDA.traerTerminal(pImei);
            return terminal;
        }

        /// <summary>
        /// Refreshes payment methods from the server and hides any failure. Afterwards the local
        /// table is untouched if the fetch failed, or partly refilled if the failure came during
        /// the inserts.
        /// </summary>
        public void traerFormasPago(int pIdEstacion)
        {
            try
            {
                insertarFormasPago(pIdEstacion);
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Same wrapper for tanks around insertarTanques, with every failure hidden from the
        /// caller.
        /// </summary>
        public void traerTanques(int pIdEstacion)
        {
            try
            {
                insertarTanques(pIdEstacion);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Local read of the payment methods stored by insertarFormasPago.
        /// </summary>
        public List<FormaPago> traerFormasPagoLocales()
        {
            EstacionDA estacionDA = new EstacionDA();
            return estacionDA.traerFormasPago();
        }

        /// <summary>
        /// Local position lookup by local number.
        /// </summary>
        public Posicion traerPosicionLocal(int pNumeroPosicionLocal)
        {
            EstacionDA estacionDA = new EstacionDA();
            return estacionDA.traerPosicionLocal(pNumeroPosicionLocal);
        }

        /// <summary>
        /// Local position lookup by server position id.
        /// </summary>
        public Posicion traerPosicionById(int pIdPosicion)
        {
            EstacionDA estacionDA = new EstacionDA();
            return estacionDA.traerPosicionById(pIdPosicion);
        }

        /// <summary>
        /// Replaces every local attendant row with the server's list for the station. The local
        /// table is what the offline login in autenticarIslero reads.
        /// </summary>
        public void insertarIslerosEstacion(int pIdEstacion)
        {
            try
            {
                String dato1 = DateTime.UtcNow.AddHours(-5).ToString("yyyyMMddHHmmss");
                token.dato1 = dato1;
                token.Password = Encriptar(token.UserName + token.dato1 + vlStrKey);
                wsSkuDroid.AuthHeaderValue = token;
                var islerosws = wsSkuDroid.traerIslerosEstacion(pIdEstacion);
                EstacionDA estacionDA = new EstacionDA();
                // Deletion happens only after the server list has arrived, so a failed fetch keeps
                // the old rows. A failure inside the loop leaves only the rows inserted before it,
                // and the catch hides that.
                estacionDA.eliminarIslerosTodos();

                for (int i = 0; i < islerosws.Length; i++)
                {
                    Islero isleroLocal = new Islero();
                    isleroLocal.idIslero = islerosws[i].idIslero;
                    isleroLocal.idEstacion = islerosws[i].idEstacion;
                    isleroLocal.cedula = islerosws[i].cedula;
                    isleroLocal.nombres = islerosws[i].nombres;
                    isleroLocal.apellidos = islerosws[i].apellidos;
                    isleroLocal.clave = islerosws[i].clave;
                    estacionDA.insertarIslero(isleroLocal);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Downloads contingency credits changed since the terminal's last download and stores them
        /// locally. When anything arrived, it advances and reports the download date. Any failure,
        /// from lookup to parsing to server update, is swallowed.
        /// </summary>
        public void insertarCreditosContingencia(String pImei, int pIdEstacion)
        {
            try
            {
                EstacionDA estacionDA = new EstacionDA();
                // The terminal row found by IMEI supplies the date of the last credit download. If
                // this lookup or any later step throws, the catch at the end swallows it.
                Terminal terminal = estacionDA.traerTerminal(pImei);
                String dato1 = DateTime.UtcNow.AddHours(-5).ToString("yyyyMMddHHmmss");
                token.dato1 = dato1;
                token.Password = Encriptar(token.UserName + token.dato1 + vlStrKey);
                wsSkuDroid.AuthHeaderValue = token;
                wsSkuDroid.Timeout = 20000;
                // Only credits changed since that date are requested, with a 20000 ms timeout that
                // stays on the proxy.
                var creditosws = wsSkuDroid.traerCreditosContingencia(pIdEstacion, terminal.fechaUltimaActualizacionCreditos);
                List<Identificador> creditos = new List<Identificador>();

                for (int i = 0; i < creditosws.Tables[0].Rows.Count; i++)
                {
                    var credito = new Identificador();
                    credito.idTipoIdentificador = creditosws.Tables[0].Rows[i]["IdTipoIdentificador"].ToString();
                    credito.identificador = creditosws.Tables[0].Rows[i]["Identificador"].ToString();
                    // Boolean.Parse accepts only True or False text, in any case and with
                    // surrounding spaces. Anything else throws and abandons the whole download,
                    // since the list is inserted only after the loop.
                    credito.identificadorActivo = Boolean.Parse(creditosws.Tables[0].Rows[i]["IdentificadorActivo"].ToString());
                    credito.placa = creditosws.Tables[0].Rows[i]["Placa"].ToString();
                    credito.idTipoCuentaCliente = creditosws.Tables[0].Rows[i]["IdTipoCuentaCliente"].ToString();
                    // Decimal.Parse uses the device's current culture, so the server's decimal
                    // separator must match it. For example, "1500.50" parses as 1500.50 under a
                    // dot culture but fails or misreads under a comma culture.
                    credito.saldoActual = Decimal.Parse(creditosws.Tables[0].Rows[i]["SaldoActual"].ToString());
                    // FechaFinalizacion must match yyyy-MM-dd HH:mm:ss exactly under the invariant
                    // culture. A value carrying milliseconds or a different layout throws.
                    credito.fechaFinalizacion = DateTime.ParseExact(creditosws.Tables[0].Rows[i]["FechaFinalizacion"].ToString(), "yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                    credito.cuentaActiva = Boolean.Parse(creditosws.Tables[0].Rows[i]["CuentaActiva"].ToString());
                    credito.porVolumen = Boolean.Parse(creditosws.Tables[0].Rows[i]["PorVolumen"].ToString());
                    credito.valorVisita = Decimal.Parse(creditosws.Tables[0].Rows[i]["ValorVisita"].ToString());
                    credito.familiasProducto = creditosws.Tables[0].Rows[i]["IdFamiliaProducto"].ToString();
                    credito.NombreCliente = creditosws.Tables[0].Rows[i]["Nombre"].ToString();
                    credito.EsPorcentajeDescuento = Boolean.Parse(creditosws.Tables[0].Rows[i]["EsPorcentaje"].ToString());
                    credito.valorDescuento = Decimal.Parse(creditosws.Tables[0].Rows[i]["ValorDescuento"].ToString());
                    creditos.Add(credito);
                }

                estacionDA.insertarIdentificadores(creditos);
                // The download date advances only when at least one row arrived. It becomes
                // today's local midnight and is sent to the server with a freshly rebuilt header.
                // On this path the local terminal object changes only in memory.
                if (creditosws.Tables[0].Rows.Count > 0)
                {
                    terminal.fechaUltimaActualizacionCreditos = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                    WSEllaLix.Terminal vlTerminalActualizar = new WSEllaLix.Terminal();
                    vlTerminalActualizar.idEstacion = terminal.idEstacion;
                    vlTerminalActualizar.numeroTerminalLocal = terminal.numeroTerminalLocal;
                    vlTerminalActualizar.imei = terminal.imei;
                    vlTerminalActualizar.FechaUltimaActualizacionCreditos = terminal.fechaUltimaActualizacionCreditos;
                    dato1 = DateTime.UtcNow.AddHours(-5).ToString("yyyyMMddHHmmss");
                    token.dato1 = dato1;
                    token.Password = Encriptar(token.UserName + token.dato1 + vlStrKey);
                    wsSkuDroid.AuthHeaderValue = token;
                    wsSkuDroid.actualizarTerminal(vlTerminalActualizar);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Asks the server to authorize a basket sale on credit. On any failure the response is
        /// marked RECH with a fixed message, so the caller sees a rejection instead of an
        /// exception.
        /// </summary>
        public RespuestaAutorizacionCreditoCanastaModel solicitarAutorizacionCanastillaOnLine(SolicitudVentaCanastillaCreditoModel solicitudVentaModel)
        {
            RespuestaAutorizacionCreditoCanastaModel respuestaCanastaModel = new RespuestaAutorizacionCreditoCanastaModel();

            try
            {
                String dato1 = DateTime.UtcNow.AddHours(-5).ToString("yyyyMMddHHmmss");
                token.dato1 = dato1;
                token.Password = Encriptar(token.UserName + token.dato1 + vlStrKey);
                wsSkuDroid.AuthHeaderValue = token;
                respuestaCanastaModel = wsSkuDroid.SolicitarAutorizacionCanastillaOnLine(solicitudVentaModel.IdEstacion, solicitudVentaModel.IdentificadorWeb,
                    solicitudVentaModel.IdIslero, solicitudVentaModel.FechaInicioTurno, solicitudVentaModel.IdTipoIdentificador, solicitudVentaModel.ClaveIdentificador,
                    solicitudVentaModel.ValorSolicitado);
            }
            catch (Exception ex)
            {
                respuestaCanastaModel.IdEstadoAutorizacion = "RECH";
                respuestaCanastaModel.Mensaje = "No es posible comunicarse con el servidor";
            }

            return respuestaCanastaModel;
        }

        /// <summary>
        /// Sends extra data for an online authorization with a 10000 ms timeout. Returns false on
        /// any failure.
        /// </summary>
        public bool insertarInformacionAdicionalQuadator(string infoAdicional, int idAutorizacionOnline)
        {
            try
            {
                bool vlRespuestaInsercion;

                String dato1 = DateTime.UtcNow.AddHours(-5).ToString("yyyyMMddHHmmss");
                token.dato1 = dato1;
                token.Password = Encriptar(token.UserName + token.dato1 + vlStrKey);
                wsSkuDroid.AuthHeaderValue = token;
                wsSkuDroid.Timeout = 10000;
                vlRespuestaInsercion = wsSkuDroid.insertarInformacionAdicionalQuadator(infoAdicional, idAutorizacionOnline);

                return vlRespuestaInsercion;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Replaces all local terminal rows with the server's list for the IMEI. There is no try,
        /// so errors reach the caller. Because deletion follows the fetch, a failed fetch keeps the
        /// old rows.
        /// </summary>
        public void insertarTerminal(String pImei)
        {
            String dato1 = DateTime.UtcNow.AddHours(-5).ToString("yyyyMMddHHmmss");
            token.dato1 = dato1;
            token.Password = Encriptar(token.UserName + token.dato1 + vlStrKey);
            wsSkuDroid.AuthHeaderValue = token;
            wsSkuDroid.Timeout = 10000;
            var terminalesWS = wsSkuDroid.traerTerminal(pImei);
            EstacionDA estacionDA = new EstacionDA();
            estacionDA.eliminarTerminalesTodos();

            for (int i = 0; i < terminalesWS.Length; i++)
            {
                Terminal terminalLocal = new Terminal();
                terminalLocal.idEstacion = terminalesWS[i].idEstacion;
                terminalLocal.numeroTerminalLocal = terminalesWS[i].numeroTerminalLocal;
                terminalLocal.imei = terminalesWS[i].imei;
                terminalLocal.fechaUltimaActualizacionCreditos = terminalesWS[i].FechaUltimaActualizacionCreditos;
                terminalLocal.tipo = terminalesWS[i].tipo;
                terminalLocal.imprimir = terminalesWS[i].imprimir;
                terminalLocal.lectorBanda = terminalesWS[i].lectorBanda;
                estacionDA.insertarTerminal(terminalLocal);
            }
        }

        /// <summary>
        /// Replaces all local payment methods with the server's list for the station, copying id,
        /// name and POS visibility. Errors propagate; traerFormasPago is the variant that hides
        /// them.
        /// </summary>
        public void insertarFormasPago(int pIdEstacion)
        {
            String dato1 = DateTime.UtcNow.AddHours(-5).ToString("yyyyMMddHHmmss");
            token.dato1 = dato1;
            token.Password = Encriptar(token.UserName + token.dato1 + vlStrKey);
            wsSkuDroid.AuthHeaderValue = token;
            var formasWS = wsSkuDroid.traerFormasPago(pIdEstacion);
            EstacionDA estacionDA = new EstacionDA();
            estacionDA.eliminarFormasPagoTodos();

            for (int i = 0; i < formasWS.Length; i++)
            {
                FormaPago formaLocal = new FormaPago();
                formaLocal.idFormaPago = formasWS[i].idFormaPago;
                formaLocal.formaPago = formasWS[i].formaPago;
                formaLocal.visiblePOS = formasWS[i].visiblePOS;
                estacionDA.insertarFormaPago(formaLocal);
            }
        }

        /// <summary>
        /// Replaces the local card terminals with the server's list and also returns the rows it
        /// inserted. If the server sends none, the local table ends up empty and an empty list is
        /// returned.
        /// </summary>
        public List<Datafono> insertarDatafonos(int idEstacion)
        {
            String dato1 = DateTime.UtcNow.AddHours(-5).ToString("yyyyMMddHHmmss");
            token.dato1 = dato1;
            token.Password = Encriptar(token.UserName + token.dato1 + vlStrKey);
            wsSkuDroid.AuthHeaderValue = token;
            var datafonosWS = wsSkuDroid.traerDatafonos(idEstacion);
            List<Datafono> lstDatafonosLocales = new List<Datafono>();
            EstacionDA estacionDA = new EstacionDA();
            estacionDA.eliminarDatafonosTodos();

            for (int i = 0; i < datafonosWS.Length; i++)
            {
                Datafono datafono = new Datafono();
                datafono.idDatafono = datafonosWS[i].idDatafono;
                datafono.idCorto = datafonosWS[i].idCorto;
                datafono.idEstacion = datafonosWS[i].idEstacion;
                datafono.activo = datafonosWS[i].activo;
                estacionDA.insertarDatafono(datafono);
                lstDatafonosLocales.Add(datafono);
            }

            return lstDatafonosLocales;
        }

        /// <summary>
        /// Replaces the local tank list with the server's, copying id, local number, product family
        /// and gauge tank number. Errors propagate to the caller.
        /// </summary>
        public void insertarTanques(int pIdEstacion)
        {
            String dato1 = DateTime.UtcNow.AddHours(-5).ToString("yyyyMMddHHmmss");
            token.dato1 = dato1;
            token.Password = Encriptar(token.UserName + token.dato1 + vlStrKey);
            wsSkuDroid.AuthHeaderValue = token;
            var tanquesWS = wsSkuDroid.traerTanquesEstacion(pIdEstacion);
            EstacionDA estacionDA = new EstacionDA();
            estacionDA.eliminarTanquesTodos();

            for (int i = 0; i < tanquesWS.Length; i++)
            {
                Tanque tanqueLocal = new Tanque();
                tanqueLocal.idTanque = tanquesWS[i].idTanque;
                tanqueLocal.numeroTanqueLocal = tanquesWS[i].numeroTanqueLocal;
                tanqueLocal.familiaProducto = tanquesWS[i].familiaProducto;
                tanqueLocal.numeroTanqueVeederRoot = tanquesWS[i].numeroTanqueVeederRoot;
                estacionDA.insertarTanque(tanqueLocal);
            }
        }

        /// <summary>
        /// Replaces the single local station row with the server's data, including connection and
        /// receipt settings. The MQTT password arrives encrypted and is decrypted by
        /// EncriptionHelper before it is stored.
        /// </summary>
        public void insertarEstacion(int pIdEstacion)
        {
            String dato1 = DateTime.UtcNow.AddHours(-5).ToString("yyyyMMddHHmmss");
            token.dato1 = dato1;
            token.Password = Encriptar(token.UserName + token.dato1 + vlStrKey);
            wsSkuDroid.AuthHeaderValue = token;
            var estacionWS = wsSkuDroid.traerEstacion(pIdEstacion);
            EstacionDA estacionDA = new EstacionDA();
            estacionDA.eliminarEstacion();
            Estacion estacionLocal = new Estacion();
            estacionLocal.idEstacion = estacionWS.IdEstacion;
            estacionLocal.nombreEstacion = estacionWS.NombreEstacion;
            estacionLocal.activo = estacionWS.Activo;
            estacionLocal.idBandera = estacionWS.IdBandera;
            estacionLocal.codigoRedeban = estacionWS.CodigoRedeban;
            estacionLocal.direccion = estacionWS.Direccion;
            estacionLocal.telefono = estacionWS.Telefono;
            estacionLocal.nit = estacionWS.Nit;
            estacionLocal.mqttURL = estacionWS.mqttURL;
            estacionLocal.mqttUser = estacionWS.mqttUser;
            estacionLocal.mqttPass = estacionWS.mqttPass;
            estacionLocal.CalificacionDian = estacionWS.CalificacionDian;
            estacionLocal.idControladorEDS = estacionWS.IdControladorEDS;
            estacionLocal.mqttSSL = estacionWS.mqttSSL;
            estacionLocal.horasCorte = estacionWS.HorasCorte;
            estacionLocal.cerrarTurnoEnCorte = estacionWS.cerrarTurnoEnCorte;
            estacionLocal.EncabezadoRecibo = estacionWS.EncabezadoRecibo;
            estacionLocal.PieDePaginaRecibo = estacionWS.PieDePaginaRecibo;
            // An empty mqttPass stays empty instead of going to Decrypt. The encrypted value
            // copied a few lines above is overwritten here, so storage holds plaintext or empty
            // text.
            string passwd = "";
            if (estacionWS.mqttPass != "")
            {
                Encripcion.Encrypter.EncriptionHelper vlEncriptador = new Encripcion.Encrypter.EncriptionHelper();
                passwd = vlEncriptador.Decrypt(estacionWS.mqttPass);
            }

            estacionLocal.mqttPass = passwd;
            estacionDA.insertarEstacion(estacionLocal);
        }

        /// <summary>
        /// Replaces the local station-module rows with the server's list, keeping each module id
        /// and its configuration text. Errors propagate to the caller.
        /// </summary>
        public void insertarEstacionModulo(int pIdEstacion)
        {

            String dato1 = DateTime.UtcNow.AddHours(-5).ToString("yyyyMMddHHmmss");
            token.dato1 = dato1;
            token.Password = Encriptar(token.UserName + token.dato1 + vlStrKey);
            wsSkuDroid.AuthHeaderValue = token;
            var moduloEstacion = wsSkuDroid.traerModulosEstacion(pIdEstacion,"");
            EstacionDA estacionDA = new EstacionDA();
            estacionDA.eliminarModulosEstacion();

            for (int i = 0; i < moduloEstacion.Length; i++)
            {
                EstacionModulo estacionModulo = new EstacionModulo();
                estacionModulo.idEstacion = moduloEstacion[i].IdEstacion;
                estacionModulo.IdModulo = moduloEstacion[i].IdModuloSKY;
                estacionModulo.ParametrosConfig = moduloEstacion[i].ParametrosConfig;
                estacionDA.insertarEstacionModulo(estacionModulo);
            }
        }

        #region ventasCanastilla

        /// <summary>
        /// Looks up a basket product by barcode on the server. Any failure, including a null reply,
        /// returns a blank ProductoCanastilla, so the caller tells found from not found by its
        /// default field values.
        /// </summary>
        public ProductoCanastilla traerProductoCanastilla(int pIdEstacion, string pcodigoBarras)
        {
            try
            {
                String dato1 = DateTime.UtcNow.AddHours(-5).ToString("yyyyMMddHHmmss");
                token.dato1 = dato1;
                token.Password = Encriptar(token.UserName + token.dato1 + vlStrKey);
                wsSkuDroid.AuthHeaderValue = token;
                var productoCanastillaWS = wsSkuDroid.traerProductoCanastilla(pIdEstacion, pcodigoBarras);
                var productoCanastillaLocal = new ProductoCanastilla();
                productoCanastillaLocal.IdProducto = productoCanastillaWS.IdProducto;
                productoCanastillaLocal.CodigoBarras = productoCanastillaWS.CodigoBarras;
                productoCanastillaLocal.Nombre = productoCanastillaWS.Nombre;
                productoCanastillaLocal.Descripcion = productoCanastillaWS.Descripcion;
                productoCanastillaLocal.Imagen = productoCanastillaWS.Imagen;
                productoCanastillaLocal.Precio = productoCanastillaWS.Precio;
                productoCanastillaLocal.Impuesto = productoCanastillaWS.Impuesto;
                productoCanastillaLocal.Cantidad = productoCanastillaWS.Cantidad;
                productoCanastillaLocal.ControlInventario = productoCanastillaWS.ControlInventario;
                return productoCanastillaLocal;
            }
            catch (Exception ex)
            {

                return new ProductoCanastilla();
            }
        }

        /// <summary>
        /// Maps a local basket sale and its lines to the service types and sends it to the server.
        /// It returns the caller's own object, updated in place.
        /// </summary>
        public VentaCanastilla registrarVentaCanastilla(VentaCanastilla pVentaCanastilla)
        {
            WSEllaLix.VentaCanastilla ventaCanastillaWebService = new WSEllaLix.VentaCanastilla();
            var detalleVentaCanastilla = new WSEllaLix.DetalleVentaCanastilla[pVentaCanastilla.detalleVentaCanastilla.Count()];
            ventaCanastillaWebService.idVentaCanastilla = pVentaCanastilla.idVentaCanastilla;
            ventaCanastillaWebService.recibo = pVentaCanastilla.recibo;
            ventaCanastillaWebService.prefijo = pVentaCanastilla.prefijo;
            ventaCanastillaWebService.idEstacion = pVentaCanastilla.idEstacion;
            ventaCanastillaWebService.fechaVenta = pVentaCanastilla.fechaVenta;
            ventaCanastillaWebService.NumeroResolucion = pVentaCanastilla.NumeroResolucion;
            ventaCanastillaWebService.nit = pVentaCanastilla.nit;
            ventaCanastillaWebService.cliente = pVentaCanastilla.cliente;
            ventaCanastillaWebService.valorBruto = pVentaCanastilla.valorBruto;
            ventaCanastillaWebService.impuesto = pVentaCanastilla.impuesto;
            ventaCanastillaWebService.descuento = pVentaCanastilla.descuento;
            ventaCanastillaWebService.valorNeto = pVentaCanastilla.valorNeto;
            ventaCanastillaWebService.idIslero = pVentaCanastilla.idIslero;
            ventaCanastillaWebService.fechaInicioTurno = pVentaCanastilla.fechaInicioTurno;
            ventaCanastillaWebService.fechaInicioTurnoCerrada = pVentaCanastilla.fechaInicioTurnoCerrada;
            ventaCanastillaWebService.direccionCliente = pVentaCanastilla.direccionCliente;
            ventaCanastillaWebService.telefonoCliente = pVentaCanastilla.telefonoCliente;
            ventaCanastillaWebService.placa = pVentaCanastilla.placa;
            ventaCanastillaWebService.numeroIslaLocal = pVentaCanastilla.numeroIslaLocal;
            ventaCanastillaWebService.numeroTerminalLocal = pVentaCanastilla.numeroTerminalLocal;
            ventaCanastillaWebService.imei = pVentaCanastilla.imei;

            for (int i = 0; i < pVentaCanastilla.detalleVentaCanastilla.Count; i++)
            {
                detalleVentaCanastilla[i] = new WSEllaLix.DetalleVentaCanastilla();
                // Line and parent ids are sent as 0 for each detail line; only product, name,
                // price, quantity, tax, total and codes come from the caller.
                detalleVentaCanastilla[i].idDetalleVentaCanastilla = 0;
                detalleVentaCanastilla[i].idVentaCanastilla = 0;
                detalleVentaCanastilla[i].idProductoCanastilla = pVentaCanastilla.detalleVentaCanastilla[i].idProductoCanastilla;
                detalleVentaCanastilla[i].nombreProducto = pVentaCanastilla.detalleVentaCanastilla[i].nombreProducto;
                detalleVentaCanastilla[i].precioUnitario = pVentaCanastilla.detalleVentaCanastilla[i].precioUnitario;
                detalleVentaCanastilla[i].cantidad = pVentaCanastilla.detalleVentaCanastilla[i].cantidad;
                detalleVentaCanastilla[i].impuesto = pVentaCanastilla.detalleVentaCanastilla[i].impuesto;
                detalleVentaCanastilla[i].total = pVentaCanastilla.detalleVentaCanastilla[i].total;
                detalleVentaCanastilla[i].codigoBarras = pVentaCanastilla.detalleVentaCanastilla[i].codigoBarras;
                detalleVentaCanastilla[i].codigoSistema = pVentaCanastilla.detalleVentaCanastilla[i].codigoSistema;
            }
            ventaCanastillaWebService.detalleVentaCanastilla = detalleVentaCanastilla;
            WSEllaLix.VentaCanastilla ventaCanastillaRespuesta;
            try
            {
                String dato1 = DateTime.UtcNow.AddHours(-5).ToString("yyyyMMddHHmmss");
                token.dato1 = dato1;
                token.Password = Encriptar(token.UserName + token.dato1 + vlStrKey);
                wsSkuDroid.AuthHeaderValue = token;
                ventaCanastillaRespuesta = wsSkuDroid.insertarVentaCanastilla(ventaCanastillaWebService);
                // On success the caller's object receives the id from the server's reply. On
                // failure it receives 0, which is the only failure signal since nothing is thrown.
                pVentaCanastilla.idVentaCanastilla = ventaCanastillaRespuesta.idVentaCanastilla;

            }
            catch (Exception ex)
            {
                ventaCanastillaRespuesta = new WSEllaLix.VentaCanastilla();
                pVentaCanastilla.idVentaCanastilla = 0;
            }
            return pVentaCanastilla;
        }

        #endregion


        /// <summary>
        /// Fetches the station's dispensers for this IMEI and hands the raw server objects to
        /// EstacionDA for mapping. Failures are swallowed.
        /// </summary>
        public void insertarMapeoEstacion(int pIdEstacion, String pImei)
        {
            try
            {
                String dato1 = DateTime.UtcNow.AddHours(-5).ToString("yyyyMMddHHmmss");
                token.dato1 = dato1;
                token.Password = Encriptar(token.UserName + token.dato1 + vlStrKey);
                wsSkuDroid.AuthHeaderValue = token;
                var dispensadoresEstacionWS = wsSkuDroid.traerDispensadoresEstacion(pIdEstacion, pImei);
                EstacionDA estacionDA = new EstacionDA();
                estacionDA.insertarMapeoEstacion(dispensadoresEstacionWS);
            }

            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Uses the same server call as insertarMapeoEstacion. EstacionDA updates prices from it
        /// and returns the affected grades; any failure returns an empty list.
        /// </summary>
        public List<Grado> actualizarPreciosEstacion(int pIdEstacion, String pImei)
        {
            List<Grado> lstGrados;
            try
            {
                String dato1 = DateTime.UtcNow.AddHours(-5).ToString("yyyyMMddHHmmss");
                token.dato1 = dato1;
                token.Password = Encriptar(token.UserName + token.dato1 + vlStrKey);
                wsSkuDroid.AuthHeaderValue = token;
                var dispensadoresEstacionWS = wsSkuDroid.traerDispensadoresEstacion(pIdEstacion, pImei);
                EstacionDA estacionDA = new EstacionDA();
                lstGrados = estacionDA.actualizarPreciosEstacion(dispensadoresEstacionWS);
                return lstGrados;
            }
            catch (Exception ex)
            {
                return new List<Grado>();
            }
        }

        /// <summary>
        /// Local read of all positions; any exception returns an empty list instead.
        /// </summary>
        public List<Posicion> traerPosicionesTodas()
        {
            try
            {
                EstacionDA estacionDA = new EstacionDA();
                List<Posicion> lstPosiciones = estacionDA.TraerPosicionesTodas();
                return lstPosiciones;
            }
            catch (Exception ex)
            {

                return new List<Posicion>();
            }
        }

        /// <summary>
        /// Local read of the grades that belong to a position.
        /// </summary>
        public List<Grado> traerGradosPosicion(int pIdPosicion)
        {
            EstacionDA estacionDA = new EstacionDA();
            return estacionDA.traerGradosPosicion(pIdPosicion);
        }

        /// <summary>
        /// Builds a fixed list of document types without any server call. Ids 1 to 3 are always
        /// present.
        /// </summary>
        public List<TipoIdentificacion> traerTiposIdentificacionFidelizacionQuadator(Boolean pAgregaTPI, Boolean pAgregaLifeMiles)
        {
            List<TipoIdentificacion> lstTiposQuadator = new List<TipoIdentificacion>();
            TipoIdentificacion identificacion = new TipoIdentificacion();
            identificacion.idTipoIdentificacion = 1;
            identificacion.tipoIdentificacion = "Cédula Ciudadanía";
            lstTiposQuadator.Add(identificacion);

            identificacion = new TipoIdentificacion();
            identificacion.idTipoIdentificacion = 2;
            identificacion.tipoIdentificacion = "Cédula Extranjería";
            lstTiposQuadator.Add(identificacion);

            identificacion = new TipoIdentificacion();
            identificacion.idTipoIdentificacion = 3;
            identificacion.tipoIdentificacion = "Pasaporte";
            lstTiposQuadator.Add(identificacion);

            // The second parameter adds id 4, and the first adds id 5 after it. With both true the
            // list holds ids 1 to 5 in order; with both false it holds only 1 to 3.
            if (pAgregaLifeMiles)
            {
                identificacion = new TipoIdentificacion();
                identificacion.idTipoIdentificacion = 4;
                identificacion.tipoIdentificacion = "Número LifeMiles";
                lstTiposQuadator.Add(identificacion);
            }

            if (pAgregaTPI)
            {
                identificacion = new TipoIdentificacion();
                identificacion.idTipoIdentificacion = 5;
                identificacion.tipoIdentificacion = "Tarjeta Pre Inscrita";
                lstTiposQuadator.Add(identificacion);
            }

            return lstTiposQuadator;
        }

        /// <summary>
        /// Fixed list with ids 1 to 3 only, with the same labels as the first three entries above.
        /// </summary>
        public List<TipoIdentificacion> traerTiposIdentificacionFidelizacionPuntosColombia()
        {
            List<TipoIdentificacion> lstTiposQuadator = new List<TipoIdentificacion>();
            TipoIdentificacion identificacion = new TipoIdentificacion();
            identificacion.idTipoIdentificacion = 1;
            identificacion.tipoIdentificacion = "Cédula Ciudadanía";
            lstTiposQuadator.Add(identificacion);
            identificacion = new TipoIdentificacion();
            identificacion.idTipoIdentificacion = 2;
            identificacion.tipoIdentificacion = "Cédula Extranjería";
            lstTiposQuadator.Add(identificacion);
            identificacion = new TipoIdentificacion();
            identificacion.idTipoIdentificacion = 3;
            identificacion.tipoIdentificacion = "Pasaporte";
            lstTiposQuadator.Add(identificacion);

            return lstTiposQuadator;
        }

        /// <summary>
        /// Fixed list with ids 1 and 7. Id 7 takes a phone number as the document.
        /// </summary>
        public List<TipoIdentificacion> traerTiposIdentificacionFidelizacionLealPuntos()
        {
            List<TipoIdentificacion> lstTiposQuadator = new List<TipoIdentificacion>();
            TipoIdentificacion identificacion = new TipoIdentificacion();
            identificacion.idTipoIdentificacion = 1;
            identificacion.tipoIdentificacion = "Cédula Ciudadanía Leal Puntos";
            lstTiposQuadator.Add(identificacion);
            identificacion = new TipoIdentificacion();
            identificacion.idTipoIdentificacion = 7;
            identificacion.tipoIdentificacion = "Numero de celular";
            lstTiposQuadator.Add(identificacion);

            return lstTiposQuadator;
        }

        /// <summary>
        /// Single fixed entry, id 6, for barcode identification.
        /// </summary>
        public List<TipoIdentificacion> traerTiposIdentificacionFidelizacionCampeon()
        {
            List<TipoIdentificacion> lstTiposQuadator = new List<TipoIdentificacion>();
            TipoIdentificacion identificacion = new TipoIdentificacion();
            identificacion.idTipoIdentificacion = 6;
            identificacion.tipoIdentificacion = "Código de Barras";
            lstTiposQuadator.Add(identificacion);

            return lstTiposQuadator;
        }

        /// <summary>
        /// Local read of the tanks stored by insertarTanques.
        /// </summary>
        public List<Tanque> traerTanquesLocal()
        {
            EstacionDA estacionDA = new EstacionDA();
            return estacionDA.traerTanques();
        }

        /// <summary>
        /// Local read of the positions linked to a local shift.
        /// </summary>
        public List<TurnoPosicion> traerPosicionesTurno(int pIdTurnoLocal)
        {
            EstacionDA estacionDA = new EstacionDA();
            return estacionDA.traerPosicionesTurno(pIdTurnoLocal);
        }

        /// <summary>
        /// Builds a comma-separated list of position numbers that have a shift assigned. It returns
        /// an empty string when pTurnoAbierto is false or when no position qualifies.
        /// </summary>
        public string traerStringPosicionesAbiertas(int pIdTurnoLocal, bool pTurnoAbierto)
        {
            List<TurnoPosicion> lstTurnoPosiciones = traerPosicionesTurno(pIdTurnoLocal);
            string turnosAbiertos = "";
            if (pTurnoAbierto)
            {
                for (int i = 0; i < lstTurnoPosiciones.Count; i++)
                {
                    if (lstTurnoPosiciones[i].idTurnoLocal != 0)
                    {
                        // Each number is the local position plus 15 times its multiplier. For
                        // example, position 3 with multiplier 1 gives 18, and position 4 with
                        // multiplier 0 gives 4, producing "18,4,".
                        turnosAbiertos += (lstTurnoPosiciones[i].numeroPosicionLocal + (15 * lstTurnoPosiciones[i].multipo15Posicion)).ToString() + ",";
                    }
                }
                // Drops the trailing comma, so "18,4," becomes "18,4". The length check keeps an
                // empty string from reaching Substring with -1.
                if (turnosAbiertos.Length > 0) turnosAbiertos = turnosAbiertos.Substring(0, turnosAbiertos.Length - 1);
            }

            return turnosAbiertos;
        }

        /// <summary>
        /// Local read of one grade by id.
        /// </summary>
        public Grado traerGrado(int pIdGrado)
        {
            EstacionDA estacionDA = new EstacionDA();
            return estacionDA.traerGrado(pIdGrado);
        }

        /// <summary>
        /// Stores a zero-valued sale for a schedule and pushes it to the server. Price, preset,
        /// quantities and values are all 0, and both start and end times are now.
        /// </summary>
        public void insertarVentaZero(Programacion pProgramacion)
        {
            EstacionDA estacionDA = new EstacionDA();
            IOTMensajes.MensajeVenta mensajeVenta = new IOTMensajes.MensajeVenta();
            mensajeVenta.direccionMAC = pProgramacion.idDispensador;
            mensajeVenta.idEstacion = pProgramacion.idEstacion.ToString();
            mensajeVenta.mensaje = "";
            // Uses command AT+RA, the same command insertarPaquete treats as a finished sale, so
            // the stored row has the shape of a dispenser report.
            mensajeVenta.comando = "AT+RA";
            mensajeVenta.posicion = pProgramacion.numeroPosicionLocal;
            mensajeVenta.fechaFinVenta = DateTime.Now;
            mensajeVenta.manguera = pProgramacion.numeroGradoLocal;
            mensajeVenta.precio = 0;
            mensajeVenta.tipoPreset = pProgramacion.idTipoProgramacion;
            mensajeVenta.valorPreset = 0;
            mensajeVenta.cantidad = 0;
            mensajeVenta.valor = 0;
            mensajeVenta.placa = "";
            mensajeVenta.fechaIniVenta = DateTime.Now;
            mensajeVenta.valorInicial = 0;
            mensajeVenta.cantidadInicial = 0;
            mensajeVenta.valorFinal = 0;
            mensajeVenta.cantidadFinal = 0;
            mensajeVenta.idProgramacion = pProgramacion.idProgramacion;
            mensajeVenta.numeroAutorizacionOnLine = pProgramacion.numeroAutorizacionOnLine;
            Venta vlVenta = estacionDA.insertarVenta(mensajeVenta, pProgramacion.numeroTerminalLocal);
            SincronizadorBL vlSincronizadorBL = new SincronizadorBL(_urlServidorWS, "", "", "", pProgramacion.idEstacion, "", 0, "", false, false);
            // Synchronization runs on the calling thread with no ecotest first, so a slow or
            // absent server blocks the caller for the proxy's timeout.
            vlSincronizadorBL.sincronizarVenta(vlVenta);
        }

        /// <summary>
        /// Dispatches one incoming packet by its comando. AT+RA stores a sale, AT+C1 updates a
        /// price, and AT+RV stores tank readings or deliveries depending on its text. TEST_ writes
        /// a log entry, and other commands do nothing.
        /// </summary>
        public int insertarPaquete(Mensaje paquete, int pNumeroLocalTerminal, String pListaPosiciones, DateTime pFechaInicioTurno,
            int pIdIslero, string pMqttServer, string pMqttUser, string pMqttPass, int pIdEstacion, bool pMqttEsSSL, out int idVentaLocal, string pIpWebService, bool cerrarTurnoEnCorte)
        {
            idVentaLocal = 0;
            int numeroLocalTerminalPaquete = 0;
            // pListaPosiciones must not be null, since Split runs on it before any command is
            // checked.
            string[] posiciones = pListaPosiciones.Split(',');
            List<string> lstTurnoAbierto = posiciones.ToList();
            EstacionDA estacionDA = new EstacionDA();
            if (paquete.comando == "AT+RA")
            {
                MensajeVenta mensajeVenta = new MensajeVenta(paquete);
                numeroLocalTerminalPaquete = mensajeVenta.numeroTerminalLocal;
                // thisLock is static, so sale storage is serialized across every EstacionBL
                // instance in the process, not only this one.
                lock (thisLock)
                {

                    // Only packets tied to a schedule (idProgramacion not 0) and sent for this
                    // terminal are stored. Other AT+RA packets are skipped, though the packet's
                    // terminal number is still returned.
                    if (mensajeVenta.idProgramacion != 0 && mensajeVenta.numeroTerminalLocal == pNumeroLocalTerminal)
                    {

                        Venta vlVenta = estacionDA.insertarVentaConPago(mensajeVenta);
                        idVentaLocal = vlVenta.idVentaLocal;
                        // The grade's local stock is adjusted by the sale's volume immediately,
                        // inside the lock, so the next sale sees the updated figure.
                        estacionDA.ActualizarInventarioGrado(vlVenta.idGrado, vlVenta.volumen);
                        //Sincronización de la Venta al servidor
                        SincronizadorBL vlSincronizadorBL = new SincronizadorBL(_urlServidorWS, pMqttServer, pMqttUser, pMqttPass,
                            pIdEstacion, pListaPosiciones, 0, "", pMqttEsSSL, cerrarTurnoEnCorte);
                        // The thread first calls the SincronizadorBL unconditionally and then runs
                        // ecotest. A full synchronization follows only on true. The caller already
                        // has idVentaLocal and is not told how the thread ends.
                        Thread vlHilo = new Thread(delegate ()
                        {
                            vlSincronizadorBL.VentaIdSmartBeagle();
                            var ret = ecotest(pIpWebService);
                            if (ret == true) vlSincronizadorBL.iniciaSincronizacion(false, "", pIpWebService);
                        });
                        vlHilo.Start();

                    }

                }
            }

            else if (paquete.comando == "AT+C1")
            {
                // Updates the local price of the grade at the given position and grade numbers.
                MensajeCambioPrecio mensajeCambioPrecio = new MensajeCambioPrecio(paquete);
                estacionDA.actualizarPrecio(mensajeCambioPrecio.numeroPosicionLocal, mensajeCambioPrecio.numeroGradoLocal, mensajeCambioPrecio.precio);
            }

            else if (paquete.comando == "AT+RV" && paquete.mensaje.StartsWith("AT+RV;") && paquete.mensaje.Contains("Di201"))
            {
                // Inventory report: the text must start with AT+RV; and contain Di201. Every tank
                // height parsed from it is stored for this station, and a parse or storage failure
                // drops the rest of the packet silently.
                try
                {
                    MensajeVeederRootInventario mensajeVeederRootInventario = new MensajeVeederRootInventario(paquete);

                    for (int i = 0; i < mensajeVeederRootInventario.lstAlturasTanque.Count; i++)
                    {
                        estacionDA.insertarAlturaTanqueVeeder(pIdEstacion, mensajeVeederRootInventario.lstAlturasTanque[i]);
                    }
                }
                catch (Exception ex)
                {

                }
            }

            else if (paquete.comando == "AT+RV" && paquete.mensaje.StartsWith("AT+RV;") && paquete.mensaje.Contains("Di20C"))
            {
                // Delivery report: the text must start with AT+RV; and contain Di20C. Only reports
                // with at least one delivery are stored, with the station id stamped on as text
                // first.
                try
                {
                    MensajeVeederRootDescargueTanque vlMensajeVeederRootDescargueTanque = new MensajeVeederRootDescargueTanque(paquete);
                    vlMensajeVeederRootDescargueTanque.idEstacion = pIdEstacion.ToString();
                    if (vlMensajeVeederRootDescargueTanque.numeroEntregas > 0)
                        estacionDA.insertarDescargueTanqueVeeder(vlMensajeVeederRootDescargueTanque);
                }
                catch
                {

                }
            }
            else if (paquete.comando == "TEST_")
            {
                // Test packets leave a fixed entry in the local event log.
                estacionDA.insertarLogEvento("TEST_MSG", "Mensaje de prueba");
            }


            // Holds the packet's terminal number only for AT+RA packets; every other command
            // returns 0.
            return numeroLocalTerminalPaquete;
        }

        /// <summary>
        /// Writes a local event log entry with the given type and description.
        /// </summary>
        public void insertarLogEvento(String vlTipo, String vlDescripcion)
        {
            EstacionDA estacionDA = new EstacionDA();
            estacionDA.insertarLogEvento(vlTipo, vlDescripcion);
        }

        /// <summary>
        /// Reads the most recent local event log entry.
        /// </summary>
        public LogEventos traerUltimoLogEvento()
        {
            EstacionDA estacionDA = new EstacionDA();
            LogEventos retLogEvento = estacionDA.traerUltimoLogEvento();
            return retLogEvento;
        }

        /// <summary>
        /// Stores the invoice number for a local sale and returns the data layer's count or code.
        /// </summary>
        public int ActualizarFacturaSincronizada(int idVentaLocal, int vlFactura)
        {
            EstacionDA estacionDA = new EstacionDA();
            return estacionDA.ActualizarFacturaSincronizada(idVentaLocal, vlFactura);
        }

        /// <summary>
        /// Reads the invoice number stored for a local sale.
        /// </summary>
        public int traerFacturaVenta(int idVentaLocalPOS)
        {
            EstacionDA estacionDA = new EstacionDA();
            return estacionDA.traerFacturaVenta(idVentaLocalPOS);
        }

        /// <summary>
        /// Updates the plate on a local sale and then starts the same background ecotest-then-sync
        /// thread as iniciaSincronizacion. It returns the local result without waiting for the
        /// thread.
        /// </summary>
        public Boolean actualizarInformacionAdicionalVenta(int pidVentaLocal, string pPlaca, string pIpWebService)
        {
            Boolean vlVentaEditada;
            EstacionDA vlEstacionDA = new EstacionDA();
            vlVentaEditada = vlEstacionDA.actualizarInformacionAdicionalVenta(pidVentaLocal, pPlaca);
            SincronizadorBL vlSincronizadorBL = new SincronizadorBL(_urlServidorWS, "", "", "", 0, "", 0, "", false, false);
            Thread vlHilo = new Thread(delegate ()
            {
                var ret = ecotest(pIpWebService);
                if (ret == true) vlSincronizadorBL.iniciaSincronizacion(false, "", pIpWebService);
            });
            vlHilo.Start();
            return vlVentaEditada;
        }

        /// <summary>
        /// Local read of the latest sales per position for a local shift.
        /// </summary>
        public List<UltimaVenta> traerTraerUltimasVentasLocalesPorPosicion(int pIdTurnoLocal)
        {
            EstacionDA estacionDA = new EstacionDA();
            return estacionDA.traerTraerUltimasVentasLocalesPorPosicion(pIdTurnoLocal);
        }

        /// <summary>
        /// Reads the latest sales per position from the server and maps each row to UltimaVenta. A
        /// failed call yields an empty list, but a row that fails to parse throws, because the loop
        /// is outside the try.
        /// </summary>
        public List<UltimaVenta> traerTraerUltimasVentasSkyPorPosicion(int pIdEstacion, DateTime pFechaInicioTurno, int pIdIslero)
        {
            DataTable dataTable;
            try
            {
                String dato1 = DateTime.UtcNow.AddHours(-5).ToString("yyyyMMddHHmmss");
                token.dato1 = dato1;
                token.Password = Encriptar(token.UserName + token.dato1 + vlStrKey);
                wsSkuDroid.AuthHeaderValue = token;
                wsSkuDroid.Timeout = 10000;
                dataTable = wsSkuDroid.traerUltimasVentasPorPosicion(pIdEstacion, pFechaInicioTurno, pIdIslero);
            }
            catch (Exception ex)
            {
                // Falls back to an empty table so the loop below runs zero times.
                dataTable = new DataTable();
            }
            List<UltimaVenta> lstUltimasVentas = new List<UltimaVenta>();
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                UltimaVenta ultimaVenta = new UltimaVenta();
                ultimaVenta.numeroPosicionLocal = Int32.Parse(dataTable.Rows[i]["NumeroPosicionLocal"].ToString());
                ultimaVenta.familiaProducto = dataTable.Rows[i]["FamiliaProducto"].ToString();
                ultimaVenta.dinero = Convert.ToDecimal(dataTable.Rows[i]["Dinero"]);
                ultimaVenta.volumen = Convert.ToDecimal(dataTable.Rows[i]["Volumen"]);
                ultimaVenta.idVentaLocal = Int32.Parse(dataTable.Rows[i]["IdVentaLocal"].ToString());
                // idTipoProgramacion and idFormaPago both come from column IdTipoTransaccion, and
                // recibo repeats IdVentaLocal.
                ultimaVenta.idTipoProgramacion = dataTable.Rows[i]["IdTipoTransaccion"].ToString();
                ultimaVenta.valorProgramado = new Decimal(0);
                ultimaVenta.fechaInicial = (DateTime)dataTable.Rows[i]["FechaInicial"];
                ultimaVenta.fechaFinal = (DateTime)dataTable.Rows[i]["FechaFinal"];
                ultimaVenta.precio = Convert.ToDecimal(dataTable.Rows[i]["Precio"]);
                ultimaVenta.numeroGradoLocal = Convert.ToInt32(dataTable.Rows[i]["NumeroGradoLocal"]);
                ultimaVenta.numeroTerminalLocal = 0;
                ultimaVenta.idDispensador = dataTable.Rows[i]["IdDispensador"].ToString();
                ultimaVenta.recibo = Convert.ToInt32(dataTable.Rows[i]["IdVentaLocal"]);
                ultimaVenta.placa = dataTable.Rows[i]["Placa"].ToString();
                ultimaVenta.nombreCliente = dataTable.Rows[i]["Cliente"].ToString();
                ultimaVenta.idFormaPago = dataTable.Rows[i]["IdTipoTransaccion"].ToString();
                ultimaVenta.kilometraje = Convert.ToInt32(dataTable.Rows[i]["Kilometraje"]);
                ultimaVenta.valorDescuentoCalculado = Convert.ToDecimal(dataTable.Rows[i]["Descuento"]);
                ultimaVenta.idGrado = 0;
                ultimaVenta.volumenInicial = Convert.ToDecimal(dataTable.Rows[i]["VolumenInicial"]);
                ultimaVenta.volumenFinal = Convert.ToDecimal(dataTable.Rows[i]["VolumenFinal"]);
                // onLine is set true for every row built here, while numeroTerminalLocal, idGrado
                // and valorProgramado are fixed at 0.
                ultimaVenta.onLine = true;

                // Vendedor is read only when the table has that column; otherwise the field keeps
                // its default.
                if (dataTable.Columns.Contains("Vendedor"))
                {
                    ultimaVenta.vendedor = dataTable.Rows[i]["Vendedor"].ToString();
                }

                lstUltimasVentas.Add(ultimaVenta);
            }
            return lstUltimasVentas;
        }

        /// <summary>
        /// Reads recent basket sales from the server since the closed-shift date. An empty array or
        /// any failure returns an empty list. Lines and payments are not copied, only the header
        /// fields.
        /// </summary>
        public List<VentaCanastilla> traerTraerUltimasVentasCanastilla(int pIdEstacion, DateTime pFechaTurnoCerrada)
        {
            try
            {
                List<VentaCanastilla> lstUltimasVentasCanastilla = new List<VentaCanastilla>();
                String dato1 = DateTime.UtcNow.AddHours(-5).ToString("yyyyMMddHHmmss");
                token.dato1 = dato1;
                token.Password = Encriptar(token.UserName + token.dato1 + vlStrKey);
                wsSkuDroid.AuthHeaderValue = token;
                WSEllaLix.VentaCanastilla[] lstVentaCanastilla = wsSkuDroid.traerUltimasVentasCanastilla(pIdEstacion, pFechaTurnoCerrada);
                if (lstVentaCanastilla.Length == 0)
                {
                    return new List<VentaCanastilla>();
                }
                for (int i = 0; i < lstVentaCanastilla.Length; i++)
                {
                    VentaCanastilla ultimaVentaCanastillaItem = new VentaCanastilla();
                    ultimaVentaCanastillaItem.idVentaCanastilla = lstVentaCanastilla[i].idVentaCanastilla;
                    ultimaVentaCanastillaItem.recibo = lstVentaCanastilla[i].recibo;
                    ultimaVentaCanastillaItem.prefijo = lstVentaCanastilla[i].prefijo;
                    ultimaVentaCanastillaItem.idEstacion = lstVentaCanastilla[i].idEstacion;
                    ultimaVentaCanastillaItem.fechaVenta = lstVentaCanastilla[i].fechaVenta;
                    ultimaVentaCanastillaItem.NumeroResolucion = lstVentaCanastilla[i].NumeroResolucion;
                    ultimaVentaCanastillaItem.nit = lstVentaCanastilla[i].nit;
                    ultimaVentaCanastillaItem.cliente = lstVentaCanastilla[i].cliente;
                    ultimaVentaCanastillaItem.valorBruto = lstVentaCanastilla[i].valorBruto;
                    ultimaVentaCanastillaItem.impuesto = lstVentaCanastilla[i].impuesto;
                    ultimaVentaCanastillaItem.descuento = lstVentaCanastilla[i].descuento;
                    ultimaVentaCanastillaItem.valorNeto = lstVentaCanastilla[i].valorNeto;
                    ultimaVentaCanastillaItem.idIslero = lstVentaCanastilla[i].idIslero;
                    ultimaVentaCanastillaItem.fechaInicioTurno = lstVentaCanastilla[i].fechaInicioTurno;
                    ultimaVentaCanastillaItem.fechaInicioTurnoCerrada = lstVentaCanastilla[i].fechaInicioTurnoCerrada;
                    lstUltimasVentasCanastilla.Add(ultimaVentaCanastillaItem);

                }
                return lstUltimasVentasCanastilla;
            }
            catch (Exception ex)
            {

                return new List<VentaCanastilla>();
            }
        }

        /// <summary>
        /// Local totals per payment method for a local shift.
        /// </summary>
        public List<TotalFormaPago> traerTotalesFormaPagoPorTurno(int pIdTurnoLocal)
        {
            EstacionDA estacionDA = new EstacionDA();
            return estacionDA.traerTotalesFormaPagoPorTurno(pIdTurnoLocal);
        }

        /// <summary>
        /// Turns a shift's local sales into a DataSet through CreateDataSet. The result is null,
        /// not an empty DataSet, when the shift has no sales.
        /// </summary>
        public DataSet traerVentasPorTurno(int pIdTurnoLocal)
        {
            EstacionDA estacionDA = new EstacionDA();
            List<UltimaVenta> lstUltimasVentas = estacionDA.traerVentasPorTurno(pIdTurnoLocal);
            DataSet dataSet = CreateDataSet(lstUltimasVentas);
            return dataSet;
        }

        /// <summary>
        /// Builds a one-table DataSet by reflection, with one column per public property and one
        /// row per item.
        /// </summary>
        public DataSet CreateDataSet<T>(List<T> list)
        {
            if (list == null || list.Count == 0)
            {
                // A null or empty list gives null, so every AsDataSet caller here can receive
                // null.
                return null;
            }
            else
            {
                // Columns come from the runtime type of the first element. Each row is then filled
                // by property position from its own item's type, so the list is expected to hold a
                // single type.
                Type type = list[0].GetType();
                PropertyInfo[] props = type.GetProperties();

                if (props.Count() == 0)
                {
                    return null;
                }
                else
                {
                    DataSet dataSet = new DataSet();
                    DataTable dataTable = new DataTable(); ;
                    DataColumn[] dataColumns = new DataColumn[props.Count()];

                    for (int i = 0; i < props.Count(); i++)
                    {
                        dataColumns[i] = new DataColumn(props[i].Name, props[i].PropertyType);
                    }
                    dataTable.Columns.AddRange(dataColumns);

                    foreach (T item in list)
                    {
                        DataRow dataRow = dataTable.NewRow();
                        PropertyInfo[] propertys = item.GetType().GetProperties();
                        for (int i = 0; i < propertys.Count(); i++)
                        {
                            // Column i receives property i of the item. For a single-type list the
                            // property order matches the column order built above.
                            dataRow[i] = propertys[i].GetValue(item, null);
                        }
                        dataTable.Rows.Add(dataRow);
                    }
                    dataSet.Tables.Add(dataTable);

                    return dataSet;

                }
            }


        }

        /// <summary>
        /// Local read of the latest shift for a station and attendant.
        /// </summary>
        public Turno traerUltimoTurno(int pIdEstacion, int pIdIslero)
        {
            EstacionDA estacionDA = new EstacionDA();
            return estacionDA.traerUltimoTurno(pIdEstacion, pIdIslero);
        }

        /// <summary>
        /// Opens the shift locally and, when pTieneInternet is true, pushes it to the server on the
        /// calling thread. It returns the local shift whatever happens in synchronization.
        /// </summary>
        public Turno abrirTuno(int pIdEstacion, int pIdIslero, String pListaPosiciones, string pMqttServer, string pMqttUser,
            string pMqttPass, int pNumeroTerminalLocal, string pImei, bool pMqttEsSSL, bool pTieneInternet)
        {

            EstacionDA estacionDA = new EstacionDA();
            Turno vlTurno = estacionDA.abrirTuno(pIdEstacion, pIdIslero, pListaPosiciones);
            if (pTieneInternet)
            {
                SincronizadorBL vlSincronizadorBL = new SincronizadorBL(_urlServidorWS, pMqttServer, pMqttUser, pMqttPass,
                    pIdEstacion, pListaPosiciones, pNumeroTerminalLocal, pImei, pMqttEsSSL, false);
                vlSincronizadorBL.sincronizarTurno(vlTurno);
            }

            return vlTurno;
        }

        /// <summary>
        /// Returns the island numbers of the open shift's positions as a comma-separated list. For
        /// example, islands 1 and 3 give "1,3". Without internet, or on any failure, the result is
        /// an empty string.
        /// </summary>
        public string traerIslasTurno(int pIdEstacion, String pPosicionesTurno, bool pTieneInternet)
        {

            if (pTieneInternet)
            {
                try
                {
                    String dato1 = DateTime.UtcNow.AddHours(-5).ToString("yyyyMMddHHmmss");
                    token.dato1 = dato1;
                    token.Password = Encriptar(token.UserName + token.dato1 + vlStrKey);
                    wsSkuDroid.AuthHeaderValue = token;
                    var islas = wsSkuDroid.traerIslasTurnoAbierto(pIdEstacion, pPosicionesTurno);
                    String islasString = "";
                    foreach (var isla in islas)
                    {
                        islasString += isla.numeroLocal + ",";

                    }

                    if (islasString.Length > 0)
                    {
                        // Removes the trailing comma, so "1,3," becomes "1,3"; the length check
                        // skips it when no island came back.
                        islasString = islasString.Remove(islasString.Length - 1);
                    }

                    return islasString;
                }
                catch (Exception ex)
                {
                    string mensaje = ex.Message;
                    return "";
                }
            }

            return "";
        }

        /// <summary>
        /// Closes the shift locally with its money and volume totals. When pTieneInternet is true,
        /// it re-reads the latest local shift for the station and attendant and pushes that row on
        /// the calling thread. It returns the local close result.
        /// </summary>
        public int cerrarTuno(int pIdTurnoLocal, decimal pDinero, decimal pVolumen, bool pTieneInternet,
            int pIdEstacion, int pIdIslero, String pListaPosiciones, string pMqttServer, string pMqttUser,
            string pMqttPass, int pNumeroTerminalLocal, string pImei, bool pMqttEsSSL)
        {

            EstacionDA estacionDA = new EstacionDA();
            int vlcierre = estacionDA.cerrarTuno(pIdTurnoLocal, pDinero, pVolumen);
            if (pTieneInternet)
            {
                Turno vlTurno = estacionDA.traerUltimoTurno(pIdEstacion, pIdIslero);
                SincronizadorBL vlSincronizadorBL = new SincronizadorBL(_urlServidorWS, pMqttServer, pMqttUser, pMqttPass,
                   pIdEstacion, pListaPosiciones, pNumeroTerminalLocal, pImei, pMqttEsSSL, false);
                vlSincronizadorBL.sincronizarTurno(vlTurno);
            }
            return vlcierre;
        }

        /// <summary>
        /// Local read of one sale by local id.
        /// </summary>
        public UltimaVenta traerVentaPorId(int pIdVentaLocal)
        {
            EstacionDA estacionDA = new EstacionDA();
            return estacionDA.traerVentaPorId(pIdVentaLocal);
        }

        /// <summary>
        /// Marks a local sale as printed and returns the data layer's result.
        /// </summary>
        public Boolean cambiarEstadoImpreso(int idVentaLocalPOS)
        {
            EstacionDA estacionDA = new EstacionDA();
            return estacionDA.cambiarEstadoImpreso(idVentaLocalPOS);
        }

        /// <summary>
        /// Local read of a sale's payments.
        /// </summary>
        public List<PagoVenta> traerPagosVentaPorId(int pIdVentaLocal)
        {
            EstacionDA estacionDA = new EstacionDA();
            return estacionDA.traerPagosVentaPorId(pIdVentaLocal);
        }

        /// <summary>
        /// Same payments as a DataSet, which is null when the sale has none.
        /// </summary>
        public DataSet traerPagosVentaPorIdAsDataSet(int pIdVentaLocal)
        {
            EstacionDA estacionDA = new EstacionDA();
            List<PagoVenta> lstPagosVenta = estacionDA.traerPagosVentaPorId(pIdVentaLocal);
            DataSet dataSet = CreateDataSet(lstPagosVenta);
            return dataSet;
        }

        /// <summary>
        /// Adds one payment to a local cash sale. The data layer decides how the remaining cash
        /// value is used.
        /// </summary>
        public bool insertarFormaPagoAVentaEfectivo(int pRecibo, decimal pValorAPagar, String pIdFormaPago, decimal pValorRestanteEfectivo)
        {
            EstacionDA estacionDA = new EstacionDA();
            return estacionDA.insertarFormaPagoAVentaEfectivo(pRecibo, pValorAPagar, pIdFormaPago, pValorRestanteEfectivo);
        }

        /// <summary>
        /// Stores a tank height reading locally.
        /// </summary>
        public Boolean insertarAlturaTanque(AlturasTanque pAlturaTanque)
        {
            EstacionDA estacionDA = new EstacionDA();
            return estacionDA.insertarAlturaTanque(pAlturaTanque);
        }

        /// <summary>
        /// Local shift summary for an attendant, returned as an Islero object.
        /// </summary>
        public Islero traerResumenTurno(int pIdIslero)
        {
            EstacionDA estacionDA = new EstacionDA();
            return estacionDA.traerResumenTurno(pIdIslero);
        }

        /// <summary>
        /// Stores a cash deposit (bills and coins) for a local shift.
        /// </summary>
        public void insertarConsignacionTurno(int pIdIdTurnoLocal, decimal pBilletes, decimal pMonedas, int pIdIslero, DateTime pFechaInicioTurno)
        {
            EstacionDA estacionDA = new EstacionDA();
            estacionDA.insertarConsignacionTurno(pIdIdTurnoLocal, pBilletes, pMonedas, pIdIslero, pFechaInicioTurno);
        }

        /// <summary>
        /// Local read of a shift's deposits.
        /// </summary>
        public List<ConsignacionTurno> traerConsignacionesPorTurno(int pIdTurnoLocal)
        {
            EstacionDA estacionDA = new EstacionDA();
            return estacionDA.traerConsignacionesPorTurno(pIdTurnoLocal);
        }

        /// <summary>
        /// Same deposits as a DataSet, null when there are none.
        /// </summary>
        public DataSet traerConsignacionesPorTurnoAsDataSet(int pIdTurnoLocal)
        {
            EstacionDA estacionDA = new EstacionDA();
            List<ConsignacionTurno> lstConsignacionesTurno = estacionDA.traerConsignacionesPorTurno(pIdTurnoLocal);
            DataSet dataSet = CreateDataSet(lstConsignacionesTurno);
            return dataSet;
        }

        /// <summary>
        /// Payments of a shift grouped by the data layer, as a DataSet that is null when empty.
        /// </summary>
        public DataSet traerFormasPagoPorTurnoAsDataSet(int pIdTurnoLocal)
        {
            EstacionDA estacionDA = new EstacionDA();
            List<PagoVenta> lstPagosVenta = estacionDA.traerFormasPagoPorTurno(pIdTurnoLocal);
            DataSet dataSet = CreateDataSet(lstPagosVenta);
            return dataSet;
        }

        /// <summary>
        /// Local read of one schedule by id.
        /// </summary>
        public Programacion traerProgramacion(int pIdProgramacion)
        {
            EstacionDA estacionDA = new EstacionDA();
            return estacionDA.traerProgramacion(pIdProgramacion);
        }

        /// <summary>
        /// Reads a basket sale with its lines and payments from the server. A sale with no lines,
        /// or any failure, returns a blank VentaCanastilla.
        /// </summary>
        public VentaCanastilla traerVentaCanastilla(int pidVentaCanastilla)
        {
            try
            {
                VentaCanastilla ventaCanastilla = new VentaCanastilla();
                String dato1 = DateTime.UtcNow.AddHours(-5).ToString("yyyyMMddHHmmss");
                token.dato1 = dato1;
                token.Password = Encriptar(token.UserName + token.dato1 + vlStrKey);
                wsSkuDroid.AuthHeaderValue = token;
                WSEllaLix.VentaCanastilla vlVentaCanastilla = wsSkuDroid.traerVentaCanastilla(pidVentaCanastilla);
                // A sale without detail lines is returned as a blank object, the same value used
                // on failure, so callers cannot tell the two apart.
                if (vlVentaCanastilla.detalleVentaCanastilla.Length == 0)
                {
                    return new VentaCanastilla();
                }
                ventaCanastilla.idVentaCanastilla = vlVentaCanastilla.idVentaCanastilla;
                ventaCanastilla.recibo = vlVentaCanastilla.recibo;
                ventaCanastilla.prefijo = vlVentaCanastilla.prefijo;
                ventaCanastilla.idEstacion = vlVentaCanastilla.idEstacion;
                ventaCanastilla.fechaVenta = vlVentaCanastilla.fechaVenta;
                ventaCanastilla.NumeroResolucion = vlVentaCanastilla.NumeroResolucion;
                ventaCanastilla.fechaInicioResolucion = vlVentaCanastilla.fechaInicioResolucion;
                ventaCanastilla.fechaFinResolucion = vlVentaCanastilla.fechaFinResolucion;
                ventaCanastilla.rangoInicial = vlVentaCanastilla.rangoInicial;
                ventaCanastilla.rangoFinal = vlVentaCanastilla.rangoFinal;
                ventaCanastilla.nit = vlVentaCanastilla.nit;
                ventaCanastilla.cliente = vlVentaCanastilla.cliente;
                ventaCanastilla.direccionCliente = vlVentaCanastilla.direccionCliente;
                ventaCanastilla.telefonoCliente = vlVentaCanastilla.telefonoCliente;
                ventaCanastilla.valorBruto = vlVentaCanastilla.valorBruto;
                ventaCanastilla.impuesto = vlVentaCanastilla.impuesto;
                ventaCanastilla.descuento = vlVentaCanastilla.descuento;
                ventaCanastilla.valorNeto = vlVentaCanastilla.valorNeto;
                ventaCanastilla.idIslero = vlVentaCanastilla.idIslero;
                ventaCanastilla.fechaInicioTurno = vlVentaCanastilla.fechaInicioTurno;
                ventaCanastilla.fechaInicioTurnoCerrada = vlVentaCanastilla.fechaInicioTurnoCerrada;
                ventaCanastilla.placa = vlVentaCanastilla.placa;
                ventaCanastilla.numeroIslaLocal = vlVentaCanastilla.numeroIslaLocal;
                ventaCanastilla.numeroTerminalLocal = vlVentaCanastilla.numeroTerminalLocal;
                ventaCanastilla.imei = vlVentaCanastilla.imei;
                ventaCanastilla.detalleVentaCanastilla = new List<DetalleVentaCanastilla>();
                for (int i = 0; i < vlVentaCanastilla.detalleVentaCanastilla.Length; i++)
                {
                    DetalleVentaCanastilla vlDetalleVentaCanastilla = new DetalleVentaCanastilla();
                    vlDetalleVentaCanastilla.idDetalleVentaCanastilla = vlVentaCanastilla.detalleVentaCanastilla[i].idDetalleVentaCanastilla;
                    vlDetalleVentaCanastilla.idVentaCanastilla = vlVentaCanastilla.detalleVentaCanastilla[i].idVentaCanastilla;
                    vlDetalleVentaCanastilla.idProductoCanastilla = vlVentaCanastilla.detalleVentaCanastilla[i].idProductoCanastilla;
                    vlDetalleVentaCanastilla.nombreProducto = vlVentaCanastilla.detalleVentaCanastilla[i].nombreProducto;
                    vlDetalleVentaCanastilla.precioUnitario = vlVentaCanastilla.detalleVentaCanastilla[i].precioUnitario;
                    vlDetalleVentaCanastilla.cantidad = vlVentaCanastilla.detalleVentaCanastilla[i].cantidad;
                    vlDetalleVentaCanastilla.impuesto = vlVentaCanastilla.detalleVentaCanastilla[i].impuesto;
                    vlDetalleVentaCanastilla.total = vlVentaCanastilla.detalleVentaCanastilla[i].total;
                    vlDetalleVentaCanastilla.codigoBarras = vlVentaCanastilla.detalleVentaCanastilla[i].codigoBarras;
                    vlDetalleVentaCanastilla.codigoSistema = vlVentaCanastilla.detalleVentaCanastilla[i].codigoSistema;
                    ventaCanastilla.detalleVentaCanastilla.Add(vlDetalleVentaCanastilla);
                }

                ventaCanastilla.pagosVenta = new List<PagoVenta>();

                for (int i = 0; i < vlVentaCanastilla.pagosVenta.Length; i++)
                {
                    PagoVenta pagoVenta = new PagoVenta();
                    // Each payment carries the basket sale id in idVentaLocal, since the fuel-sale
                    // payment model is reused here.
                    pagoVenta.idVentaLocal = vlVentaCanastilla.idVentaCanastilla;
                    pagoVenta.idFormaPago = vlVentaCanastilla.pagosVenta[i].idFormaPago;
                    pagoVenta.referenciaPago = vlVentaCanastilla.pagosVenta[i].referenciaPago;
                    pagoVenta.valor = vlVentaCanastilla.pagosVenta[i].valor;
                    ventaCanastilla.pagosVenta.Add(pagoVenta);
                }


                return ventaCanastilla;

            }
            catch (Exception ex)
            {

                return new VentaCanastilla();
            }
        }

        /// <summary>
        /// Local read of the latest schedules per position for a local shift.
        /// </summary>
        public List<Programacion> traeerUltimasProgramacionesPorPosicion(int pIdTurnoLocal)
        {
            EstacionDA estacionDA = new EstacionDA();
            List<Programacion> lstProgramaciones = estacionDA.traeerUltimasProgramacionesPorPosicion(pIdTurnoLocal);
            return lstProgramaciones;
        }

        /// <summary>
        /// Validates a loyalty customer by document, sending only the document (not its type) to
        /// the server. On any failure it returns false with code 503, a fixed message and null
        /// data.
        /// </summary>
        public Boolean validarClienteFidelizacionLeal(int idEstacion, string vlIdTipoDocumentoFid, string vlDocumentoFid, out string msgError, out int codigoError, out string data)
        {
            try
            {
                String dato1 = DateTime.UtcNow.AddHours(-5).ToString("yyyyMMddHHmmss");
                token.dato1 = dato1;
                token.Password = Encriptar(token.UserName + token.dato1 + vlStrKey);
                wsSkuDroid.AuthHeaderValue = token;
                wsSkuDroid.Timeout = 10000;
                bool resEst = wsSkuDroid.ValidarClienteLeal(idEstacion, vlDocumentoFid, out msgError, out codigoError, out data);

                return resEst;
            }
            catch (Exception ex)
            {
                msgError = "Error realizando la petición al servidor, verifique su conexión e intente de nuevo";
                codigoError = 503;
                data = null;
                return false;
            }
        }

        /// <summary>
        /// Validates a loyalty customer after passing the document through RijndaelSKY.Encriptar.
        /// Confirm from the reply is the result. On an exception the out values mark a
        /// communication error and the name field holds a fixed label.
        /// </summary>
        public Boolean validarClienteFidelizacionQuadator(int pIdEstacion, string pIdTipoDocumento, String pDocumento,
            out string retError, out string retNombreCliente, out Boolean retErrorComunicacion)
        {
            try
            {
                RijndaelSKY rijndael = new RijndaelSKY();
                pDocumento = rijndael.Encriptar(pDocumento);
                RespuestaValidarClienteFidelidadQuadator vlRespuestaValidarClienteFidelidadQuadator;
                String dato1 = DateTime.UtcNow.AddHours(-5).ToString("yyyyMMddHHmmss");
                token.dato1 = dato1;
                token.Password = Encriptar(token.UserName + token.dato1 + vlStrKey);
                wsSkuDroid.AuthHeaderValue = token;
                wsSkuDroid.Timeout = 10000;
                vlRespuestaValidarClienteFidelidadQuadator = wsSkuDroid.ValidarClienteFidelizacion(pIdEstacion, pIdTipoDocumento, pDocumento);
                retError = vlRespuestaValidarClienteFidelidadQuadator.mensajePer;
                retNombreCliente = vlRespuestaValidarClienteFidelidadQuadator.nombreCliente;
                retErrorComunicacion = vlRespuestaValidarClienteFidelidadQuadator.errorComunicacion;
                return vlRespuestaValidarClienteFidelidadQuadator.Confirm;
            }
            catch (Exception ex)
            {
                retError = "Problemas de comunicación";
                retNombreCliente = "SKY";
                retErrorComunicacion = true;
                return false;
            }
        }

        /// <summary>
        /// Validates a points-program customer with an encrypted document. Success requires both no
        /// communication error and an empty errorCode. Only then are the accrual and redemption
        /// flags and the point figures copied.
        /// </summary>
        public Boolean validarClienteFidelizacionPuntosColombia(int pIdEstacion, string pIdTipoDocumento, String pDocumento,
            out string retError, out string retNombreCliente, out Boolean retErrorComunicacion, out Boolean acumula,
            out Boolean redime, out decimal pointsValueInMoney, out decimal pointsAmount, out decimal expiringPoints, out DateTime expirationDate)
        {
            try
            {
                RijndaelSKY rijndael = new RijndaelSKY();
                pDocumento = rijndael.Encriptar(pDocumento);
                RespuestaValidarClientePuntosColombia respuestaValidarClientePuntosColombia;
                String dato1 = DateTime.UtcNow.AddHours(-5).ToString("yyyyMMddHHmmss");
                token.dato1 = dato1;
                token.Password = Encriptar(token.UserName + token.dato1 + vlStrKey);
                wsSkuDroid.AuthHeaderValue = token;
                wsSkuDroid.Timeout = 10000;
                respuestaValidarClientePuntosColombia = wsSkuDroid.ValidarClienteFidelizacionPuntosColombia(pIdEstacion, pIdTipoDocumento, pDocumento);
                if (!respuestaValidarClientePuntosColombia.errorComunicacion && respuestaValidarClientePuntosColombia.errorCode == "")
                {
                    retError = "";
                    retNombreCliente = "Cliente identificado";
                    acumula = respuestaValidarClientePuntosColombia.allowAccrual;
                    redime = respuestaValidarClientePuntosColombia.allowRedemption;
                    retErrorComunicacion = respuestaValidarClientePuntosColombia.errorComunicacion;
                    pointsValueInMoney = Convert.ToDecimal(respuestaValidarClientePuntosColombia.pointsValueInMoney);
                    pointsAmount = Convert.ToDecimal(respuestaValidarClientePuntosColombia.pointsAmount);
                    expiringPoints = Convert.ToDecimal(respuestaValidarClientePuntosColombia.expiringPoints);
                    expirationDate = respuestaValidarClientePuntosColombia.expirationDate;
                    return true;
                }
                else
                {
                    retError = respuestaValidarClientePuntosColombia.errorMsg;
                    retNombreCliente = "";
                    acumula = false;
                    redime = false;
                    retErrorComunicacion = respuestaValidarClientePuntosColombia.errorComunicacion;
                    pointsValueInMoney = 0;
                    pointsAmount = 0;
                    expiringPoints = 0;
                    // On rejection and on exception, all amounts are 0, both flags are false, and
                    // the expiration date is the current UTC-5 time.
                    expirationDate = DateTime.UtcNow.AddHours(-5);
                    return false;
                }
            }
            catch (Exception ex)
            {
                retError = "Problemas de comunicación";
                retNombreCliente = "SKY";
                acumula = false;
                redime = false;
                retErrorComunicacion = true;
                pointsValueInMoney = 0;
                pointsAmount = 0;
                expiringPoints = 0;
                expirationDate = DateTime.UtcNow.AddHours(-5);
                return false;
            }
        }

        /// <summary>
        /// Validates a loyalty customer with an encrypted document. Success needs the success flag
        /// and a non-empty name, and the returned name is first and last name joined by a space.
        /// </summary>
        public bool validarClienteFidelizacionCampeon(int pIdEstacion, string pIdTipoDocumento, string pDocumento, out string retError, out string retNombreCliente, out int retPuntaje, out bool retErrorComunicacion)
        {
            try
            {
                RijndaelSKY rijndael = new RijndaelSKY();
                pDocumento = rijndael.Encriptar(pDocumento);
                RespuestaValidarClienteCampeon vlRespuestaValidarClienteCampeon;
                String dato1 = DateTime.UtcNow.AddHours(-5).ToString("yyyyMMddHHmmss");
                token.dato1 = dato1;
                token.Password = Encriptar(token.UserName + token.dato1 + vlStrKey);
                wsSkuDroid.AuthHeaderValue = token;
                wsSkuDroid.Timeout = 10000;
                vlRespuestaValidarClienteCampeon = wsSkuDroid.ValidarClienteFidelizacionCampeon(pIdEstacion, pIdTipoDocumento, pDocumento);
                if (vlRespuestaValidarClienteCampeon.success && vlRespuestaValidarClienteCampeon.clienteNombre != "" && vlRespuestaValidarClienteCampeon.clienteNombre != null)
                {
                    retError = "";
                    retNombreCliente = vlRespuestaValidarClienteCampeon.clienteNombre + " " + vlRespuestaValidarClienteCampeon.clienteApellido;
                    retErrorComunicacion = vlRespuestaValidarClienteCampeon.errorComunicacion;
                    // puntosdisponibles is parsed as an integer. Text such as "12.5" or an empty
                    // value throws and ends in the catch, which reports a communication problem.
                    retPuntaje = Int32.Parse(vlRespuestaValidarClienteCampeon.puntosdisponibles);
                    return true;
                }
                else if (!vlRespuestaValidarClienteCampeon.errorComunicacion)
                {
                    // When the server was reached but refused, its message is returned with a
                    // fixed name label. The next branch does the same for a reported communication
                    // error with a different label.
                    retError = vlRespuestaValidarClienteCampeon.message;
                    retNombreCliente = "Error en la operación";
                    retErrorComunicacion = vlRespuestaValidarClienteCampeon.errorComunicacion;
                    retPuntaje = 0;
                    return false;
                }
                else
                {
                    retError = vlRespuestaValidarClienteCampeon.message;
                    retNombreCliente = "Error de comuninicación";
                    retErrorComunicacion = vlRespuestaValidarClienteCampeon.errorComunicacion;
                    retPuntaje = 0;
                    return false;
                }
            }
            catch (Exception ex)
            {
                retError = "Problemas de comunicación";
                retNombreCliente = "SKY";
                retErrorComunicacion = true;
                retPuntaje = 0;
                return false;
            }
        }

        /// <summary>
        /// Sends a sale and its payments for loyalty redemption. Document and PIN are passed
        /// through RijndaelSKY.Encriptar, and the timeout becomes 25000 ms. Confirm and mensajePer
        /// from the reply are returned; any failure gives false with a fixed message.
        /// </summary>
        public Boolean redimirVentaLifeMiles(Venta pVenta, List<PagoVenta> pPagosVenta, String pTipoDocumento, string pDocumento,
            string pPin, out string retError)
        {
            RijndaelSKY rijndael = new RijndaelSKY();
            pDocumento = rijndael.Encriptar(pDocumento);
            pPin = rijndael.Encriptar(pPin);
            WSEllaLix.Venta vlVentaWeb = new WSEllaLix.Venta();
            vlVentaWeb.idVentaLocal = pVenta.idVentaLocal;
            vlVentaWeb.idEstacion = pVenta.idEstacion;
            vlVentaWeb.fechaInicial = pVenta.fechaInicial;
            vlVentaWeb.fechaFinal = pVenta.fechaFinal;
            vlVentaWeb.volumen = pVenta.volumen;
            vlVentaWeb.dinero = pVenta.dinero;
            vlVentaWeb.precio = pVenta.precio;
            vlVentaWeb.idPosicion = pVenta.idPosicion;
            vlVentaWeb.numeroPosicionLocal = pVenta.numeroPosicionLocal;
            vlVentaWeb.idGrado = pVenta.idGrado;
            vlVentaWeb.numeroGradoLocal = pVenta.numeroGradoLocal;
            vlVentaWeb.idTurnoLocal = pVenta.idTurnoLocal;
            vlVentaWeb.fechaInicioTurno = pVenta.fechaInicioTurno;
            vlVentaWeb.fechaInicioTurnoCerrada = pVenta.fechaInicioTurnoCerrada;
            vlVentaWeb.idTipoTransaccion = pVenta.idTipoTransaccion;
            vlVentaWeb.identificadorWeb = pVenta.identificadorWeb;
            vlVentaWeb.placa = pVenta.placa;
            vlVentaWeb.volumenInicial = pVenta.volumenInicial;
            vlVentaWeb.volumenFinal = pVenta.volumenFinal;
            vlVentaWeb.dineroInicial = pVenta.dineroInicial;
            vlVentaWeb.dineroFinal = pVenta.dineroFinal;
            vlVentaWeb.idDispensador = pVenta.idDispensador;
            vlVentaWeb.idIslero = pVenta.idIslero;
            vlVentaWeb.sincronizada = pVenta.sincronizada;
            vlVentaWeb.numeroAutorizacionOnLine = pVenta.numeroAutorizacionOnLine;
            vlVentaWeb.kilometraje = pVenta.kilometraje;
            vlVentaWeb.valorDescuentoCalculado = pVenta.valorDescuentoCalculado;
            vlVentaWeb.idTipoIdentificador = pVenta.idTipoIdentificador;
            // Only form of payment, value and reference are copied for each payment, in the same
            // order as the list.
            WSEllaLix.PagoVenta[] vlPagosVentaWeb = new WSEllaLix.PagoVenta[pPagosVenta.Count];

            for (int i = 0; i < pPagosVenta.Count; i++)
            {
                vlPagosVentaWeb[i] = new WSEllaLix.PagoVenta();
                vlPagosVentaWeb[i].idFormaPago = pPagosVenta[i].idFormaPago;
                vlPagosVentaWeb[i].valor = pPagosVenta[i].valor;
                vlPagosVentaWeb[i].referenciaPago = pPagosVenta[i].referenciaPago;
            }
            vlVentaWeb.pagosVenta = vlPagosVentaWeb;
            try
            {
                wsSkuDroid.Timeout = 25000;
                String dato1 = DateTime.UtcNow.AddHours(-5).ToString("yyyyMMddHHmmss");
                token.dato1 = dato1;
                token.Password = Encriptar(token.UserName + token.dato1 + vlStrKey);
                wsSkuDroid.AuthHeaderValue = token;
                var RespuestaRedimirQuadator = wsSkuDroid.RedimirVentaLifeMiles(vlVentaWeb, pTipoDocumento, pDocumento, pPin);
                retError = RespuestaRedimirQuadator.mensajePer;
                return RespuestaRedimirQuadator.Confirm;

            }
            catch (Exception ex)
            {
                retError = "Ocurrio un problema en la comunicación, consulte nuevamente la venta.";
                return false;
            }
        }

        /// <summary>
        /// Sends a sale and its payments to claim a voucher, with a 15000 ms timeout. The reply's
        /// message is returned through retError; a failure gives false and a fixed text.
        /// </summary>
        public Boolean ReclamarVoucher(Venta pVenta, List<PagoVenta> pPagosVenta, out string retError)
        {
            WSEllaLix.Venta vlVentaWeb = new WSEllaLix.Venta();
            vlVentaWeb.idVentaLocal = pVenta.idVentaLocal;
            vlVentaWeb.idEstacion = pVenta.idEstacion;
            vlVentaWeb.fechaInicial = pVenta.fechaInicial;
            vlVentaWeb.fechaFinal = pVenta.fechaFinal;
            vlVentaWeb.volumen = pVenta.volumen;
            vlVentaWeb.dinero = pVenta.dinero;
            vlVentaWeb.precio = pVenta.precio;
            vlVentaWeb.idPosicion = pVenta.idPosicion;
            vlVentaWeb.numeroPosicionLocal = pVenta.numeroPosicionLocal;
            vlVentaWeb.idGrado = pVenta.idGrado;
            vlVentaWeb.numeroGradoLocal = pVenta.numeroGradoLocal;
            vlVentaWeb.idTurnoLocal = pVenta.idTurnoLocal;
            vlVentaWeb.fechaInicioTurno = pVenta.fechaInicioTurno;
            vlVentaWeb.fechaInicioTurnoCerrada = pVenta.fechaInicioTurnoCerrada;
            vlVentaWeb.idTipoTransaccion = pVenta.idTipoTransaccion;
            vlVentaWeb.identificadorWeb = pVenta.identificadorWeb;
            vlVentaWeb.placa = pVenta.placa;
            vlVentaWeb.volumenInicial = pVenta.volumenInicial;
            vlVentaWeb.volumenFinal = pVenta.volumenFinal;
            vlVentaWeb.dineroInicial = pVenta.dineroInicial;
            vlVentaWeb.dineroFinal = pVenta.dineroFinal;
            vlVentaWeb.idDispensador = pVenta.idDispensador;
            vlVentaWeb.idIslero = pVenta.idIslero;
            vlVentaWeb.sincronizada = pVenta.sincronizada;
            vlVentaWeb.numeroAutorizacionOnLine = pVenta.numeroAutorizacionOnLine;
            vlVentaWeb.kilometraje = pVenta.kilometraje;
            vlVentaWeb.valorDescuentoCalculado = pVenta.valorDescuentoCalculado;
            vlVentaWeb.idTipoIdentificador = pVenta.idTipoIdentificador;
            WSEllaLix.PagoVenta[] vlPagosVentaWeb = new WSEllaLix.PagoVenta[pPagosVenta.Count];

            for (int i = 0; i < pPagosVenta.Count; i++)
            {
                vlPagosVentaWeb[i] = new WSEllaLix.PagoVenta();
                vlPagosVentaWeb[i].idFormaPago = pPagosVenta[i].idFormaPago;
                vlPagosVentaWeb[i].valor = pPagosVenta[i].valor;
                vlPagosVentaWeb[i].referenciaPago = pPagosVenta[i].referenciaPago;
            }
            vlVentaWeb.pagosVenta = vlPagosVentaWeb;
            try
            {
                String dato1 = DateTime.UtcNow.AddHours(-5).ToString("yyyyMMddHHmmss");
                token.dato1 = dato1;
                token.Password = Encriptar(token.UserName + token.dato1 + vlStrKey);
                wsSkuDroid.AuthHeaderValue = token;
                wsSkuDroid.Timeout = 15000;
                var RespuestaRedimirQuadator = wsSkuDroid.ReclamarVoucher(vlVentaWeb);
                retError = RespuestaRedimirQuadator.mensajePer;
                return RespuestaRedimirQuadator.Confirm;

            }
            catch (Exception ex)
            {
                retError = "Problemas de comunicación";
                return false;
            }
        }

        /// <summary>
        /// Registers a card-paid sale on the server with the transaction id, the response id and
        /// the raw response data. Timeout is 25000 ms. Returns the server's boolean, or false on
        /// any failure.
        /// </summary>
        public Boolean insertarVentaCredibanco(Venta pVenta, List<PagoVenta> pPagosVenta,
                                           String pIdTransaccion,
                                           String pIdRespuestaTransaccion,
                                           String pDataRespuesta)
        {

            var retorno = false;
            WSEllaLix.Venta vlVentaWeb = new WSEllaLix.Venta();
            vlVentaWeb.idVentaLocal = pVenta.idVentaLocal;
            vlVentaWeb.idEstacion = pVenta.idEstacion;
            vlVentaWeb.fechaInicial = pVenta.fechaInicial;
            vlVentaWeb.fechaFinal = pVenta.fechaFinal;
            vlVentaWeb.volumen = pVenta.volumen;
            vlVentaWeb.dinero = pVenta.dinero;
            vlVentaWeb.precio = pVenta.precio;
            vlVentaWeb.idPosicion = pVenta.idPosicion;
            vlVentaWeb.numeroPosicionLocal = pVenta.numeroPosicionLocal;
            vlVentaWeb.idGrado = pVenta.idGrado;
            vlVentaWeb.numeroGradoLocal = pVenta.numeroGradoLocal;
            vlVentaWeb.idTurnoLocal = pVenta.idTurnoLocal;
            vlVentaWeb.fechaInicioTurno = pVenta.fechaInicioTurno;
            vlVentaWeb.fechaInicioTurnoCerrada = pVenta.fechaInicioTurnoCerrada;
            vlVentaWeb.idTipoTransaccion = pVenta.idTipoTransaccion;
            vlVentaWeb.identificadorWeb = pVenta.identificadorWeb;
            vlVentaWeb.placa = pVenta.placa;
            vlVentaWeb.volumenInicial = pVenta.volumenInicial;
            vlVentaWeb.volumenFinal = pVenta.volumenFinal;
            vlVentaWeb.dineroInicial = pVenta.dineroInicial;
            vlVentaWeb.dineroFinal = pVenta.dineroFinal;
            vlVentaWeb.idDispensador = pVenta.idDispensador;
            vlVentaWeb.idIslero = pVenta.idIslero;
            vlVentaWeb.sincronizada = pVenta.sincronizada;
            vlVentaWeb.numeroAutorizacionOnLine = pVenta.numeroAutorizacionOnLine;
            vlVentaWeb.kilometraje = pVenta.kilometraje;
            vlVentaWeb.valorDescuentoCalculado = pVenta.valorDescuentoCalculado;
            vlVentaWeb.idTipoIdentificador = pVenta.idTipoIdentificador;
            WSEllaLix.PagoVenta[] vlPagosVentaWeb = new WSEllaLix.PagoVenta[pPagosVenta.Count];
            for (int i = 0; i < pPagosVenta.Count; i++)
            {
                vlPagosVentaWeb[i] = new WSEllaLix.PagoVenta();
                vlPagosVentaWeb[i].idFormaPago = pPagosVenta[i].idFormaPago;
                vlPagosVentaWeb[i].valor = pPagosVenta[i].valor;
                vlPagosVentaWeb[i].referenciaPago = pPagosVenta[i].referenciaPago;
            }
            vlVentaWeb.pagosVenta = vlPagosVentaWeb;
            try
            {
                wsSkuDroid.Timeout = 25000;
                String dato1 = DateTime.UtcNow.AddHours(-5).ToString("yyyyMMddHHmmss");
                token.dato1 = dato1;
                token.Password = Encriptar(token.UserName + token.dato1 + vlStrKey);
                wsSkuDroid.AuthHeaderValue = token;
                retorno = wsSkuDroid.insertarVentaCredibanco(vlVentaWeb, pIdTransaccion, pIdRespuestaTransaccion, pDataRespuesta);
                return retorno;

            }
            catch (Exception ex)
            {
                String retError = "Ocurrio un problema en la comunicación, consulte nuevamente la venta.";
                return false;
            }
        }

        /// <summary>
        /// Redeems points on a sale. The PIN goes through RijndaelSKY.Encriptar, while the
        /// program's document type and number come from pVenta instead of parameters.
        /// pPuntosRedimidos starts at 0 so it is set on every path.
        /// </summary>
        public Boolean redimirVentaPNCOL(Venta pVenta, List<PagoVenta> pPagosVenta, string pPin, out string retError, out int pPuntosRedimidos)
        {
            pPuntosRedimidos = 0;
            RijndaelSKY rijndael = new RijndaelSKY();
            pPin = rijndael.Encriptar(pPin);
            WSEllaLix.Venta vlVentaWeb = new WSEllaLix.Venta();
            vlVentaWeb.idVentaLocal = pVenta.idVentaLocal;
            vlVentaWeb.idEstacion = pVenta.idEstacion;
            vlVentaWeb.fechaInicial = pVenta.fechaInicial;
            vlVentaWeb.fechaFinal = pVenta.fechaFinal;
            vlVentaWeb.volumen = pVenta.volumen;
            vlVentaWeb.dinero = pVenta.dinero;
            vlVentaWeb.precio = pVenta.precio;
            vlVentaWeb.idPosicion = pVenta.idPosicion;
            vlVentaWeb.numeroPosicionLocal = pVenta.numeroPosicionLocal;
            vlVentaWeb.idGrado = pVenta.idGrado;
            vlVentaWeb.numeroGradoLocal = pVenta.numeroGradoLocal;
            vlVentaWeb.idTurnoLocal = pVenta.idTurnoLocal;
            vlVentaWeb.fechaInicioTurno = pVenta.fechaInicioTurno;
            vlVentaWeb.fechaInicioTurnoCerrada = pVenta.fechaInicioTurnoCerrada;
            vlVentaWeb.idTipoTransaccion = pVenta.idTipoTransaccion;
            vlVentaWeb.identificadorWeb = pVenta.identificadorWeb;
            vlVentaWeb.placa = pVenta.placa;
            vlVentaWeb.volumenInicial = pVenta.volumenInicial;
            vlVentaWeb.volumenFinal = pVenta.volumenFinal;
            vlVentaWeb.dineroInicial = pVenta.dineroInicial;
            vlVentaWeb.dineroFinal = pVenta.dineroFinal;
            vlVentaWeb.idDispensador = pVenta.idDispensador;
            vlVentaWeb.idIslero = pVenta.idIslero;
            vlVentaWeb.sincronizada = pVenta.sincronizada;
            vlVentaWeb.numeroAutorizacionOnLine = pVenta.numeroAutorizacionOnLine;
            vlVentaWeb.kilometraje = pVenta.kilometraje;
            vlVentaWeb.valorDescuentoCalculado = pVenta.valorDescuentoCalculado;
            vlVentaWeb.idTipoIdentificador = pVenta.idTipoIdentificador;
            WSEllaLix.PagoVenta[] vlPagosVentaWeb = new WSEllaLix.PagoVenta[pPagosVenta.Count];

            for (int i = 0; i < pPagosVenta.Count; i++)
            {
                vlPagosVentaWeb[i] = new WSEllaLix.PagoVenta();
                vlPagosVentaWeb[i].idFormaPago = pPagosVenta[i].idFormaPago;
                vlPagosVentaWeb[i].valor = pPagosVenta[i].valor;
                vlPagosVentaWeb[i].referenciaPago = pPagosVenta[i].referenciaPago;
            }
            vlVentaWeb.pagosVenta = vlPagosVentaWeb;

            try
            {
                wsSkuDroid.Timeout = 25000;
                String dato1 = DateTime.UtcNow.AddHours(-5).ToString("yyyyMMddHHmmss");
                token.dato1 = dato1;
                token.Password = Encriptar(token.UserName + token.dato1 + vlStrKey);
                wsSkuDroid.AuthHeaderValue = token;
                // The redeemed points are read only here, so a failed call leaves pPuntosRedimidos
                // at the 0 assigned at the top.
                var RespuestaRedimirQuadator = wsSkuDroid.RedimirVentaPuntosColombia(vlVentaWeb, pVenta.idTipoIdentificacionFidelidad, pVenta.identificacionFidelidad, pPin);
                pPuntosRedimidos = RespuestaRedimirQuadator.PuntosRedimidos;
                retError = RespuestaRedimirQuadator.mensajePer;
                return RespuestaRedimirQuadator.Confirm;

            }
            catch (Exception ex)
            {
                retError = "Ocurrio un problema en la comunicación, consulte nuevamente la venta.";
                return false;
            }
        }

        /// <summary>
        /// Asks the server to send a PIN for a document by the given method, with a 15000 ms
        /// timeout. The document is not encrypted here, unlike the redemption calls; any failure
        /// returns false.
        /// </summary>
        public Boolean solicitarPinPNCOL(String pTipoDocumento, String pDocumento, String pMetodo)
        {
            try
            {

                wsSkuDroid.Timeout = 15000;
                bool result;
                String dato1 = DateTime.UtcNow.AddHours(-5).ToString("yyyyMMddHHmmss");
                token.dato1 = dato1;
                token.Password = Encriptar(token.UserName + token.dato1 + vlStrKey);
                wsSkuDroid.AuthHeaderValue = token;
                result = wsSkuDroid.SolicitarPIN(pTipoDocumento, pDocumento, pMetodo);
                return result;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Stores several payments on a local cash sale, then runs a full synchronization on the
        /// calling thread without ecotest. It returns the local insert result even if
        /// synchronization fails.
        /// </summary>
        public bool insertarVariasFormasPagoAVentaEfectivo(Venta pVenta, List<PagoVenta> pPagosVenta, string pIpWebService)
        {
            EstacionDA estacionDA = new EstacionDA();

            bool resultado = estacionDA.insertarVariasFormasPagosAVentaEfectivo(pVenta, pPagosVenta);
            SincronizadorBL vlSincronizadorBL = new SincronizadorBL(_urlServidorWS, "", "", "", 0, "", 0, "", false, false);
            vlSincronizadorBL.iniciaSincronizacion(false, "", pIpWebService);

            return resultado;
        }

        /// <summary>
        /// Sends a basket sale's payments to the server with a 10000 ms timeout. There is no try,
        /// so failures throw to the caller.
        /// </summary>
        public Boolean insertarVariasFormasPagoAVentaCanastillaEfectivo(VentaCanastilla pVentaCanastilla)
        {
            bool vlrespuesta;

            String dato1 = DateTime.UtcNow.AddHours(-5).ToString("yyyyMMddHHmmss");
            token.dato1 = dato1;
            token.Password = Encriptar(token.UserName + token.dato1 + vlStrKey);
            wsSkuDroid.AuthHeaderValue = token;
            wsSkuDroid.Timeout = 10000;
            WSEllaLix.VentaCanastilla vlventacanastilla = new WSEllaLix.VentaCanastilla();
            vlventacanastilla.idVentaCanastilla = pVentaCanastilla.idVentaCanastilla;
            vlventacanastilla.recibo = pVentaCanastilla.recibo;
            vlventacanastilla.prefijo = pVentaCanastilla.prefijo;
            vlventacanastilla.idEstacion = pVentaCanastilla.idEstacion;
            vlventacanastilla.fechaVenta = pVentaCanastilla.fechaVenta;
            vlventacanastilla.NumeroResolucion = pVentaCanastilla.NumeroResolucion;
            vlventacanastilla.fechaInicioResolucion = pVentaCanastilla.fechaInicioResolucion;
            vlventacanastilla.fechaFinResolucion = pVentaCanastilla.fechaFinResolucion;
            vlventacanastilla.rangoInicial = pVentaCanastilla.rangoInicial;
            vlventacanastilla.rangoFinal = pVentaCanastilla.rangoFinal;
            vlventacanastilla.nit = pVentaCanastilla.nit;
            vlventacanastilla.cliente = pVentaCanastilla.cliente;
            vlventacanastilla.valorBruto = pVentaCanastilla.valorBruto;
            vlventacanastilla.impuesto = pVentaCanastilla.impuesto;
            vlventacanastilla.descuento = pVentaCanastilla.descuento;
            vlventacanastilla.valorNeto = pVentaCanastilla.valorNeto;
            vlventacanastilla.idIslero = pVentaCanastilla.idIslero;
            vlventacanastilla.fechaInicioTurno = pVentaCanastilla.fechaInicioTurno;
            vlventacanastilla.fechaInicioTurnoCerrada = pVentaCanastilla.fechaInicioTurnoCerrada;
            vlventacanastilla.pagosVenta = new WSEllaLix.PagoVenta[pVentaCanastilla.pagosVenta.Count];
            for (int i = 0; i < pVentaCanastilla.pagosVenta.Count; i++)
            {
                vlventacanastilla.pagosVenta[i] = new WSEllaLix.PagoVenta();
                vlventacanastilla.pagosVenta[i].idFormaPago = pVentaCanastilla.pagosVenta[i].idFormaPago;
                vlventacanastilla.pagosVenta[i].referenciaPago = pVentaCanastilla.pagosVenta[i].referenciaPago;
                vlventacanastilla.pagosVenta[i].valor = pVentaCanastilla.pagosVenta[i].valor;
            }

            // The header is rebuilt again after the mapping, so the timestamp sent is taken just
            // before the call.
            dato1 = DateTime.UtcNow.AddHours(-5).ToString("yyyyMMddHHmmss");
            token.dato1 = dato1;
            token.Password = Encriptar(token.UserName + token.dato1 + vlStrKey);
            wsSkuDroid.AuthHeaderValue = token;

            vlrespuesta = wsSkuDroid.insertarPagosVentaCanastilla(vlventacanastilla);
            return vlrespuesta;
        }

        /// <summary>
        /// Validates a voucher document and its value with the server. The document is encrypted
        /// first, and a failure gives false with a fixed message.
        /// </summary>
        public bool validarVoucherLifeMiles(int pIdEstacion, String pDocumento, decimal pValorDocumento, out string retError)
        {
            WSEllaLix.RespuestaRedimirQuadator vlRespuestaIregistrarDocLM;
            try
            {
                RijndaelSKY rijndael = new RijndaelSKY();
                pDocumento = rijndael.Encriptar(pDocumento);
                String dato1 = DateTime.UtcNow.AddHours(-5).ToString("yyyyMMddHHmmss");
                token.dato1 = dato1;
                token.Password = Encriptar(token.UserName + token.dato1 + vlStrKey);
                wsSkuDroid.AuthHeaderValue = token;
                wsSkuDroid.Timeout = 10000;
                vlRespuestaIregistrarDocLM = wsSkuDroid.ValidarVoucherLM(pIdEstacion, pDocumento, pValorDocumento);
                retError = vlRespuestaIregistrarDocLM.mensajePer;
                return vlRespuestaIregistrarDocLM.Confirm;
            }
            catch (Exception ex)
            {
                retError = "Problemas de comunicación";
                return false;
            }
        }

        /// <summary>
        /// Stores redeemed points on a local sale found by receipt and station; any exception gives
        /// false.
        /// </summary>
        public bool actualizarPuntosRedimidos(int pRecibo, int pIdEstacion, int pPuntosRedimidos)
        {
            EstacionDA estacionDA = new EstacionDA();
            try
            {
                return estacionDA.actualizarPuntosRedimidos(pRecibo, pIdEstacion, pPuntosRedimidos);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Sends only receipt, station, plate and mileage to the server. The receipt number travels
        /// in the idVentaLocal field. Returns false on any failure.
        /// </summary>
        public bool insertarInformacionAdicionalVenta(Venta pVenta)
        {
            try
            {
                bool valorEditado;
                WSEllaLix.Venta vlVentaWeb = new WSEllaLix.Venta();
                vlVentaWeb.idVentaLocal = pVenta.recibo;
                vlVentaWeb.idEstacion = pVenta.idEstacion;
                vlVentaWeb.placa = pVenta.placa;
                vlVentaWeb.kilometraje = pVenta.kilometraje;
                String dato1 = DateTime.UtcNow.AddHours(-5).ToString("yyyyMMddHHmmss");
                token.dato1 = dato1;
                token.Password = Encriptar(token.UserName + token.dato1 + vlStrKey);
                wsSkuDroid.AuthHeaderValue = token;
                wsSkuDroid.Timeout = 10000;
                valorEditado = wsSkuDroid.insertarInformacionAdicionalVenta(vlVentaWeb);
                return valorEditado;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Local read of stored external-device sales for a shift start and attendant.
        /// </summary>
        public List<VentaObdarix> TraerVentasObdarixTodas(DateTime pFechaInicioTurno, int pIdIslero)
        {
            EstacionDA estacionDA = new EstacionDA();
            List<VentaObdarix> lstVentas = estacionDA.TraerVentaObdarixTodas(pFechaInicioTurno, pIdIslero);
            return lstVentas;

        }

        /// <summary>
        /// Stores one external-device sale locally and returns the data layer's id or code.
        /// </summary>
        public int InsertarVentaObdarix(VentaObdarix pVenta)
        {
            EstacionDA estacionDA = new EstacionDA();
            return estacionDA.insertarVentaObdarix(pVenta);
        }

        /// <summary>
        /// Marks a stored external-device sale as a copy.
        /// </summary>
        public void ActualizarEsCopiaVentaObdarix(int pIdObdarixLocal)
        {
            EstacionDA estacionDA = new EstacionDA();
            estacionDA.ActualizarEsCopiaVentaObdarix(pIdObdarixLocal);
        }

        /// <summary>
        /// Requests a payment token for the station with a 15000 ms timeout. An empty string means
        /// the request failed.
        /// </summary>
        public string solicitarToken(int pIdEstacion)
        {
            try
            {
                wsSkuDroid.Timeout = 15000;
                String tokenCredibanco;
                String dato1 = DateTime.UtcNow.AddHours(-5).ToString("yyyyMMddHHmmss");
                token.dato1 = dato1;
                token.Password = Encriptar(token.UserName + token.dato1 + vlStrKey);
                wsSkuDroid.AuthHeaderValue = token;
                tokenCredibanco = wsSkuDroid.SolicitarTokenCredibanco(pIdEstacion);
                return tokenCredibanco;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Sends a basket purchase with transaction data for card payment, with data and token
        /// encrypted first. Payments are read from the basket sale itself. An empty string means
        /// failure.
        /// </summary>
        public string crearTransaccionCompraCanastilla(int idEstacion, String idTransaccion, String data, String ptoken, String sobreescribir,
             VentaCanastilla pVentaCanastilla, List<PagoVenta> pPagosVenta)
        {
            try
            {
                wsSkuDroid.Timeout = 15000;
                String respuesta;
                String dato1 = DateTime.UtcNow.AddHours(-5).ToString("yyyyMMddHHmmss");
                token.dato1 = dato1;
                token.Password = Encriptar(token.UserName + token.dato1 + vlStrKey);
                wsSkuDroid.AuthHeaderValue = token;
                RijndaelSKY rijndael = new RijndaelSKY();
                data = rijndael.Encriptar(data);
                ptoken = rijndael.Encriptar(ptoken);
                WSEllaLix.VentaCanastilla vlventacanastilla = new WSEllaLix.VentaCanastilla();
                vlventacanastilla.idVentaCanastilla = pVentaCanastilla.idVentaCanastilla;
                vlventacanastilla.recibo = pVentaCanastilla.recibo;
                vlventacanastilla.prefijo = pVentaCanastilla.prefijo;
                vlventacanastilla.idEstacion = pVentaCanastilla.idEstacion;
                vlventacanastilla.fechaVenta = pVentaCanastilla.fechaVenta;
                vlventacanastilla.NumeroResolucion = pVentaCanastilla.NumeroResolucion;
                vlventacanastilla.fechaInicioResolucion = pVentaCanastilla.fechaInicioResolucion;
                vlventacanastilla.fechaFinResolucion = pVentaCanastilla.fechaFinResolucion;
                vlventacanastilla.rangoInicial = pVentaCanastilla.rangoInicial;
                vlventacanastilla.rangoFinal = pVentaCanastilla.rangoFinal;
                vlventacanastilla.nit = pVentaCanastilla.nit;
                vlventacanastilla.cliente = pVentaCanastilla.cliente;
                vlventacanastilla.valorBruto = pVentaCanastilla.valorBruto;
                vlventacanastilla.impuesto = pVentaCanastilla.impuesto;
                vlventacanastilla.descuento = pVentaCanastilla.descuento;
                vlventacanastilla.valorNeto = pVentaCanastilla.valorNeto;
                vlventacanastilla.idIslero = pVentaCanastilla.idIslero;
                vlventacanastilla.fechaInicioTurno = pVentaCanastilla.fechaInicioTurno;
                vlventacanastilla.fechaInicioTurnoCerrada = pVentaCanastilla.fechaInicioTurnoCerrada;
                vlventacanastilla.pagosVenta = new WSEllaLix.PagoVenta[pVentaCanastilla.pagosVenta.Count];
                // Each payment is copied into two parallel arrays of equal length with the same
                // values: pagosVenta and pagoVentaCanastilla.
                vlventacanastilla.pagoVentaCanastilla = new PagoVentaCanastilla[pVentaCanastilla.pagosVenta.Count];

                for (int i = 0; i < pVentaCanastilla.pagosVenta.Count; i++)
                {
                    vlventacanastilla.pagosVenta[i] = new WSEllaLix.PagoVenta();
                    vlventacanastilla.pagosVenta[i].idFormaPago = pVentaCanastilla.pagosVenta[i].idFormaPago;
                    vlventacanastilla.pagosVenta[i].referenciaPago = pVentaCanastilla.pagosVenta[i].referenciaPago;
                    vlventacanastilla.pagosVenta[i].valor = pVentaCanastilla.pagosVenta[i].valor;
                    vlventacanastilla.pagoVentaCanastilla[i] = new PagoVentaCanastilla();
                    vlventacanastilla.pagoVentaCanastilla[i].IdFormaPago = pVentaCanastilla.pagosVenta[i].idFormaPago;
                    vlventacanastilla.pagoVentaCanastilla[i].Referencia = pVentaCanastilla.pagosVenta[i].referenciaPago;
                    vlventacanastilla.pagoVentaCanastilla[i].Valor = pVentaCanastilla.pagosVenta[i].valor;
                }
                respuesta = wsSkuDroid.DatosCompraCanastilla(idEstacion, idTransaccion, data, ptoken, sobreescribir, vlventacanastilla);
                return respuesta;
            }
            catch (Exception ex)
            {
                return "";
            }
        }

        /// <summary>
        /// Same request as the basket variant but for a fuel sale. It uses the pPagosVenta list for
        /// the payments; an empty string means failure.
        /// </summary>
        public string crearTransaccionCompra(int idEstacion, String idTransaccion, String data, String ptoken, String sobreescribir,
                Venta pVenta, List<PagoVenta> pPagosVenta)
        {
            try
            {
                wsSkuDroid.Timeout = 15000;
                String respuesta;
                String dato1 = DateTime.UtcNow.AddHours(-5).ToString("yyyyMMddHHmmss");
                token.dato1 = dato1;
                token.Password = Encriptar(token.UserName + token.dato1 + vlStrKey);
                wsSkuDroid.AuthHeaderValue = token;

                RijndaelSKY rijndael = new RijndaelSKY();
                data = rijndael.Encriptar(data);
                ptoken = rijndael.Encriptar(ptoken);
                WSEllaLix.Venta vlVentaWeb = new WSEllaLix.Venta();

                vlVentaWeb.idVentaLocal = pVenta.idVentaLocal;
                vlVentaWeb.idEstacion = pVenta.idEstacion;
                vlVentaWeb.fechaInicial = pVenta.fechaInicial;
                vlVentaWeb.fechaFinal = pVenta.fechaFinal;
                vlVentaWeb.volumen = pVenta.volumen;
                vlVentaWeb.dinero = pVenta.dinero;
                vlVentaWeb.precio = pVenta.precio;
                vlVentaWeb.idPosicion = pVenta.idPosicion;
                vlVentaWeb.numeroPosicionLocal = pVenta.numeroPosicionLocal;
                vlVentaWeb.idGrado = pVenta.idGrado;
                vlVentaWeb.numeroGradoLocal = pVenta.numeroGradoLocal;
                vlVentaWeb.idTurnoLocal = pVenta.idTurnoLocal;
                vlVentaWeb.fechaInicioTurno = pVenta.fechaInicioTurno;
                vlVentaWeb.fechaInicioTurnoCerrada = pVenta.fechaInicioTurnoCerrada;
                vlVentaWeb.idTipoTransaccion = pVenta.idTipoTransaccion;
                vlVentaWeb.identificadorWeb = pVenta.identificadorWeb;
                vlVentaWeb.placa = pVenta.placa;
                vlVentaWeb.volumenInicial = pVenta.volumenInicial;
                vlVentaWeb.volumenFinal = pVenta.volumenFinal;
                vlVentaWeb.dineroInicial = pVenta.dineroInicial;
                vlVentaWeb.dineroFinal = pVenta.dineroFinal;
                vlVentaWeb.idDispensador = pVenta.idDispensador;
                vlVentaWeb.idIslero = pVenta.idIslero;
                vlVentaWeb.sincronizada = pVenta.sincronizada;
                vlVentaWeb.numeroAutorizacionOnLine = pVenta.numeroAutorizacionOnLine;
                vlVentaWeb.kilometraje = pVenta.kilometraje;
                vlVentaWeb.valorDescuentoCalculado = pVenta.valorDescuentoCalculado;
                vlVentaWeb.idTipoIdentificador = pVenta.idTipoIdentificador;
                WSEllaLix.PagoVenta[] vlPagosVentaWeb = new WSEllaLix.PagoVenta[pPagosVenta.Count];
                for (int i = 0; i < pPagosVenta.Count; i++)
                {
                    vlPagosVentaWeb[i] = new WSEllaLix.PagoVenta();
                    vlPagosVentaWeb[i].idFormaPago = pPagosVenta[i].idFormaPago;
                    vlPagosVentaWeb[i].valor = pPagosVenta[i].valor;
                    vlPagosVentaWeb[i].referenciaPago = pPagosVenta[i].referenciaPago;
                }
                vlVentaWeb.pagosVenta = vlPagosVentaWeb;
                respuesta = wsSkuDroid.DatosCompra(idEstacion, idTransaccion, data, ptoken, sobreescribir, vlVentaWeb);
                return respuesta;
            }
            catch
            {
                return "";
            }
        }



        /// <summary>
        /// Requests the stored response for a transaction, sending the token encrypted. An empty
        /// string means failure.
        /// </summary>
        public string consumirRespuesta(int pIdEstacion, string pToken, string pIdTransaccion)
        {
            try
            {
                wsSkuDroid.Timeout = 15000;
                String respuesta;
                String dato1 = DateTime.UtcNow.AddHours(-5).ToString("yyyyMMddHHmmss");
                token.dato1 = dato1;
                token.Password = Encriptar(token.UserName + token.dato1 + vlStrKey);
                wsSkuDroid.AuthHeaderValue = token;

                RijndaelSKY rijndael = new RijndaelSKY();
                pToken = rijndael.Encriptar(pToken);
                respuesta = wsSkuDroid.SolicitarRepuestaCredibanco(pIdEstacion, pToken, pIdTransaccion);
                return respuesta;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Records a web operation's response for a sale. There is no try, so failures throw to the
        /// caller.
        /// </summary>
        public Boolean insertarOperacionWeb(string pIdTransaccion, string pDataRespuesta, string pIdEstacion, string pIdVenta)
        {

            wsSkuDroid.Timeout = 15000;
            bool result;
            String dato1 = DateTime.UtcNow.AddHours(-5).ToString("yyyyMMddHHmmss");
            token.dato1 = dato1;
            token.Password = Encriptar(token.UserName + token.dato1 + vlStrKey);
            wsSkuDroid.AuthHeaderValue = token;
            result = wsSkuDroid.insertarOperacionWeb(pIdTransaccion, pDataRespuesta, pIdEstacion, pIdVenta);
            return result;

        }

        /// <summary>
        /// Writes a transaction log entry on the server. There is no try, so failures throw to the
        /// caller.
        /// </summary>
        public Boolean insertarLogTransaccionCredibanco(int idEstacion, String idTransaccion, String data, String res)
        {

            wsSkuDroid.Timeout = 15000;
            bool result;
            String dato1 = DateTime.UtcNow.AddHours(-5).ToString("yyyyMMddHHmmss");
            token.dato1 = dato1;
            token.Password = Encriptar(token.UserName + token.dato1 + vlStrKey);
            wsSkuDroid.AuthHeaderValue = token;
            result = wsSkuDroid.insertarLogTransaccion(idEstacion, idTransaccion, data, res);
            return result;
        }

        /// <summary>
        /// Asks whether the attendant has pending card transactions. Failures throw to the caller.
        /// </summary>
        public Boolean transaccionesPendientesCredibanco(Int32 idIslero, Int32 idEstacion)
        {
            bool result = false;
            wsSkuDroid.Timeout = 15000;
            string dato1 = DateTime.UtcNow.AddHours(-5).ToString("yyyyMMddHHmmss");
            token.dato1 = dato1;
            token.Password = Encriptar(token.UserName + token.dato1 + vlStrKey);
            wsSkuDroid.AuthHeaderValue = token;
            result = wsSkuDroid.transaccionesPendientesCredibanco(idIslero, idEstacion);
            return result;
        }

        /// <summary>
        /// Copies the server's pending transaction ids into a list. A null reply makes the foreach
        /// throw, and nothing here catches it.
        /// </summary>
        public List<string> traerTransaccionesPendientesCredibanco(Int32 idIslero, Int32 idEstacion)
        {
            List<string> vlTransacciones = new List<string>();
            wsSkuDroid.Timeout = 15000;
            string dato1 = DateTime.UtcNow.AddHours(-5).ToString("yyyyMMddHHmmss");
            token.dato1 = dato1;
            token.Password = Encriptar(token.UserName + token.dato1 + vlStrKey);
            wsSkuDroid.AuthHeaderValue = token;
            var tranws = wsSkuDroid.traerTransaccionesPendientesCredibanco(idIslero, idEstacion);

            foreach (string r in tranws)
            {
                vlTransacciones.Add(r);
            }

            return vlTransacciones;
        }

        /// <summary>
        /// Asks the server to close the attendant's pending transactions and returns its boolean.
        /// Failures throw to the caller.
        /// </summary>
        public Boolean acabarTransaccionesPendientes(int idIslero, int idEstacion)
        {
            bool result = false;
            wsSkuDroid.Timeout = 15000;
            string dato1 = DateTime.UtcNow.AddHours(-5).ToString("yyyyMMddHHmmss");
            token.dato1 = dato1;
            token.Password = Encriptar(token.UserName + token.dato1 + vlStrKey);
            wsSkuDroid.AuthHeaderValue = token;
            result = wsSkuDroid.acabarTransaccionesPendientes(idIslero, idEstacion);
            return result;
        }

        /// <summary>
        /// Starts a points redemption for a document. It returns the prize list and an opaque data
        /// string through out parameters; that data has the same type as the data the selection and
        /// OTP methods take. Failures throw to the caller.
        /// </summary>
        public Boolean iniciarRedencionPuntosPuntosLeal(string cedula, int idEstacion, out string[] premios, out string data, out string msgError)
        {
            bool result = false;
            wsSkuDroid.Timeout = 15000;
            string dato1 = DateTime.UtcNow.AddHours(-5).ToString("yyyyMMddHHmmss");
            token.dato1 = dato1;
            token.Password = Encriptar(token.UserName + token.dato1 + vlStrKey);
            wsSkuDroid.AuthHeaderValue = token;
            result = wsSkuDroid.iniciarRedencionPuntosPuntosLeal(idEstacion, cedula, out premios, out data, out msgError);
            return result;
        }

        /// <summary>
        /// Completes a redemption with an OTP and the sale with its payments, passing the data
        /// string through unchanged. There is no try, so failures throw to the caller.
        /// </summary>
        public Boolean redencionPuntosLealOTP(int idEstacion, string otp, string data, Venta pVenta, List<PagoVenta> pPagosVenta, out string msgError)
        {
            bool result = false;
            wsSkuDroid.Timeout = 15000;
            string dato1 = DateTime.UtcNow.AddHours(-5).ToString("yyyyMMddHHmmss");
            token.dato1 = dato1;
            token.Password = Encriptar(token.UserName + token.dato1 + vlStrKey);
            wsSkuDroid.AuthHeaderValue = token;
            WSEllaLix.Venta vlVentaWeb = new WSEllaLix.Venta();
            vlVentaWeb.idVentaLocal = pVenta.idVentaLocal;
            vlVentaWeb.idEstacion = pVenta.idEstacion;
            vlVentaWeb.fechaInicial = pVenta.fechaInicial;
            vlVentaWeb.fechaFinal = pVenta.fechaFinal;
            vlVentaWeb.volumen = pVenta.volumen;
            vlVentaWeb.dinero = pVenta.dinero;
            vlVentaWeb.precio = pVenta.precio;
            vlVentaWeb.idPosicion = pVenta.idPosicion;
            vlVentaWeb.numeroPosicionLocal = pVenta.numeroPosicionLocal;
            vlVentaWeb.idGrado = pVenta.idGrado;
            vlVentaWeb.numeroGradoLocal = pVenta.numeroGradoLocal;
            vlVentaWeb.idTurnoLocal = pVenta.idTurnoLocal;
            vlVentaWeb.fechaInicioTurno = pVenta.fechaInicioTurno;
            vlVentaWeb.fechaInicioTurnoCerrada = pVenta.fechaInicioTurnoCerrada;
            vlVentaWeb.idTipoTransaccion = pVenta.idTipoTransaccion;
            vlVentaWeb.identificadorWeb = pVenta.identificadorWeb;
            vlVentaWeb.placa = pVenta.placa;
            vlVentaWeb.volumenInicial = pVenta.volumenInicial;
            vlVentaWeb.volumenFinal = pVenta.volumenFinal;
            vlVentaWeb.dineroInicial = pVenta.dineroInicial;
            vlVentaWeb.dineroFinal = pVenta.dineroFinal;
            vlVentaWeb.idDispensador = pVenta.idDispensador;
            vlVentaWeb.idIslero = pVenta.idIslero;
            vlVentaWeb.sincronizada = pVenta.sincronizada;
            vlVentaWeb.numeroAutorizacionOnLine = pVenta.numeroAutorizacionOnLine;
            vlVentaWeb.kilometraje = pVenta.kilometraje;
            vlVentaWeb.valorDescuentoCalculado = pVenta.valorDescuentoCalculado;
            vlVentaWeb.idTipoIdentificador = pVenta.idTipoIdentificador;
            WSEllaLix.PagoVenta[] vlPagosVentaWeb = new WSEllaLix.PagoVenta[pPagosVenta.Count];
            for (int i = 0; i < pPagosVenta.Count; i++)
            {
                vlPagosVentaWeb[i] = new WSEllaLix.PagoVenta();
                vlPagosVentaWeb[i].idFormaPago = pPagosVenta[i].idFormaPago;
                vlPagosVentaWeb[i].valor = pPagosVenta[i].valor;
                vlPagosVentaWeb[i].referenciaPago = pPagosVenta[i].referenciaPago;
            }
            vlVentaWeb.pagosVenta = vlPagosVentaWeb;
            result = wsSkuDroid.terminarRedencionConOTP(idEstacion, otp, data, vlVentaWeb, out msgError);
            return result;
        }

        /// <summary>
        /// Sends the chosen prize with the current data string and returns the updated string
        /// through dataDespues. Failures throw to the caller.
        /// </summary>
        public bool seleccionarPremioLeal(string idPremio, int idestacion, string data, out string msgError, out string dataDespues)
        {
            bool result = false;
            wsSkuDroid.Timeout = 15000;
            string dato1 = DateTime.UtcNow.AddHours(-5).ToString("yyyyMMddHHmmss");
            token.dato1 = dato1;
            token.Password = Encriptar(token.UserName + token.dato1 + vlStrKey);
            wsSkuDroid.AuthHeaderValue = token;
            result = wsSkuDroid.continuarRedencionPremioSeleccionado(idestacion, idPremio, data, out msgError, out dataDespues);
            return result;
        }

        /// <summary>
        /// Starts a coin-based redemption for a value. It returns a data string and a message
        /// through out parameters; failures throw to the caller.
        /// </summary>
        internal bool iniciarRedencionLealCoins(string cedula, int idEstacion, double valor, out string data, out string msgError)
        {
            bool result = false;
            wsSkuDroid.Timeout = 15000;
            string dato1 = DateTime.UtcNow.AddHours(-5).ToString("yyyyMMddHHmmss");
            token.dato1 = dato1;
            token.Password = Encriptar(token.UserName + token.dato1 + vlStrKey);
            wsSkuDroid.AuthHeaderValue = token;
            result = wsSkuDroid.iniciarRedencionLealCoins(idEstacion, cedula, valor, out data, out msgError);
            return result;
        }

        /// <summary>
        /// Completes a coin redemption with OTP, data and the mapped sale. The same mapping is used
        /// as in redencionPuntosLealOTP, and failures throw to the caller.
        /// </summary>
        internal bool redimirVentaLealCoins(int idEstacion, string otp, string data, Venta pVenta, List<PagoVenta> pPagosVenta, out string msgError)
        {
            bool result = false;
            wsSkuDroid.Timeout = 15000;
            string dato1 = DateTime.UtcNow.AddHours(-5).ToString("yyyyMMddHHmmss");
            token.dato1 = dato1;
            token.Password = Encriptar(token.UserName + token.dato1 + vlStrKey);
            wsSkuDroid.AuthHeaderValue = token;
            WSEllaLix.Venta vlVentaWeb = new WSEllaLix.Venta();
            vlVentaWeb.idVentaLocal = pVenta.idVentaLocal;
            vlVentaWeb.idEstacion = pVenta.idEstacion;
            vlVentaWeb.fechaInicial = pVenta.fechaInicial;
            vlVentaWeb.fechaFinal = pVenta.fechaFinal;
            vlVentaWeb.volumen = pVenta.volumen;
            vlVentaWeb.dinero = pVenta.dinero;
            vlVentaWeb.precio = pVenta.precio;
            vlVentaWeb.idPosicion = pVenta.idPosicion;
            vlVentaWeb.numeroPosicionLocal = pVenta.numeroPosicionLocal;
            vlVentaWeb.idGrado = pVenta.idGrado;
            vlVentaWeb.numeroGradoLocal = pVenta.numeroGradoLocal;
            vlVentaWeb.idTurnoLocal = pVenta.idTurnoLocal;
            vlVentaWeb.fechaInicioTurno = pVenta.fechaInicioTurno;
            vlVentaWeb.fechaInicioTurnoCerrada = pVenta.fechaInicioTurnoCerrada;
            vlVentaWeb.idTipoTransaccion = pVenta.idTipoTransaccion;
            vlVentaWeb.identificadorWeb = pVenta.identificadorWeb;
            vlVentaWeb.placa = pVenta.placa;
            vlVentaWeb.volumenInicial = pVenta.volumenInicial;
            vlVentaWeb.volumenFinal = pVenta.volumenFinal;
            vlVentaWeb.dineroInicial = pVenta.dineroInicial;
            vlVentaWeb.dineroFinal = pVenta.dineroFinal;
            vlVentaWeb.idDispensador = pVenta.idDispensador;
            vlVentaWeb.idIslero = pVenta.idIslero;
            vlVentaWeb.sincronizada = pVenta.sincronizada;
            vlVentaWeb.numeroAutorizacionOnLine = pVenta.numeroAutorizacionOnLine;
            vlVentaWeb.kilometraje = pVenta.kilometraje;
            vlVentaWeb.valorDescuentoCalculado = pVenta.valorDescuentoCalculado;
            vlVentaWeb.idTipoIdentificador = pVenta.idTipoIdentificador;
            WSEllaLix.PagoVenta[] vlPagosVentaWeb = new WSEllaLix.PagoVenta[pPagosVenta.Count];
            for (int i = 0; i < pPagosVenta.Count; i++)
            {
                vlPagosVentaWeb[i] = new WSEllaLix.PagoVenta();
                vlPagosVentaWeb[i].idFormaPago = pPagosVenta[i].idFormaPago;
                vlPagosVentaWeb[i].valor = pPagosVenta[i].valor;
                vlPagosVentaWeb[i].referenciaPago = pPagosVenta[i].referenciaPago;
            }
            vlVentaWeb.pagosVenta = vlPagosVentaWeb;
            result = wsSkuDroid.redimirVentaLealCoins(idEstacion, otp, data, vlVentaWeb, out msgError);
            return result;
        }

        /// <summary>
        /// Static lock shared by every instance. insertarPaquete holds it while storing a sale and
        /// adjusting stock.
        /// </summary>
        private static object thisLock = new object();
    }
}
