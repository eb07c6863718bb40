/*
 * Product with id, name, active flag, and the id and name of its family.
 */
namespace Entidades
{
    public class Producto
    {
        public int idProducto { get; set; }
        public string nombreProducto { get; set; }
        public bool activo { get; set; }
        public string idFamiliaProducto { get; set; }
        public string nombreFamiliaProducto { get; set; }
    }
}
