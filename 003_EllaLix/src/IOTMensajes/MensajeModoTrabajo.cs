namespace IOTMensajes
{
    /// <summary>
    /// Sets the controller's work and emulation modes: "AT+CM;modoTrabajo;modoEmulacion;#".
    /// </summary>
    public class MensajeModoTrabajo : Mensaje
    {
        public MensajeModoTrabajo(string pIdDispensador, int pModoTrabajo, int pModoEmulacion)
        {
            direccionMAC = pIdDispensador;
            comando = "AT+CM";
            mensaje = comando + ";" + pModoTrabajo + ";" + pModoEmulacion + ";#";
        }
    }
}
