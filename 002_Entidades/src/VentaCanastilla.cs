/*
 * Holds one canastilla sale: receipt number and prefix, the resolution with its dates and number
 * range, and customer data. It also carries gross, tax, discount and net amounts, line details,
 * payments, islero and terminal data, and annulment fields.
 */
using System;
using System.Collections.Generic;

namespace Entidades
{
    public class VentaCanastilla
    {
        public int idVentaCanastilla { get; set; }
        public int recibo { get; set; }
        public string prefijo { get; set; }
        public int idEstacion { get; set; }
        public DateTime fechaVenta { get; set; }
        public string NumeroResolucion { get; set; }
        public DateTime fechaInicioResolucion { get; set; }
        public DateTime fechaFinResolucion { get; set; }
        /// <summary>
        /// Nothing here checks that recibo lies between rangoInicial and rangoFinal.
        /// </summary>
        public int rangoInicial { get; set; }
        public int rangoFinal { get; set; }
        public string nit { get; set; }
        public string cliente { get; set; }
        public string direccionCliente { get; set; }
        public string telefonoCliente { get; set; }
        public string placa { get; set; }
        public decimal valorBruto { get; set; }
        public decimal impuesto { get; set; }
        public decimal descuento { get; set; }
        public decimal valorNeto { get; set; }
        public List<DetalleVentaCanastilla> detalleVentaCanastilla { get; set; }
        public DateTime fechaInicioTurno { get; set; }
        public DateTime fechaInicioTurnoCerrada { get; set; }
        /// <summary>
        /// Payments appear in two lists, PagoVenta items here and PagoVentaCanastilla items below.
        /// Both start null, and neither is filled from the other.
        /// </summary>
        public List<PagoVenta> pagosVenta { get; set; }
        public int idIslero { get; set; }
        public string Cedula { get; set; }
        public string Nombres { get; set; }
        public string Apellidos { get; set; }
        public List<PagoVentaCanastilla> pagoVentaCanastilla { get; set; }
        public int numeroIslaLocal { get; set; }
        public int numeroPosicionLocal { get; set; }
        public int numeroTerminalLocal { get; set; }
        public string imei { get; set; }
        /// <summary>
        /// FechaAnulada is non-nullable, so a sale with Anulada false still holds DateTime.MinValue
        /// there unless it is set.
        /// </summary>
        public bool Anulada { get; set; }
        public DateTime FechaAnulada { get; set; }
        public string Motivo { get; set; }
        public string Responsable { get; set; }
    }
}
