/*
 * Describes a vehicle by Placa, with owner, client, account and discount ids and an active flag.
 * Names sit beside their ids, and the type appears as both the IdTipoVehiculo code and the
 * TipoVehiculo text; nothing here keeps these pairs in step.
 */
using System;

namespace Entidades
{
    public class Vehiculo
    {
        public bool Activo { get; set; }
        public DateTime FechaActualizacion { get; set; }        
        public int IdClienteEDS { get; set; }
        public int IdCuentaCliente { get; set; }
        public int IdDescuentoClienteEDS { get; set; }
        public int IdPropietario { get; set; }
        public int IdPropietarioEDS { get; set; }
        public string IdTipoVehiculo { get; set; }
        public string NombreClienteEDS { get; set; }
        public string NombrePropietario { get; set; }
        public string NombrePropietarioEDS { get; set; }
        public string Placa { get; set; }
        public string TipoVehiculo { get; set; }
    }
}
