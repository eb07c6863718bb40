/*
 * Holds one sale: local and central ids, start and end times, volume, money and unit price, and
 * its dispenser, position and grade. It also carries the turno it belongs to, payment state,
 * plate, kilometraje and its list of payments.
 */
using System;
using System.Collections.Generic;

namespace Entidades
{
    public class Venta
    {
        public int idVenta { get; set; }
        public int idVentaLocal { get; set; }
        public int idEstacion { get; set; }
        public DateTime fechaInicial { get; set; }
        public DateTime fechaFinal { get; set; }
        public decimal volumen { get; set; }
        public decimal dinero { get; set; }
        public decimal precio { get; set; }
        public int idPosicion { get; set; }
        public int numeroPosicionLocal { get; set; }
        public int idGrado { get; set; }
        public int numeroGradoLocal { get; set; }
        public int idTurnoLocal { get; set; }
        public DateTime fechaInicioTurno { get; set; }
        public DateTime fechaInicioTurnoCerrada { get; set; }
        public string idTipoTransaccion { get; set; }
        public string identificadorWeb { get; set; }
        public string placa { get; set; }
        /// <summary>
        /// The start and end readings are not tied to volumen or dinero here. For example,
        /// volumenInicial 1000 and volumenFinal 1025 match a volumen of 25 only if whoever fills
        /// the object sets it that way.
        /// </summary>
        public decimal volumenInicial { get; set; }
        public decimal volumenFinal { get; set; }
        public decimal dineroInicial { get; set; }
        public decimal dineroFinal { get; set; }
        public string idDispensador { get; set; }
        public int idIslero { get; set; }
        public bool sincronizada { get; set; }
        public string idEstadoTransaccionPago { get; set; }
        public string numeroAutorizacionOnLine { get; set; }
        public int kilometraje { get; set; }
        public decimal valorDescuentoCalculado { get; set; }
        public string idTipoIdentificador { get; set; }
        /// <summary>
        /// This list has no initializer, so it is null until a caller sets one.
        /// </summary>
        public List<PagoVenta> pagosVenta { get; set; }
        public string informacionAdicional { get; set; }
    }
}
