/*
 * Holds a scheduled cut for a station: the day as a number and as text, the hour as a string
 * rather than a TimeSpan, and Sincronizado as an int rather than a bool.
 */
using System;
namespace Entidades
{
    public class CortesProgramadosEstacion
    {
        public int idCorteProgramado { get; set; }                   //0
        public int idEstacion { get; set; }                          //1
        public String Hora { get; set; }                             //2
        public int Dia { get; set; }                                 //3
        public String DiaSemana { get; set; }                        //4
        public int Sincronizado { get; set; }                        //5
    }
}
