/*
 * Compact sale record with station, sale ids, transaction type, product, volume, money, Ppu, turno
 * start and islero. Posicion is a plain int with no separate local number.
 */
using System;

namespace Entidades
{
    public class VentaObtevik
    {
        public int IdEstacion { get; set; }
        public int IdVenta { get; set; }
        public int IdVentaLocal { get; set; }
        public string IdTipoTransaccion { get; set; }
        public int Posicion { get; set; }
        public int IdProducto { get; set; }
        public decimal Volumen { get; set; }
        public decimal Dinero { get; set; }
        public decimal Ppu { get; set; }
        public DateTime FechaInicioTurno { get; set; }
        public int IdIslero { get; set; }
    }
}
