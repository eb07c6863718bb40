using System.Collections.Generic;

namespace IOTMensajes
{
    /// <summary>
    /// Shift summary for the dispenser's printer, one published message per line.
    /// </summary>
    public class MensajeResumenTurno : Mensaje
    {
        public List<string> lineasMensaje { get; set; } = new List<string>();
    }
}
