/*
 * Holds one terminal's settings. It has no key attribute, and its IdResolucion integer shares its
 * name and type with ResolucionModel's key.
 */
using System;

namespace EllaLix.Resources.Model
{
    public class Terminal
    {
        public int idEstacion { get; set; }
        public int numeroTerminalLocal { get; set; }
        public string imei { get; set; }
        public DateTime fechaUltimaActualizacionCreditos { get; set; }
        public string tipo { get; set; }
        public bool imprimir { get; set; }
        public bool lectorBanda { get; set; }
        public int IdResolucion { get; set; }
    }
}
