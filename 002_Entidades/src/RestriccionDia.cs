/*
 * Links a vehicle restriction to a day, stored as an int.
 */
namespace Entidades
{
    public class RestriccionDia
    {
        public int Dia { get; set; }
        public int IdRestriccionVehiculo { get; set; }
    }
}
