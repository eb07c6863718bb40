/*
 * Per-station record of a module, adding the station id, a station-specific price, operation
 * start, contract renewal and licence expiry dates, and a free-form configuration string.
 */
using System;

namespace Entidades
{
    public class ModuloSkyEstacion
    {
        public bool Activo { get; set; }
        public DateTime FechaInicioOperacion { get; set; }
        public DateTime FechaModificacion { get; set; }
        public DateTime FechaRenovacionContrato { get; set; }
        public DateTime FechaVencimientoLicencia { get; set; }
        public decimal Precio { get; set; }
        public int IdEstacion { get; set; }
        public string IdModuloSKY { get; set; }
        public string ModuloSKY { get; set; }
        public string ParametrosConfig { get; set; }

    }
}
