/*
 * Pushes pending local records to the SOAP web service in a fixed order: optionally prices first,
 * then programmings, sales, later payments, shifts, deposits and tank readings. The service proxy
 * and one AuthHeader are shared by every call, and prepararToken refreshes the header before each
 * one. A record is marked synchronized in the local database only after the server accepts it;
 * anything else leaves it pending for the next pass. Programming and shift sends catch their own
 * exceptions. Any other exception ends iniciaSincronizacion with the remaining steps skipped and
 * nothing reported.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using EllaLix.Resources.DataHelper;
using EllaLix.Resources.Model;
using EllaLix.WSEllaLix;
using Grado = EllaLix.Resources.Model.Grado;
using Turno = EllaLix.Resources.Model.Turno;
using Venta = EllaLix.Resources.Model.Venta;
using PagoVenta = EllaLix.Resources.Model.PagoVenta;
using ConsignacionTurno = EllaLix.Resources.Model.ConsignacionTurno;

namespace EllaLix.Resources.Control
{
    /// <summary>
    /// Sends to the web service what the local database holds as not synchronized (programmings,
    /// sales with their payments, shifts, deposits, tank readings) and marks each one with what the
    /// server answers; optionally brings the station's prices and sends the changes to the dispensers.
    /// </summary>
    public class SincronizadorBL
    {
        /// <summary>
        /// Web service URL; also passed to EstacionBL when the token password is built.
        /// </summary>
        private string _urlServidorWS;
        /// <summary>
        /// SOAP proxy configured once in the constructor and reused by every call.
        /// </summary>
        private EllaLix.WSEllaLix.EllaLix wsSkuDroid;
        /// <summary>
        /// Reused header; dato1 and Password are overwritten on each prepararToken call.
        /// </summary>
        private AuthHeader token;
        /// <summary>
        /// Key text appended when the token password is derived.
        /// </summary>
        private String vlStrKey;
        /// <summary>
        /// Broker settings and terminal imei, kept for the DispensadorBL used in
        /// sincronizarPrecios; imei is also sent when requesting the dispensers.
        /// </summary>
        private string mqttURL, mqttUser, mqttPass, imei;
        /// <summary>
        /// Station id sent with the dispenser and Beagle-flag requests.
        /// </summary>
        private int idEstacion;
        private bool mqttEsSSL;

        /// <summary>
        /// Only stores settings and configures the proxy; nothing is sent until a sync method is
        /// called.
        /// </summary>
        public SincronizadorBL(string pUrlWS, string pMqttURL, string pMqttUser, string pMqttPass, int pIdEstacion, string pListaPosiciones,
            int pNumeroTerminalLocal, string pImei, bool pMqttEsSSL, bool pCerrarTurnoEnCorte)
        {
            _urlServidorWS = pUrlWS;
            mqttURL = pMqttURL;
            mqttUser = pMqttUser;
            mqttPass = pMqttPass;
            idEstacion = pIdEstacion;
            imei = pImei;
            mqttEsSSL = pMqttEsSSL;

            // The proxy URL comes from the caller, so the same code can target any server.
            wsSkuDroid = new EllaLix.WSEllaLix.EllaLix();
            wsSkuDroid.Url = _urlServidorWS;
            vlStrKey = "<TOKEN_KEY>";
            // UserName is fixed here; dato1 and Password are left for prepararToken.
            token = new AuthHeader();
            token.UserName = "skytoken";
            // HTTP credentials sit on the proxy alongside the SOAP header and go with every
            // request.
            wsSkuDroid.Credentials = new NetworkCredential("ellalix", "<SERVICE_PASSWORD>");
            // Timeout is in milliseconds, so a call that takes longer than 7 s throws and ends the
            // step that made it.
            wsSkuDroid.Timeout = 7000;
            wsSkuDroid.UserAgent = "UserAgentINS";
        }

        /// <summary>
        /// Must run right before each web call so that the header carries a fresh timestamp and a
        /// matching password.
        /// </summary>
        private void prepararToken()
        {
            // UTC moved back five hours and formatted to the second; for example, 03:00 UTC gives
            // 22:00 of the previous day in dato1.
            token.dato1 = DateTime.UtcNow.AddHours(-5).ToString("yyyyMMddHHmmss");
            // Password is EstacionBL.Encriptar applied to user name + timestamp + key, so it
            // changes every second along with dato1.
            token.Password = new EstacionBL(_urlServidorWS).Encriptar(token.UserName + token.dato1 + vlStrKey);
            // Assigns the header object to the proxy so the next request carries it.
            wsSkuDroid.AuthHeaderValue = token;
        }

        /// <summary>
        /// Delegates straight to SincronizadorDA without contacting the server.
        /// </summary>
        public int traerIdTurnoLocalServidor(int idTurnoLocal)
        {
            return new SincronizadorDA().traerIdTurnoLocalServidor(idTurnoLocal);
        }

        /// <summary>
        /// One full pass. The order matters because later steps depend on state left by earlier
        /// ones, such as sales marked and given a recibo before pending payments are checked.
        /// </summary>
        public void iniciaSincronizacion(bool pSincronizaPrecios, string pIdControladorEDS, string pIpWebService)
        {
            // A single DA instance serves the reads and marks of this pass; the helper methods
            // create their own.
            SincronizadorDA sincronizadorDA = new SincronizadorDA();
            try
            {
                // Runs first and inside the same try, so an exception from price sync skips the
                // whole pass.
                if (pSincronizaPrecios) sincronizarPrecios();

                // Each programming is sent through sincronizarProgramacion, which catches its own
                // errors, so one failure does not stop the rest.
                foreach (Programacion programacion in sincronizadorDA.traerProgramacionesNoSincronizadas())
                    sincronizarProgramacion(programacion);

                // The DA gives the newest pending sale each time; stop when one is not accepted or stays pending.
                List<Venta> ventas;
                // Id of the last sale sent, compared with the next head of the list to detect a
                // sale that stays pending.
                int vlUltimaVenta = 0;
                // Re-queries after every send and uses only the first element. Trace: pending
                // sales 7 and 5 give 7 sent, then 5 (5 ≠ 7) sent, then an empty list, and the loop
                // exits. If 7 is still pending after its send, the second read returns 7 again,
                // which equals vlUltimaVenta, and the loop stops.
                while ((ventas = sincronizadorDA.traerVentasNoSincronizadas()).Count > 0 && ventas[0].idVentaLocal != vlUltimaVenta)
                {
                    vlUltimaVenta = ventas[0].idVentaLocal;
                    // A false result (server did not process the sale) stops the sales step, but
                    // the pass goes on to payments.
                    if (!enviarVenta(ventas[0])) break;
                }

                // Runs after the sales loop, so sales accepted in this pass already carry their
                // recibo and sincronizada flag when their later payments are sent.
                foreach (PagoVenta pago in sincronizadorDA.traerPagosVentaPendientes())
                    sincronizarPago(pago);

                // Each shift goes through sincronizarTurno, which catches its own exceptions.
                foreach (Turno turno in sincronizadorDA.traerTurnosNoSincronizados())
                    sincronizarTurno(turno);

                // No local try here: a throw during one deposit ends the pass, and the remaining
                // deposits and all tank readings wait for the next pass.
                foreach (ConsignacionTurno consignacion in sincronizadorDA.traerConsignacionesNoSincronizadas())
                {
                    WSEllaLix.ConsignacionTurno consignacionWeb = new WSEllaLix.ConsignacionTurno();
                    // The local shift id travels as idTurno.
                    consignacionWeb.idTurno = consignacion.idTurnoLocal;
                    consignacionWeb.billetes = consignacion.billetes;
                    consignacionWeb.monedas = consignacion.monedas;
                    consignacionWeb.fechaConsignacion = consignacion.fechaConsignacion;
                    consignacionWeb.idIslero = consignacion.idIslero;
                    consignacionWeb.fechaInicioTurno = consignacion.fechaInicioTurno;
                    prepararToken();
                    // Marked synchronized only on a true result; a false result leaves the deposit
                    // pending.
                    if (wsSkuDroid.insertarConsignacion(consignacionWeb))
                        sincronizadorDA.actualizarConsignacionSincronizada(consignacion.idConsignacionTurno);
                }

                // Same send-then-mark pattern as deposits, with no try of its own.
                foreach (AlturasTanque altura in sincronizadorDA.traerAlturasNoSincronizados())
                {
                    AlturaTanque alturaWeb = new AlturaTanque();
                    // Every reading is sent as active.
                    alturaWeb.Activo = true;
                    alturaWeb.FechaMedicion = altura.fechaMedicion;
                    alturaWeb.Altura = altura.altura;
                    alturaWeb.AlturaAgua = altura.alturaAgua;
                    alturaWeb.Temperatura = altura.temperatura;
                    alturaWeb.VolumenAgua = altura.volumenAgua;
                    alturaWeb.VolumenCalculado = altura.volumen;
                    alturaWeb.IdTanque = altura.idTanque;
                    alturaWeb.IdUsuario = altura.idUsuario;
                    prepararToken();
                    // The local record is identified by tank id plus measurement date, so two
                    // readings of one tank at the same second share a key.
                    if (wsSkuDroid.insertarAlturaTanque(alturaWeb))
                        sincronizadorDA.actualizarAlturaSincronizada(altura.idTanque, altura.fechaMedicion, true);
                }
            }
            catch (Exception ex)
            {
            }
        }

        // The server's prices go to the local grades; the grades that changed go to their dispensers.
        private void sincronizarPrecios()
        {
            // Token is set before the dispenser request; the following MQTT sends need no token.
            prepararToken();
            EstacionDA estacionDA = new EstacionDA();
            // The server's dispenser list is applied to the local grades, and the returned list
            // drives the price messages.
            List<Grado> lstGrados = estacionDA.actualizarPreciosEstacion(wsSkuDroid.traerDispensadoresEstacion(idEstacion, imei));
            // One broker client serves every price change in this call; its constructor throws if
            // the broker refuses, which ends the pass.
            DispensadorBL dispensadorBL = new DispensadorBL(mqttURL, mqttUser, mqttPass, imei, mqttEsSSL);
            foreach (Grado grado in lstGrados)
                dispensadorBL.enviarCambioPrecio(grado, estacionDA.traerPosicionById(grado.idPosicion), idEstacion);
        }

        /// <summary>
        /// Copies every field of the local programming onto the web model; the local idProgramacion
        /// becomes IdProgramacionTerminal.
        /// </summary>
        public void sincronizarProgramacion(Programacion pProgramacion)
        {
            ProgramacionVenta programacionWeb = new ProgramacionVenta();
            programacionWeb.FechaProgramacion = pProgramacion.fecha;
            programacionWeb.IdEstacion = pProgramacion.idEstacion;
            programacionWeb.IdProgramacionTerminal = pProgramacion.idProgramacion;
            programacionWeb.NumeroTerminalLocal = pProgramacion.numeroTerminalLocal;
            programacionWeb.IdTipoProgramacion = pProgramacion.idTipoProgramacion;
            programacionWeb.ValorProgramado = pProgramacion.valorProgramado;
            programacionWeb.Placa = pProgramacion.placa;
            programacionWeb.Kilometraje = pProgramacion.kilometraje;
            programacionWeb.IdDispensador = pProgramacion.idDispensador;
            programacionWeb.IdPosicion = pProgramacion.idPosicion;
            programacionWeb.NumeroPosicionLocal = pProgramacion.numeroPosicionLocal;
            programacionWeb.IdGrado = pProgramacion.idGrado;
            programacionWeb.NumeroGradoLocal = pProgramacion.numeroGradoLocal;
            programacionWeb.IdTipoTransaccion = pProgramacion.idTipoTransaccion;
            programacionWeb.IdentificadorWeb = pProgramacion.identificadorWeb;
            programacionWeb.IdIslero = pProgramacion.idIslero;
            programacionWeb.FechaInicioTurno = pProgramacion.fechaInicioTurno;
            programacionWeb.FechaInicioTurnoCerrada = pProgramacion.fechaInicioTurnoCerrada;
            programacionWeb.Precio = pProgramacion.precio;
            programacionWeb.IdTipoIdentificacionFidelidad = pProgramacion.idTipoIdentificacionFidelidad;
            programacionWeb.IdentificacionFidelidad = pProgramacion.identificacionFidelidad;
            programacionWeb.IdTipoSistemaFedelidad = pProgramacion.idTipoSistemaFedelidad;
            programacionWeb.programacionPosVenta = pProgramacion.programacionPosVenta;
            programacionWeb.Acumula = pProgramacion.acumula;
            programacionWeb.Redime = pProgramacion.redime;
            programacionWeb.puntajeFidelidad = pProgramacion.puntajeFidelidad;
            programacionWeb.nombreClienteFidelidad = pProgramacion.nombreClienteFidelidad;
            programacionWeb.puntajeEnDineroFidelidad = pProgramacion.puntajeEnDinero;
            programacionWeb.puntajeExpiraFidelidad = pProgramacion.puntajeExpira;
            programacionWeb.fechaExpiraFidelidad = pProgramacion.fechaExpira;
            programacionWeb.PuntosRedimidosFidelidad = pProgramacion.puntosRedimidos;
            // Errors are caught here so a caller looping over programmings moves on to the next
            // one.
            try
            {
                prepararToken();
                // Marked synchronized only when the server returns true.
                if (wsSkuDroid.insertarProgramacionVenta(programacionWeb))
                    new SincronizadorDA().actualizarProgramacionSincronizada(pProgramacion.idProgramacion, true);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Public entry that sends one sale outside the pass; both its result and any exception are
        /// discarded.
        /// </summary>
        public void sincronizarVenta(Venta pVenta)
        {
            try
            {
                enviarVenta(pVenta);
            }
            catch (Exception ex)
            {
            }
        }

        // Sends the sale with its payments; the server's receipt is stored as the sale's recibo.
        private bool enviarVenta(Venta pVenta)
        {
            // Reads the sale's payments and later marks the sale and its payments, all through
            // this one DA instance.
            SincronizadorDA sincronizadorDA = new SincronizadorDA();
            // The sale's payments are loaded from the local database at send time, so any payment
            // already recorded goes inside the sale.
            List<PagoVenta> lstPagos = sincronizadorDA.traerPagosVenta(pVenta.idVentaLocal);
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
            // The web copy is flagged synchronized before sending; the local flag changes only
            // after the server accepts.
            vlVentaWeb.sincronizada = true;
            vlVentaWeb.numeroAutorizacionOnLine = pVenta.numeroAutorizacionOnLine;
            vlVentaWeb.kilometraje = pVenta.kilometraje;
            vlVentaWeb.valorDescuentoCalculado = pVenta.valorDescuentoCalculado;
            vlVentaWeb.idTipoIdentificador = pVenta.idTipoIdentificador;
            // The payment array has one slot per local payment, and is empty when there are none.
            vlVentaWeb.pagosVenta = new WSEllaLix.PagoVenta[lstPagos.Count];
            for (int i = 0; i < lstPagos.Count; i++)
            {
                vlVentaWeb.pagosVenta[i] = new WSEllaLix.PagoVenta();
                vlVentaWeb.pagosVenta[i].idFormaPago = lstPagos[i].idFormaPago;
                vlVentaWeb.pagosVenta[i].valor = lstPagos[i].valor;
                vlVentaWeb.pagosVenta[i].referenciaPago = lstPagos[i].referenciaPago;
            }

            // Puntos Colombia sales go with the customer's document so that the server adds the points.
            bool vlEsPuntosColombia = pVenta.idTipoSistemaFidelidad == "PNCOL" && !pVenta.redime;
            // When idTipoSistemaFidelidad is "PNCOL" and the sale does not redeem, the customer's
            // loyalty identification replaces identificadorWeb in what is sent.
            if (vlEsPuntosColombia) vlVentaWeb.identificadorWeb = pVenta.identificacionFidelidad;
            prepararToken();
            // That same condition chooses between the loyalty insert method and the plain one;
            // both return the same response type.
            RespuestaInsertarVenta respuesta = vlEsPuntosColombia ? wsSkuDroid.insertarVentaFidelizadaPuntosColombia(vlVentaWeb) : wsSkuDroid.insertarVenta(vlVentaWeb);
            // An unprocessed response leaves both the sale and its payments pending and tells the
            // caller to stop.
            if (!respuesta.procesado) return false;
            // Stores the server's recibo, accrued points and any loyalty error text on the local
            // sale, marking it synchronized.
            sincronizadorDA.actualizarVentaSincronizada(pVenta.idVentaLocal, respuesta.recibo, true, respuesta.puntosAcumulados, respuesta.errorFidelidad, vlEsPuntosColombia);
            // Payments are marked only after the sale itself is marked, so a failure between the
            // two leaves the payments pending.
            sincronizadorDA.actualizarFormaPagoSincronizada(pVenta.idVentaLocal);
            return true;
        }

        // A payment added after its sale was sent goes alone, under the server's receipt.
        private void sincronizarPago(PagoVenta pPago)
        {
            // Handles one payment recorded after its sale was already sent.
            SincronizadorDA sincronizadorDA = new SincronizadorDA();
            Venta venta = sincronizadorDA.traerVentaByNumeloVentaLocal(pPago.idVentaLocal);
            // If the sale is not yet synchronized, the payment stays pending; it will go out
            // inside the sale through enviarVenta.
            if (!venta.sincronizada) return;
            PagoVentaCombustible pagoWeb = new PagoVentaCombustible();
            pagoWeb.Valor = pPago.valor;
            // The server receipt stored by enviarVenta is used as the sale reference, not the
            // local id.
            pagoWeb.IdVentaLocal = venta.recibo;
            pagoWeb.IdFormaPago = pPago.idFormaPago;
            pagoWeb.Referencia = pPago.referenciaPago;
            prepararToken();
            // Marking is called with the sale's local id, not with an id of the payment.
            if (wsSkuDroid.sincronizarPagoVentaCombustible(pagoWeb))
                sincronizadorDA.actualizarFormaPagoSincronizada(pPago.idVentaLocal);
        }

        /// <summary>
        /// Sends one shift; the server answers with its own shift id.
        /// </summary>
        public void sincronizarTurno(Turno pTurno)
        {
            WSEllaLix.Turno turnoWeb = new WSEllaLix.Turno();
            turnoWeb.idIslero = pTurno.idIslero;
            turnoWeb.fechaApertura = pTurno.fechaInicioTurno;
            turnoWeb.fechaCierre = pTurno.fechaFinTurno;
            turnoWeb.abierto = pTurno.abierto;
            turnoWeb.idEstacion = pTurno.idEstacion;
            turnoWeb.idTurnoLocal = pTurno.idTurnoLocal;
            try
            {
                prepararToken();
                // The returned id doubles as the success signal.
                int idTurnoServidor = wsSkuDroid.insertarTurno(turnoWeb);
                // Only a positive id marks the shift and is stored as its server id; 0 or a
                // negative value leaves it pending.
                if (idTurnoServidor > 0)
                    new SincronizadorDA().actualizarTurnoSincronizado(pTurno.idTurnoLocal, true, idTurnoServidor);
            }
            catch (Exception ex)
            {
            }
        }

        // On a Beagle station the newest pending sale also goes to Beagle, addressed by its dispenser.
        public void VentaIdSmartBeagle()
        {
            // Every failure here, including a timeout, is swallowed, and no local state is changed
            // in any case.
            try
            {
                prepararToken();
                // Stops unless the server reports the station as flagged for Beagle.
                if (!wsSkuDroid.traerEstacionBeagle(idEstacion)) return;
                List<Venta> ventas = new SincronizadorDA().traerVentasNoSincronizadas();
                // Only the head of the pending list is sent, the same sale iniciaSincronizacion
                // would send first.
                if (ventas.Count == 0) return;
                Venta venta = ventas[0];
                WSEllaLix.VentaBeagleModel ventaBeagle = new WSEllaLix.VentaBeagleModel();
                ventaBeagle.idVentaLocal = venta.idVentaLocal;
                // The dispenser id goes as the MAC field, and the position and grade numbers go as
                // local numbers.
                ventaBeagle.MacDispensador = venta.idDispensador;
                ventaBeagle.posicion = venta.numeroPosicionLocal;
                // Dates are formatted as text here, unlike the DateTime fields of the regular sale
                // model.
                ventaBeagle.fechaIniVenta = venta.fechaInicial.ToString("yyyy-MM-dd HH:mm:ss");
                ventaBeagle.fechaFinVenta = venta.fechaFinal.ToString("yyyy-MM-dd HH:mm:ss");
                ventaBeagle.manguera = venta.numeroGradoLocal;
                ventaBeagle.precio = venta.precio;
                ventaBeagle.cantidad = venta.volumen;
                ventaBeagle.valor = venta.dinero;
                ventaBeagle.placa = venta.placa;
                ventaBeagle.valorInicial = venta.dineroInicial;
                ventaBeagle.cantidadInicial = venta.volumenInicial;
                ventaBeagle.valorFinal = venta.dineroFinal;
                ventaBeagle.cantidadFinal = venta.volumenFinal;
                ventaBeagle.idProgramacion = venta.idProgramacion;
                ventaBeagle.numeroTerminalLocal = venta.numeroTerminalLocal;
                // A second token refresh, because the previous request consumed the first.
                prepararToken();
                // The result is ignored and the sale is not marked, so it still goes through the
                // normal sales sync.
                wsSkuDroid.insertarVentaBeagle(ventaBeagle);
            }
            catch (Exception ex)
            {
            }
        }
    }
}
