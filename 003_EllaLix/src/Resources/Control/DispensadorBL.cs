/*
 * Sends commands to dispensers and other station devices over MQTT. The constructor stores the
 * broker address, credentials, SSL choice and a client id built from the IMEI. Every send method
 * then opens its own MQTTBL with those settings and builds a payload, either from an IOTMensajes
 * message class or from fixed text. It calls publicar with a topic, a 1 or 0, the station id and a
 * device id. An empty string from publicar counts as success: bool methods turn it into true, and
 * string methods return the empty string or the error text. If the MQTTBL cannot be constructed,
 * the call ends without publishing.
 */
using IOTMensajes;
using EllaLix.Resources.Model;
using System;
using System.Threading;

namespace EllaLix.Resources.Control
{
    public class DispensadorBL
    {
        /// <summary>
        /// Connection settings read by every send method; within this class they are assigned only
        /// in the constructor.
        /// </summary>
        public string mqttServer;
        public bool mqttEsSSL;
        public string mqttUser;
        public string mqttPass;
        public string imei;
        public string mqttidCliente;



        public DispensadorBL(string pMqttServer, string pMqttUser, string pMqttPass, string pImei, bool pEsSSL)
        {
            mqttServer = pMqttServer;
            mqttEsSSL = pEsSSL;
            mqttUser = pMqttUser;
            mqttPass = pMqttPass;
            imei = pImei;
            // The client id is the IMEI prefixed with "sender", so IMEI 123 gives "sender123"; the
            // imei field keeps the bare value.
            mqttidCliente = "sender" + pImei;
        }

        //Envia el mensaje del cambio de preset
        public bool enviarProgramacion(Programacion pProgramacion)
        {
            // Maps the Programacion fields one to one into the preset message, except that the
            // three arguments after valorProgramado are passed as empty text, zero and empty text,
            // so nothing from the Programacion reaches those positions.
            MensajePreset lMensajePreset = new MensajePreset(
                pProgramacion.idDispensador,
                pProgramacion.idProgramacion,
                pProgramacion.idPosicion,
                pProgramacion.numeroPosicionLocal,
                pProgramacion.idGrado,
                pProgramacion.numeroGradoLocal,
                pProgramacion.idTipoProgramacion,
                pProgramacion.precio,
                pProgramacion.valorProgramado,
                "",
                0,
                "",
                pProgramacion.numeroTerminalLocal,
                pProgramacion.numeroAutorizacionOnLine
            );
            MQTTBL lMQTTBL;
            // An exception from the MQTTBL constructor is caught and turned into false, so the
            // caller gets the same result for a connection failure as for a publish that returns
            // an error.
            try
            {
                lMQTTBL = new MQTTBL(mqttServer, mqttUser, mqttPass, mqttidCliente, mqttEsSSL);
            }
            catch (Exception)
            {
                return false;
            }
            // The station id is converted to text because publicar takes strings; the result is
            // true only when publicar returns exactly the empty string.
            return lMQTTBL.publicar("EDS", lMensajePreset.mensaje, 1, pProgramacion.idEstacion.ToString(), pProgramacion.idDispensador) == "";
        }

        public bool solicitarIbutton(string pIdEstacion,string pIdDispensador, int pNoIbutton)
        {
            // Requests the iButton with the given number from the dispenser; the request text
            // comes from MensajeLeerIbutton and success follows the same empty-string rule.
            MensajeLeerIbutton lMensajeLeerIbutton = new MensajeLeerIbutton(pIdDispensador, pNoIbutton);
            MQTTBL lMQTTBL;
            try
            {
                lMQTTBL = new MQTTBL(mqttServer, mqttUser, mqttPass, mqttidCliente, mqttEsSSL);
            }
            catch (Exception)
            {
                return false;
            }
            return lMQTTBL.publicar("EDS", lMensajeLeerIbutton.mensaje, 1, pIdEstacion, pIdDispensador) == "";
        }
      
