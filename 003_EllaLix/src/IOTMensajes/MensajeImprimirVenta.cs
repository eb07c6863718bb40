using System.Collections.Generic;

namespace IOTMensajes
{
    /// <summary>
    /// Receipt of a sale for the dispenser's printer, one published message per line.
    /// </summary>
    public class MensajeImprimirVenta : Mensaje
    {
        public List<string> lineasMensaje { get; set; } = new List<string>();
    }
}
