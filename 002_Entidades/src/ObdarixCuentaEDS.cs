/*
 * Account state for a station: current balance and its expiry date, a percentage, a Clave string,
 * an active flag, creation and last-update dates, the creating user, and the station name.
 */
using System;

namespace Entidades
{
    [Serializable]
    public class ObdarixCuentaEDS
    {
        public int IdObdarixCuentaEDS { get; set; }
        public int IdEstacion { get; set; }
        public decimal SaldoActual { get; set; }
        public string Clave { get; set; }
        public decimal PorcentajeGananciaPritalio { get; set; }
        public bool Activo { get; set; }
        public DateTime FechaCreacion { get; set; }
        public int IdUsuarioSkyCreador { get; set; }
        public DateTime FechaUltimaActualizacion { get; set; }
        public DateTime FechaVencimientoSaldo { get; set; }
        public string NombreEstacion { get; set; }
    }
}
