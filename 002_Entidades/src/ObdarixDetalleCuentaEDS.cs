/*
 * Groups an account with its recharge history and per-type sales totals; both lists start null.
 */
using System;
using System.Collections.Generic;

namespace Entidades
{
    [Serializable]
    public class ObdarixDetalleCuentaEDS
    {
        public ObdarixCuentaEDS CuentaEDS { get; set; }
        public List<ObdarixRecargaSaldoCuenta> HistorialSaldo { get; set; }
        public List<ObdarixConsolidadoVentasEDS> ConsolidadoVentas { get; set; }
    }
}
