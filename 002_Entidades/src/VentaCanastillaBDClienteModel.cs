/*
 * Flat canastilla sale row holding part of VentaCanastilla's data, with NoRecibo in place of
 * recibo, a vendor name, and the added IdTurno and Isla numbers.
 */
using System;

namespace Entidades
{
    public class VentaCanastillaBDClienteModel
    {
        public int IdVentaCanastilla { get; set; }
        public string Prefijo { get; set; }
        public int NoRecibo { get; set; }
        public int IdEstacion { get; set; }
        public string Vendedor { get; set; }
        public DateTime FechaInicioTurno { get; set; }
        public DateTime FechaVenta { get; set; }
        public string Nit { get; set; }
        public string Cliente { get; set; }
        public decimal ValorBruto { get; set; }
        public decimal Impuesto { get; set; }
        public decimal Descuento { get; set; }
        public decimal ValorNeto { get; set; }
        public int IdTurno { get; set; }
        public int Isla { get; set; }
        /// <summary>
        /// As in VentaCanastilla, FechaAnulada keeps DateTime.MinValue on rows that are not
        /// annulled unless it is set.
        /// </summary>
        public bool Anulada { get; set; }
        public DateTime FechaAnulada { get; set; }
        public string Motivo { get; set; }
        public string Responsable { get; set; }
    }
}
