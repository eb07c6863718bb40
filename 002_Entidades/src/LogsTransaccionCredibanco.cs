/*
 * Defines two transaction records. The first keeps the raw creation and response data as strings,
 * with the sale, sale type, receipt, station and cancellation fields. The second is a flatter row
 * with terminal, cashier, receipt, date, net value and a status text.
 */
using System;

namespace Entidades
{
    public class LogTransaccionCredibanco
    {
        public int IdLogTransaccion { get; set; }
        public string IdTransaccion { get; set; }
        public string DataCreacion { get; set; }
        public string DataRespuesta { get; set; }
        public int IdVenta { get; set; }
        public string TipoVenta { get; set; }
        public string NumRecibo { get; set; }
        public DateTime Fecha { get; set; }
        public int IdEstacion { get; set; }
        public bool Anulada { get; set; }
        public DateTime FechaAnulacion { get; set; }
        
    }

	public class LogTransaccionCredibancoModelGV
	{
		public int IdLogTransaccion { get; set; }
		public string IdTransaccion { get; set; }
		public string Datafono { get; set; }
		public string IdCajero { get; set; }
		public string Recibo { get; set; }
		public DateTime Fecha { get; set; }
		/// <summary>
		/// An int, so this row holds the net value in whole units only.
		/// </summary>
		public int ValorNeto { get; set; }
		public int IdVenta { get; set; }
		public bool Anulada { get; set; }
		public string Estado { get; set; }
	}
}
