/*
 * Flat sale row that carries names and local numbers instead of nested objects: vendor, island,
 * dispenser, position, grade, product family and name, transaction type, and meter readings.
 */
using System;

namespace Entidades
{
    public class VentaBDClienteModel
    {
        public int IdVenta { get; set; }
        public int IdVentaLocal { get; set; }
        public int IdEstacion { get; set; }
        public string Vendedor { get; set; }
        public int Isla { get; set; }
        public int NumeroDispensadorLocal { get; set; }
        public int NumeroPosicionLocal { get; set; }
        public int NumeroGradoLocal { get; set; }
        public string FamiliaProducto { get; set; }
        public string NombreProducto { get; set; }
        public DateTime FechaInicial { get; set; }
        public DateTime FechaFinal { get; set; }
        public string TipoTransaccion { get; set; }
        public decimal Volumen { get; set; }
        public decimal Dinero { get; set; }
        public decimal Precio { get; set; }
        public decimal VolumenInicial { get; set; }
        public decimal VolumenFinal { get; set; }
        public decimal DineroInicial { get; set; }
        public decimal DineroFinal { get; set; }
        public string Placa { get; set; }
        /// <summary>
        /// Kilometraje is a double here while Venta and VentaResumida use int, so copying from this
        /// model into them needs an explicit cast.
        /// </summary>
        public double Kilometraje { get; set; }
        /// <summary>
        /// Descuento and DineroNeto are stored separately; nothing here computes DineroNeto from
        /// Dinero minus Descuento.
        /// </summary>
        public decimal Descuento { get; set; }
        public decimal DineroNeto{get; set;}
        public int IdVendedor { get; set; }
        public int IdTurno { get; set; }
    }
}
