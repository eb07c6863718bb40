/*
 * Preset for a dispenser and grade: a tipo string, a value and a ppu, both doubles.
 */
namespace Entidades
{
    public class Preset
    {
        public Dispensador dispensador { get; set; }
        public Grado grado { get; set; }
        public string tipo { get; set; }
        public double valor { get; set; }
        public double ppu { get; set; }
    }

}
