/*
 * Links a vehicle restriction to a product family by string id.
 */
namespace Entidades
{
    public class RestriccionFamiliaProducto
    {
        public int IdRestriccionVehiculo { get; set; }
        public string IdFamiliaProducto { get; set; }
    }
}
