/*
 * A flat read model of a position's latest sale. It combines fields found on Venta and
 * Programacion with status, fidelity and invoice data, and has no SQLite attributes.
 */
using System;

using SQLite;

using EllaLix.Resources.DataHelper;
using EllaLix.Resources.Model;

namespace EllaLix.Resources.Model
{    
    public class UltimaVenta
    {
        public int numeroPosicionLocal { get; set; }
        /// <summary>
        /// idEstadoPosicion and familiaProducto do not appear on Venta, so filling this model takes
        /// data beyond a single Venta row.
        /// </summary>
        public string idEstadoPosicion { get; set; }
        public string familiaProducto { get; set; }
        public decimal dinero { get; set; }
        public decimal volumen { get; set; }
        public int idVentaLocal { get; set; }
        public string idTipoProgramacion { get; set; }
        public decimal valorProgramado { get; set; }
        public DateTime fechaInicial { get; set; }
        public DateTime fechaFinal { get; set; }
        public decimal precio { get; set; }
        public int numeroGradoLocal { get; set; }
        public int numeroTerminalLocal { get; set; }
        public string idDispensador { get; set; }
        public int recibo { get; set; }
        public string placa { get; set; }
        public string nombreCliente { get; set; }
        public string idFormaPago { get; set; }
        public int kilometraje { get; set; }
        public decimal valorDescuentoCalculado { get; set; }
        public int idGrado { get; set; }
        public decimal volumenInicial { get; set; }
        public decimal volumenFinal { get; set; }
        /// <summary>
        /// Like every bool here, onLine defaults to false when a source does not set it.
        /// </summary>
        public bool onLine { get; set; }
        public decimal saldo { get; set; }
        public string idFormaPagoAutorizada { get; set; }
        public string idTipoSistemaFidelidad { get; set; }
        public int visitasDia { get; set; }
        public int visitasSem { get; set; }
        public int visitasMes { get; set; }
        /// <summary>
        /// These totals are decimal here but float on Programacion. Filling them from a
        /// Programacion therefore needs explicit casts, and the values keep only float precision.
        /// </summary>
        public decimal visitasDiaDinero { get; set; }
        public decimal visitasSemDinero { get; set; }
        public decimal visitasMesDinero { get; set; }
        public decimal visitasDiaVolumen { get; set; }
        public decimal visitasSemVolumen { get; set; }
        public decimal visitasMesVolumen { get; set; }
        public int modoControl { get; set; }
        public int puntosAcumuladosFidelidad { get; set; }
        public string errorFidelidad { get; set; }
        public string identificacionFidelidad { get; set; }
        public int puntajeFidelidad { get; set; }
        public int puntajeExpira { get; set; }
        /// <summary>
        /// If fechaExpira is left unset, it holds DateTime.MinValue rather than null, so "no
        /// expiry" cannot be told apart by a null check.
        /// </summary>
        public DateTime fechaExpira { get; set; }
        public int puntosRedimidos { get; set; }
        public bool impreso { get; set; }
        public string vendedor { get; set; }
        public int factura { get; set; }
        /// <summary>
        /// This is an int here, while Venta stores identificacionFactura as a string. Moving the
        /// value between the two needs int.Parse or ToString, and the parse fails on non-numeric
        /// text.
        /// </summary>
        public int identificacionFactura { get; set; }
        public string nombreFactura { get; set; }
        public string direccionFactura { get; set; }
    }
}
