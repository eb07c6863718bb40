/*
 * Builds the clock-setting payload for one controller, addressed by MAC. The time goes out as
 * fourteen digits, year first, through FormatoAT.texto.
 */
using System;
using IOTMensajes.Utility;

namespace IOTMensajes
{
    /// <summary>
    /// Sets the controller's clock: "AT+CF;yyyyMMddHHmmss;#".
    /// </summary>
    public class MensajeFechaHora : Mensaje
    {
        public MensajeFechaHora(string pIdDispensador, DateTime pFechaHora)
        {
            direccionMAC = pIdDispensador;
            comando = "AT+CF";
            mensaje = comando + ";" + FormatoAT.texto(pFechaHora) + ";#";
        }
    }
}
