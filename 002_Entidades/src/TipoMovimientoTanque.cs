/*
 * A tank movement type with an int id, its name in tipoMovimientoTanque, and the Activo, EsIngreso
 * and Visible flags.
 */
namespace Entidades
{
    public class TipoMovimientoTanque
    {
        public bool Activo { get; set; }
        public bool EsIngreso { get; set; }
        public bool Visible { get; set; }
        public int IdTipoMovimientoTanque { get; set; }
        public string tipoMovimientoTanque { get; set; }
    }
}
