using System;
using SQLite;

namespace EllaLix.Resources.Model
{
    /// <summary>
    /// Cash handed in during a shift: notes and coins separately.
    /// </summary>
    public class ConsignacionTurno
    {
        [PrimaryKey, AutoIncrement]
        public int idConsignacionTurno { get; set; }
        [Indexed]
        public int idTurnoLocal { get; set; }
        public decimal billetes { get; set; }
        public decimal monedas { get; set; }
        public int idIslero { get; set; }
        public DateTime fechaInicioTurno { get; set; }
        public DateTime fechaConsignacion { get; set; }
        public bool sincronizado { get; set; }
    }
}
