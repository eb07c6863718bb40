/*
 * One balance recharge for a station: previous, recharged and new balance amounts, recharge date,
 * new expiry date and observations. The three amounts are set independently, and nothing here
 * computes one from the others.
 */
using System;

namespace Entidades
{
    [Serializable]
    public class ObdarixRecargaSaldoCuenta
    {
        public int IdHistorialSaldo { get; set; }
        public int IdEstacion { get; set; }
        public decimal SaldoAnteriorEDS { get; set; }
        public decimal SaldoRecargadoEDS { get; set; }
        public decimal SaldoNuevoEDS { get; set; }
        public DateTime FechaRecargaSaldo { get; set; }
        public DateTime FechaVencimientoSaldo { get; set; }
        public string Observaciones { get; set; }
    }
}
