/*
 * Stock of one Canastilla product in one warehouse: maximum, minimum and current counts as ints,
 * an inventory-control flag, and the user, kind and time of the last update.
 */
using System;

namespace Entidades
{
    public class ProductoBodegaModel
    {
        public int IdBodega { get; set; }
        public int IdProductoCanastilla { get; set; }
        public int StockMaximo { get; set; }
        public int StockMinimo { get; set; }
        public int StockActual { get; set; }
        public DateTime FechaActualizacion { get; set; }
        public bool Activo { get; set; }
        public int IdUsuario { get; set; }
        public string TipoActualizacion { get; set; }
        public bool ControlInventario { get; set; }
    }
}
