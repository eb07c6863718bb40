/*
 * Describes a position by its local number, side, dispenser, island, grade list and attached
 * device numbers, plus a current state and the time it last changed.
 */
using System;
using System.Collections.Generic;

namespace Entidades
{
    public class Posicion
    {
        public int idPosicion { get; set; }
        public int numeroPosicionLocal { get; set; }
        public int numeroGrados { get; set; }
        public Int32 idLado { get; set; }
        public bool activo { get; set; }
        public string idDispensador { get; set; }
        public int numeroDispensadorLocal { get; set; }
        public int idIsla { get; set; }
        public int numeroIslaLocal { get; set; }
        /// <summary>
        /// Null until assigned, so callers must populate it before iterating.
        /// </summary>
        public List<Grado> gradoList { get; set; }
        public int noImpresora { get; set; }
        public int noIbutton { get; set; }
        public int multipo15Posicion { get; set; }
        public int noTag { get; set; }
        public int noBanda { get; set; }
        public int IdCara { get; set; }

        /// <summary>
        /// State is held as both id and name; FechaCambioEstado is DateTime.MinValue when never
        /// set.
        /// </summary>
        public string IdEstadoPosicion { get; set; }
        public string EstadoPosicion { get; set; }
        public DateTime FechaCambioEstado { get; set; }
    }
}
