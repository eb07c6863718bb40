/*
 * Links a station to a module id, with its configuration parameters as one string, a price, an
 * active flag and the last modification time.
 */
using System;

namespace Entidades
{
    public class EstacionModuloSKY
    {
        public int IdEstacion { get; set; }                 // 0
        public string IdModuloSKY { get; set; }             // 1
        public string ParametrosConfig { get; set; }        // 2
        public bool Activo { get; set; }                    // 3
        public decimal Precio { get; set; }                 // 4
        public DateTime FechaModificacion { get; set; }     // 5
    }
}
