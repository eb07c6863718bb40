/*
 * Holds three integer cut counts, one per weekday name, Monday to Wednesday only.
 */
namespace Entidades
{
    public class CortesDia
    {
        public int CortesLunes { get; set; }
        public int CortesMartes { get; set; }
        public int CortesMiercoles { get; set; }
    }
}
