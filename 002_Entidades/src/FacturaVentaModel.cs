/*
 * Holds an invoice for a sale: resolution, station, sale and local sale ids, number, date and sale
 * type, the buyer's name, NIT and address, and cancellation data with the user and reason.
 */
using System;

namespace Entidades
{
    public class FacturaVentaModel
    {
        public int IdResolucion { get; set; }
        public int IdEstacion { get; set; }
        public int IdVenta { get; set; }
        public int NumFactura { get; set; }
        public DateTime FechaFactura { get; set; }
        public int TipoVenta { get; set; }
        public string Nombre { get; set; }
        public string Nit { get; set; }
        public string Direccion { get; set; }
        public bool Anulada { get; set; }
        public DateTime FechaAnulacion { get; set; }
        public int IdUsuario { get; set; }
        public string Motivo { get; set; }
        public int IdVentaLocal { get; set; }
    }
}
