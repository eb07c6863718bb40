/*
 * Record of one tank movement at a station: volume, date and comment, the movement type as both id
 * and name, and the user as id, name and type.
 */
using System;

namespace Entidades
{
    public class MovimientoTanque
    {
        public string Comentario { get; set; }
        public DateTime FechaMovimiento { get; set; }
        public string NombreUsuario { get; set; }
        public decimal Volumen { get; set; }
        public int IdEstacion { get; set; }
        public int IdMovimientoTanque { get; set; }
        public int IdTanque { get; set; }
        public int IdTipoMovimientoTanque { get; set; }
        public int IdUsuario { get; set; }
        public string TipoMovimientoTanque { get; set; }
        public string TipoUsuario { get; set; }
    }
}
