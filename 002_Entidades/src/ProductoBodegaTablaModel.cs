/*
 * Display row joining warehouse stock with the product name, system code and barcode; it repeats
 * the stock fields of ProductoBodegaModel but has no ControlInventario flag.
 */
using System;

namespace Entidades
{
    public class ProductoBodegaTablaModel
    {
        public int IdBodega { get; set; }
        public int IdProductoCanastilla { get; set; }
        public string Nombre { get; set; }
        public string CodigoSistema { get; set; }
        public string CodigoBarras { get; set; }
        public bool Activo { get; set; }
        public int StockMaximo { get; set; }
        public int StockMinimo { get; set; }
        public int StockActual { get; set; }
        public DateTime FechaActualizacion { get; set; } 
        public int IdUsuario { get; set; }
        public string TipoActualizacion { get; set; }
    }
}
