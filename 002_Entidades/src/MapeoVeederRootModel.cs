/*
 * Plain data holders: one maps a dispenser identifier to a station and position, the other maps a
 * resolution to a local position number and a numeric range.
 */
namespace Entidades
{
    public class MapeoBeagleModel
    {
        public string IdDispensador { get; set; }
        public int IdEstacion { get; set; }
        public int IdPosicion { get; set; }
    }

    public class MapeoBeagleResolucionModel
    {
        public int IdResolucion { get; set; }
        public int NumPosLocal { get; set; }
        public int RangoInicial { get; set; }
        public int RangoFinal { get; set; }
        public bool ResolucionComun { get; set; }
    }
}
