/*
 * Flat turno row with ids, open and close times, terminal number, Documento and Vendedor.
 * Posiciones is a single string, so several positions must be packed into text by whoever fills
 * it.
 */
using System;

namespace Entidades
{
    public class TurnoBDClienteModel
    {
        public int IdTurno { get; set; }
        public int IdIslero { get; set; }
        public DateTime FechaApertura { get; set; }
        public DateTime FechaCierre { get; set; }
        public string Posiciones { get; set; }
        public int NumeroTerminalLocal { get; set; }
        public int IdTurnoLocal { get; set; }
        public string Documento { get; set; }
        public string Vendedor { get; set; }
    }
}