        /// <summary>
        /// Esta función es para enviar el mensaje de estoy vivo al dispensador para quue este envíe los mensajes de las posiciones
        /// </summary>
        public string estoyVivo(Boolean vivo, string pTxt, string pImei,int pIdEstacion)
        {
            // Publishes to EDS/ACK rather than EDS and returns text instead of bool: the empty
            // string on success, otherwise the exception message or the error text from publicar.
            // The device id is the pImei argument, not the imei field.
            String lv_estado = "";
            MQTTBL lMQTTBL;
            try
            {
                lMQTTBL = new MQTTBL(mqttServer, mqttUser, mqttPass, mqttidCliente, mqttEsSSL);
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
            // vivo chooses the payload prefix; "Posiciones " ends in a space while "Deja de
            // escuchar" does not, so pTxt is appended directly to the latter.
            if (vivo)
            {
                lv_estado = lMQTTBL.publicar("EDS/ACK", "Posiciones " + pTxt, 1, pIdEstacion.ToString(), pImei);
            }
            else
            {
                lv_estado = lMQTTBL.publicar("EDS/ACK", "Deja de escuchar" + pTxt, 1, pIdEstacion.ToString(), pImei);
            }
            if (lv_estado == "")
            {
                return "";
            }
            else
            {
                return lv_estado;
            }
        }

        public bool solicitarLecturasVeederRoot(string pIdVeederRoot,int pIdEstacion, DateTime pHoraCorte)
        {
            // A cut time equal to DateTime.MinValue, the default of an unset DateTime, skips the
            // request and still returns true. Any later time sends the fixed request text, and the
            // time itself is not part of the payload.
            if (pHoraCorte > DateTime.MinValue)
            {
                MQTTBL lMQTTBL;
                try
                {
                    lMQTTBL = new MQTTBL(mqttServer, mqttUser, mqttPass, mqttidCliente, mqttEsSSL);
                }
                catch (Exception)
                {
                    return false;
                }
                return lMQTTBL.publicar("EDS", "AT+CV;Di20100;#", 1, pIdEstacion.ToString(), pIdVeederRoot) == "";
            }
            return true;
        }

        public bool enviarSolicitudDescarguesVeederRoot(string pIdVeederRoot, int pIdEstacion, int pNumeroTanqueVeederRoot)
        {
            MQTTBL lMQTTBL;
            try
            {
                lMQTTBL = new MQTTBL(mqttServer, mqttUser, mqttPass, mqttidCliente, mqttEsSSL);
            }
            catch (Exception)
            {
                return false;
            }
            // The tank number is padded to two digits, so tank 3 gives "AT+CV;Di20C03;#", while
            // 123 would keep all three digits.
            return lMQTTBL.publicar("EDS", "AT+CV;Di20C" + pNumeroTanqueVeederRoot.ToString("00") + ";#", 1, pIdEstacion.ToString(), pIdVeederRoot) == "";
        }
        public bool enviarHoraUltimoCorteRealizado(string pIdVeederRoot, int pIdEstacion, DateTime pHoraCorteRealizado)
        {
            MQTTBL lMQTTBL;
            try
            {
                lMQTTBL = new MQTTBL(mqttServer, mqttUser, mqttPass, mqttidCliente, mqttEsSSL);
            }
            catch (Exception)
            {
                return false;
            }
            // The time is written as 24-hour hours and minutes, so 14:05 gives "RCORT;14:05"; the
            // date part is not sent.
            return lMQTTBL.publicar("EDS", "RCORT;"+pHoraCorteRealizado.ToString("HH:mm"), 1, pIdEstacion.ToString(), pIdVeederRoot) == "";
        }
        
        /// <summary>
        /// The imei parameter hides the field of the same name, so the message goes to whatever id
        /// the caller passes, and pActivity is sent as the payload unchanged.
        /// </summary>
        public bool enviarHeartbeat(string imei, string pIdEstacion, string pActivity)
        {
            MQTTBL mqttBL;
            try
            {
                mqttBL = new MQTTBL(mqttServer, mqttUser, mqttPass, mqttidCliente, mqttEsSSL);
            }
            catch (Exception)
            {
                return false;
            }

            string lError = "";
            lError = mqttBL.publicar("EDS", pActivity, 1, pIdEstacion, imei);
            if (lError == "")
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public bool solicitarUltimoCorteRealizado(string imei,string pIdEstacion)
        {
            MQTTBL lMQTTBL;
            try
            {
                lMQTTBL = new MQTTBL(mqttServer, mqttUser, mqttPass, mqttidCliente, mqttEsSSL);
            }
            catch (Exception)
            {
                return false;
            }
            string lError = "";
            // Requests the last cut with the fixed text CCORT, addressed to the given imei.
            lError = lMQTTBL.publicar("EDS", "CCORT", 1, pIdEstacion, imei);
            if(lError == "")
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Results are tagged by the stage that failed: "1. " plus the exception message when the
        /// MQTTBL cannot be built, and "2. " plus the publish error when publishing fails. On
        /// success the result is the empty string.
        /// </summary>
        public string limpiaVariablesDispensador(string pIdDispensador, string pIdEstacion)
        {
            string lSolicitud = "";
            MQTTBL lMQTTBL;
            try
            {
                lMQTTBL = new MQTTBL(mqttServer, mqttUser, mqttPass, mqttidCliente, mqttEsSSL);
            }
            catch (Exception ex)
            {
                return "1. " + ex.Message;
            }
            // Unlike most sends here, this one passes 0 as the third argument to publicar.
            lSolicitud = lMQTTBL.publicar("EDS", "AT+CS;D0;#", 0, pIdEstacion, pIdDispensador);
            if (lSolicitud == "")
            {
                return "";
            }
            return "2. " + lSolicitud;
        }

        public string cambiarModoTrabajo(string pIdDispensador, string pIdEstacion, int pModoTrabajo, int pModiEmulacion)
        {
            string lSolicitud = "";
            // The payload is built before the try block, so an exception from MensajeModoTrabajo
            // is not caught here and reaches the caller.
            MensajeModoTrabajo lMensajeModoTrabajo = new MensajeModoTrabajo(pIdDispensador, pModoTrabajo, pModiEmulacion);
            MQTTBL lMQTTBL;
            try
            {
                lMQTTBL = new MQTTBL(mqttServer, mqttUser, mqttPass, mqttidCliente, mqttEsSSL);
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
            lSolicitud = "";
            lSolicitud = lMQTTBL.publicar("EDS", lMensajeModoTrabajo.mensaje, 1, pIdEstacion, pIdDispensador);
            if (lSolicitud == "")
            {
                return "";
            }
            return lSolicitud;
        }

        public string reportarError(string pIdEstacion, string pException)
        {
            MQTTBL lMQTTBL;
            try
            {
                lMQTTBL = new MQTTBL(mqttServer, mqttUser, mqttPass, mqttidCliente,mqttEsSSL);
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
            string lSolicitud = "";
            // The exception text is sent as the payload and the device id is the fixed "Error
            // POS", so the report is not tied to any dispenser id.
            lSolicitud = lMQTTBL.publicar("EDS", pException, 1, pIdEstacion, "Error POS");

            if (lSolicitud == "")
            {
                return "";
            }
            return lSolicitud;
        }

        //Cambiar Fecha Hora
        public bool cambiarFechaHora(string pIdDispensador, DateTime pFechaHora, string pIdEstacion)
        {
            // Builds the date-time message for the dispenser and publishes it with 0 as the third
            // argument; as in the other methods, an exception from this constructor is not caught.
            MensajeFechaHora lMensaje = new MensajeFechaHora(pIdDispensador, pFechaHora);
            MQTTBL lMQTTBL;
            try
            {
                lMQTTBL = new MQTTBL(mqttServer, mqttUser, mqttPass,  mqttidCliente, mqttEsSSL);
            }
            catch (Exception)
            {
                return false;
            }
            return lMQTTBL.publicar("EDS", lMensaje.mensaje, 0, pIdEstacion, pIdDispensador) == "";
        }

        //Envia el mensaje para imprimir los datos de la venta especificos en el MensajeImprimirVenta
        public bool imprimirVenta(MensajeImprimirVenta pMensajeImprimirVenta, string pIdDispensador, string pIdEstacion)
        {
            MQTTBL mqttBL;
            try
            {
                mqttBL = new MQTTBL(mqttServer, mqttUser, mqttPass,  mqttidCliente, mqttEsSSL);
            }
            catch (Exception)
            {
                return false;
            }


            // Each line of the sale is published from its own thread, with thread starts spaced
            // one second apart. All threads share the one MQTTBL, and the loop blocks the caller
            // about one second per line, so eight lines take about eight seconds.
            for (int i = 0; i < pMensajeImprimirVenta.lineasMensaje.Count; i++)
            {
                // Copying the line into a local inside the loop gives each lambda its own value; a
                // lambda that read i would see the index after later iterations change it.
                string linea = pMensajeImprimirVenta.lineasMensaje[i];
                Thread thread = new Thread(() =>
                {
                    mqttBL.publicar("EDS", linea, 1, pIdEstacion, pIdDispensador);
                });
                thread.Start();
                Thread.Sleep(1000);
            }
            // Returns true once every thread has been started; publish results are not collected,
            // so a failure inside a thread does not change the result.
            return true;
        }

        //Envia el mensaje para imprimir el resumen del turno especificado en el MensajeResumenTurno
        public bool imprimirResumenTurno(MensajeResumenTurno pMensajeResumenTurno, string pIdDispensador, string pIdEstacion)
        {
            MQTTBL mqttBL;
            try
            {
                mqttBL = new MQTTBL(mqttServer, mqttUser, mqttPass,  mqttidCliente, mqttEsSSL);
            }
            catch (Exception)
            {
                return false;
            }
            // Uses the same one-thread-per-line scheme with one-second spacing as imprimirVenta,
            // applied to the shift summary lines.
            for (int i = 0; i < pMensajeResumenTurno.lineasMensaje.Count; i++)
            {
                string linea = pMensajeResumenTurno.lineasMensaje[i];
                Thread thread = new Thread(() =>
                {
                    mqttBL.publicar("EDS", linea, 1, pIdEstacion, pIdDispensador);
                });
                thread.Start();
                Thread.Sleep(1000);
            }

            return true;
        }

        //Envia el mensaje para cambiar el precio de algún grado

        public bool enviarCambioPrecio(Grado pGrado, Posicion pPosicion,int pIdEstacion)
        {
            // The dispenser id comes from the Posicion, while position id, grade and price come
            // from the Grado, so both arguments must refer to the same position for the message to
            // agree with itself.
            MensajeCambioPrecio lMensajeCambioPrecio = new MensajeCambioPrecio(
                pPosicion.idDispensador,
                pGrado.idPosicion,
                pPosicion.numeroPosicionLocal,
                pGrado.idGrado,
                pGrado.numeroGradoLocal,
                pGrado.precio);
            string lError = "";
            MQTTBL lMQTTBL;
            try
            {
                lMQTTBL = new MQTTBL(mqttServer, mqttUser, mqttPass, mqttidCliente, mqttEsSSL);
            }
            catch (Exception)
            {
                return false;
            }
            // The device id is the message's direccionMAC rather than a parameter, so the address
            // is whatever MensajeCambioPrecio provides.
            lError = lMQTTBL.publicar("EDS", lMensajeCambioPrecio.mensaje, 1, pIdEstacion.ToString(), lMensajeCambioPrecio.direccionMAC);
            if (lError == "")
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
