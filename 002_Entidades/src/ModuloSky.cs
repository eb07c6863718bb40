/*
 * Catalog entry for a module: identifier, display name, list price, billing type, active flag and
 * last modification time.
 */
using System;

namespace Entidades
{
    public class ModuloSky
    {
        public bool Activo { get; set; }
        public DateTime FechaModificacion { get; set; }
        public decimal PrecioLista { get; set; }
        public string IdModuloSKY { get; set; }
        public string ModuloSKY { get; set; }
        public string TipoFacturacion { get; set; }
    }
}
