/*
 * Maps a product id to its numeric code in a given system type.
 */
namespace Entidades
{
    public class ProductoTipoSistema
    {

            public int idProducto { get; set; }
            public string idTipoSistema { get; set; } 
            public int codigoProductoSistema { get; set; }
               

    }
}
