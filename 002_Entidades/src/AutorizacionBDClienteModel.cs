/*
 * Carries an authorization record joined with customer data: sale and authorization ids, request
 * and authorization times, name, NIT, account, balance, a discount, a payment form and a web
 * identifier.
 */
using System;

namespace Entidades
{
    public class AutorizacionBDClienteModel
    {
        public int IdAutorizacionOnLine { get; set; }
        public int IdVenta { get; set; }
        public DateTime FechaSolicitud { get; set; }
        public DateTime FechaAutorizacion { get; set; }
        public string Nombre { get; set; }
        public string NIT { get; set; }
        public string CuentaCliente { get; set; }
        public decimal Saldo { get; set; }
        public decimal ValorDescuento { get; set; }
        /// <summary>
        /// Tells how ValorDescuento is read, as a percentage or as a fixed amount; this class
        /// applies neither reading.
        /// </summary>
        public bool EsPorcentajeDescuento { get; set; }
        public string FormaPago { get; set; }
        public string IdentificadorWeb { get; set; }
    }
}
