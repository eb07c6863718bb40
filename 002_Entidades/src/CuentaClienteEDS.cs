/*
 * Holds a customer account: ids for the client, account and price level, opening credit and
 * current balance, cost center, account type as both id and text, name, creation, update and end
 * times, and an active flag.
 */
using System;

namespace Entidades
{
    public class CuentaClienteEDS
    {
        #region Properties

        public bool Activo { get; set; }
        
        public DateTime FechaActualizacion { get; set; }
        public DateTime FechaCreacion { get; set; }
        public DateTime FechaFinalizacion { get; set; }

        public decimal CupoApertura { get; set; }
        public decimal SaldoActual { get; set; }

        public int IdClienteEDS { get; set; }
        public int IdCuentaCliente { get; set; }
        public int IdNivelPrecio { get; set; }

        public string CentroCosto { get; set; }
        public string TipoCuentaCliente { get; set; }
        public string IdTipoCuentaCliente { get; set; }
        public string Nombre { get; set; }
        #endregion
    }
}
