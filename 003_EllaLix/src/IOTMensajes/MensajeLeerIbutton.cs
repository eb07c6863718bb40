namespace IOTMensajes
{
    /// <summary>
    /// Asks the controller to read an iButton reader: "AT+CB;noIbutton;#".
    /// </summary>
    public class MensajeLeerIbutton : Mensaje
    {
        public MensajeLeerIbutton(string pIdDispensador, int pNoIbutton)
        {
            direccionMAC = pIdDispensador;
            comando = "AT+CB";
            mensaje = comando + ";" + pNoIbutton + ";#";
        }
    }
}
