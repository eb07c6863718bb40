/*
 * Pairs a string id with the type's name in _TipoVehiculo; C# does not allow a property named
 * TipoVehiculo inside a class of that name.
 */
namespace Entidades
{
    public class TipoVehiculo
    {
        public string IdTipoVehiculo { get; set; }
        public string _TipoVehiculo { get; set; }
    }
}
