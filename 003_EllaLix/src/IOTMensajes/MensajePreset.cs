using IOTMensajes.Utility;

namespace IOTMensajes
{
    /// <summary>
    /// Authorizes a sale on a position: "AT+CP;numeroPosicionLocal;numeroGradoLocal;
    /// idTipoProgramacion;valorProgramado;precio;idProgramacion;numeroTerminalLocal;placa;
    /// kilometraje;identificador;numeroAutorizacionOnLine;#". The controller returns
    /// idProgramacion, the terminal and the authorization in the AT+RA of the sale.
    /// </summary>
    public class MensajePreset : Mensaje
    {
        public MensajePreset(string pIdDispensador, int pIdProgramacion, int pIdPosicion, int pNumeroPosicionLocal, int pIdGrado, int pNumeroGradoLocal,
            string pIdTipoProgramacion, decimal pPrecio, decimal pValorProgramado, string pPlaca, int pKilometraje, string pIdentificador,
            int pNumeroTerminalLocal, string pNumeroAutorizacionOnLine)
        {
            direccionMAC = pIdDispensador;
            comando = "AT+CP";
            mensaje = comando + ";" + pNumeroPosicionLocal + ";" + pNumeroGradoLocal + ";" + pIdTipoProgramacion + ";" + FormatoAT.texto(pValorProgramado) + ";"
                + FormatoAT.texto(pPrecio) + ";" + pIdProgramacion + ";" + pNumeroTerminalLocal + ";" + pPlaca + ";" + pKilometraje + ";" + pIdentificador + ";"
                + pNumeroAutorizacionOnLine + ";#";
        }
    }
}
