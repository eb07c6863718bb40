/*
 * Holds one authorization request and its result, with the sale it belongs to: dispenser, position
 * and product, amounts in money and volume with a price, customer name, NIT and plate, shift and
 * islero data, payment form, status and a sync flag. Every member is a plain auto-property with no
 * checks, so any agreement among Dinero, Volumen and Precio is up to the code that fills it.
 */
using System;

namespace Entidades
{
    public class AutorizacionOnLine
    {
        public int IdAutorizacionOnLine { get; set; }
        public DateTime FechaSolicitud { get; set; }
        public string NumeroAutorizacionOnLine { get; set; }
        public DateTime FechaAutorizacion { get; set; }
        public decimal Saldo { get; set; }
        public string Nombre { get; set; }
        public string NIT { get; set; }
        public string Placa { get; set; }
        public decimal Dinero { get; set; }
        public decimal Volumen { get; set; }
        public decimal Precio { get; set; }
        public int IdVenta { get; set; }
        public bool VentaZero { get; set; }
        public string IdentificadorWeb { get; set; }
        public int IdEstacion { get; set; }
        public string IdDispensador { get; set; }
        public int NumeroPosionLocal { get; set; }
        public int IdProducto { get; set; }

        /// <summary>
        /// Status and payment form are held as string ids here, apart from the FormaPago text
        /// further down.
        /// </summary>
        public string IdEstadoAutorizacion { get; set; }
        public string IdFormaPago { get; set; }
        public bool EsDinero { get; set; }
        public int Kilometraje { get; set; }
        public int IdIslero { get; set; }
        public int IdCuentaCliente { get; set; }
        public DateTime FechaInicioTurno { get; set; }
        public DateTime FechaInicioTurnoCerrada { get; set; }
        public string IdTipoSistema { get; set; }
        public bool sincronizada { get; set; }
        public string Mensaje { get; set; }
        public string NombreProducto { get; set; }
        public string TipoSistema { get; set; }
        public string NombreIslero { get; set; }
        public string FormaPago { get; set; }
    }
}
