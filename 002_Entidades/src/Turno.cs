/*
 * One turno for an islero at a station, with open and close times, an abierto flag, cedula and
 * names. fechaCierre is non-nullable, so an open turno holds DateTime.MinValue there unless it is
 * set.
 */
using System;

namespace Entidades
{
    public class Turno
    {
        public int idTurno { get; set; }
        public int idIslero { get; set; }
        public DateTime fechaApertura { get; set; }
        public DateTime fechaCierre { get; set; }
        public bool abierto { get; set; }
        public int idEstacion { get; set; }
        public string cedula { get; set; }
        public string nombres { get; set; }
        public string apellidos { get; set; }
        public int idTurnoLocal { get; set; }
    }
}
