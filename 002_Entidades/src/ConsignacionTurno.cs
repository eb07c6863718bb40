/*
 * Records one deposit within a shift: bill and coin amounts, the deposit time, the islero id, the
 * shift id and the shift's start time.
 */
using System;

namespace Entidades
{
    public class ConsignacionTurno
    {
        public int idConsignacionTurno { get; set; }
        public int idTurno { get; set; }
        public decimal billetes { get; set; }
        public decimal monedas { get; set; }
        public DateTime fechaConsignacion { get; set; }
        public int idIslero { get; set; }
        public DateTime fechaInicioTurno { get; set; }
    }
}
