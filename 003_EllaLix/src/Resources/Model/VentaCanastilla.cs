/*
 * Collects a shop sale's receipt and resolution data, customer details, amounts, and its detail
 * and payment lists, along with shift, island, position and terminal context.
 */
using System;
using System.Collections.Generic;

namespace EllaLix.Resources.Model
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
        /// These range ints are copied values with no check against recibo or NumeroResolucion.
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
        /// <summary>
        /// valorNeto is a plain property and is not computed from valorBruto, impuesto and
        /// descuento, so whoever fills the object must keep them consistent.
        /// </summary>
        public decimal valorNeto { get; set; }
        /// <summary>
        /// Both list properties stay null until assigned, so iterating them without first creating
        /// or checking them throws NullReferenceException.
        /// </summary>
        public List<DetalleVentaCanastilla> detalleVentaCanastilla { get; set; }
        public int idIslero { get; set; }
        public DateTime fechaInicioTurno { get; set; }
        public DateTime fechaInicioTurnoCerrada { get; set; }
        public List<PagoVenta> pagosVenta { get; set; }
        public int numeroIslaLocal { get; set; }
        public int numeroPosicionLocal { get; set; }
        public int numeroTerminalLocal { get; set; }
        public string imei { get; set; }
    }
}
