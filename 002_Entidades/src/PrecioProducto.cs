/*
 * Price of a product family at one price level and station, keeping both the ids and the display
 * names of the family and the level.
 */
namespace Entidades
{
    public class PrecioProducto
    {
        public int idPrecioProducto { get; set; }
        public decimal precio { get; set; }
        public string idFamiliaProducto { get; set; }
        public string familiaProducto { get; set; }
        public int idNivelPrecio { get; set; }
        public string nivelPrecio { get; set; }
        public int idEstacion { get; set; }
    }
}
