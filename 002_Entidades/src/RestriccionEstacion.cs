/*
 * Links a vehicle restriction to a station by its id.
 */
namespace Entidades
{
    public class RestriccionEstacion
    {
        public int IdEstacion { get; set; }
        public int IdRestriccionVehiculo { get; set; }
    }
}
