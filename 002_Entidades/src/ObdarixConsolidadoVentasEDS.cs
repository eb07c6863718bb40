/*
 * One aggregated row per transaction type: transaction count and total money.
 */
using System;

namespace Entidades
{
    [Serializable]
    public class ObdarixConsolidadoVentasEDS
    {
        public decimal TotalDinero { get; set; }
        public int TotalTransacciones { get; set; }
        public string TipoTransaccion { get; set; }
    }
}
