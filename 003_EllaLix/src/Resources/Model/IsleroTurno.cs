/*
 * Attendant shift summary: shift id, start time, money sold, and banknote and coin amounts
 * deposited, all in decimal.
 */
using System;

namespace EllaLix.Resources.Model
{
    public class IsleroTurno
    {
        public int idTurno { get; set; }
        public DateTime fechaInicioTurno { get; set; }
        public decimal dineroVendido { get; set; }
        public decimal valorBilletesConsignado { get; set; }
        public decimal valormMonedasConsignado { get; set; }
    }
}
