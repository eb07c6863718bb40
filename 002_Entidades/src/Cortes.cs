/*
 * Holds one cut of a station with its local and scheduled cut ids. FechaCierre is nullable, so a
 * cut can be held with no close time at all.
 */
using System;

namespace Entidades
{
    public class Cortes
    {
        public int IdCorte { get; set; }                     //0
        public int IdEstacion { get; set; }                  //1
        public DateTime FechaApertura { get; set; }          //2
        public DateTime? FechaCierre { get; set; }           //3
        public int IdCorteLocal { get; set; }                //4
        public int IdCorteProgramado { get; set; }           //5
    }
}
