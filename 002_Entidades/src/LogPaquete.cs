/*
 * Logs one packet: its id, the device id, the command, the message text and the time it came in.
 */
using System;

namespace Entidades
{
    public class LogPaquete
    {
        public int IdPaquete { get; set; }
        public string IdDispositivo { get; set; }
        public string Comando { get; set; }
        public string Mensaje { get; set; }
        public DateTime FechaIngreso { get; set; }
    }
}
