/*
 * Holds one terminal's station, local number, imei and tipo, the imprimir and lectorBanda flags, a
 * resolution id and the time its credits were last updated.
 */
using System;

namespace Entidades
{
    public class Terminal
    {
        public int idEstacion { get; set; }
        public int numeroTerminalLocal { get; set; }
        public string imei { get; set; }
        public DateTime FechaUltimaActualizacionCreditos { get; set; }
        public string tipo { get; set; }
        public bool imprimir { get; set; }
        public bool lectorBanda { get; set; }
        public bool Activo { get; set; }
        public int IdResolucion { get; set; }
    }
}
