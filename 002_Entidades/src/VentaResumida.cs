/*
 * Summary of one sale that pairs its figures with readable product, transaction type and islero
 * names, plus an EsRecuperada flag.
 */
using System;

namespace Entidades
{
    public class VentaResumida
    {
        public bool EsRecuperada { get; set; }
        public DateTime FechaFinal { get; set; }
        public DateTime FechaInicial { get; set; }
        /// <summary>
        /// Dinero, Descuento and DineroNeto are all stored values. For example, 50000 with 2000 off
        /// gives a DineroNeto of 48000 only if whoever fills the object sets it that way.
        /// </summary>
        public decimal Descuento { get; set; }
        public decimal Dinero { get; set; }
        public decimal DineroNeto { get; set; }
        public decimal Precio { get; set; }
        public decimal Volumen { get; set; }
        public int IdEstacion { get; set; }
        public int IdIslero { get; set; }
        public int IdPosicion { get; set; }
        public int IdProducto { get; set; }
        public int IdVenta { get; set; }
        public int IdVentaLocal { get; set; }
        public int Kilometraje { get; set; }
        public int NumeroPosicionLocal { get; set; }
        public string Apellidos { get; set; }
        public string Cedula { get; set; }
        public string IdTipoTransaccion { get; set; }
        public string NombreProducto { get; set; }
        public string Nombres { get; set; }
        public string NombreTipoTransaccion { get; set; }
        public string Placa { get; set; }
    }
}
