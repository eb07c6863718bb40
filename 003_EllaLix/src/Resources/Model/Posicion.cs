/*
 * Fueling-position row keyed by a caller-supplied idPosicion, with its local number and state. It
 * links to a dispenser through the string idDispensador, the same type as Dispensador's key, and
 * holds numeric device slots for printer, iButton, tag and band.
 */
using SQLite;

namespace EllaLix.Resources.Model
{
    public class Posicion
    {
        [PrimaryKey]
        public int idPosicion { get; set; }
        public int numeroPosicionLocal { get; set; }

        public string idDispensador { get; set; }

        public string idEstadoPosicion { get; set; }
        public int noImpresora { get; set; }
        public int noIbutton { get; set; }
        public int multipo15Posicion { get; set; }
        public int noTag { get; set; }
        public int noBanda { get; set; }
    }
}
