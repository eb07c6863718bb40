/*
 * A sqlite-net row for one attendant shift: its start, closed-start and end times, money and
 * volume totals, and open and sync flags.
 */
using System;

using SQLite;

using EllaLix.Resources.Model;
using EllaLix.Resources.DataHelper;
using Newtonsoft.Json.Linq;

namespace EllaLix.Resources.Model
{
    public class Turno 
    {
        /// <summary>
        /// SQLite generates this local key on insert, so new shifts leave it at 0.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int idTurnoLocal { get; set; }
        public int idEstacion { get; set; }
        public int idIslero { get; set; }
        public DateTime fechaInicioTurno { get; set; }
        public DateTime fechaInicioTurnoCerrada { get; set; }
        public DateTime fechaFinTurno { get; set; }
        public decimal volumen { get; set; }
        public decimal dinero { get; set; }
        public bool abierto { get; set; }
        /// <summary>
        /// This is separate from the local key and stays 0 until code assigns it, so the two ids
        /// cannot be used interchangeably.
        /// </summary>
        public int idTurnoLocalServidor { get; set; }
        /// <summary>
        /// Defaults to false, so a newly created shift counts as unsynchronized until marked.
        /// </summary>
        public bool sincronizado { get; set; }
    }
}
