/*
 * Price level with id, name, description and a combined level-and-price text field.
 */
namespace Entidades
{
    public class NivelPrecio
    {
        public int idNivelPrecio { get; set; }
        public string nivelPrecio { get; set; }
        public string nivelPrecioYPrecio { get; set; }
        public string descripcion { get; set; }
    }
}
