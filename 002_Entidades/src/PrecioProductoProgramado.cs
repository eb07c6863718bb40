/*
 * Price scheduled for FechaProgramacion for one product family, price level and station, with the
 * creating user's id and name, creation date, product name and an active flag.
 */
using System;

namespace Entidades
{
    public class PrecioProductoProgramado
    {
        public bool Activo { get; set; }
        public DateTime FechaCreacion { get; set; }
        public DateTime FechaProgramacion { get; set; }
        public decimal Precio { get; set; }
        public int IdEstacion { get; set; }
        public int IdNivelPrecio { get; set; }
        public int IdPrecioProgramado { get; set; }
        public int IdUsuario { get; set; }
        public string IdFamiliaProducto { get; set; }
        public string NombreUsuario { get; set; }
        public string Producto { get; set; }
    }
}
