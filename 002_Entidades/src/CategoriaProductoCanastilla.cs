/*
 * Holds a product category: its id, the IdPropietarioEDS it belongs to, a name and an active flag.
 */
namespace Entidades
{
    public class CategoriaProductoCanastilla
    {
        #region Properties
        public bool Activo { get; set; }

        public int IdCategoriaProducto { get; set; }
        public int IdPropietarioEDS { get; set; }

        public string NombreCategoria { get; set; }
        #endregion
    }
}
