/*
 * Dispenser row keyed by a caller-supplied string id, tied to a station through idEstacion.
 */
using SQLite;

namespace EllaLix.Resources.Model
{
    public class Dispensador
    {
        [PrimaryKey]
        public string idDispensador { get; set; }

        public int numeroDispensadorLocal { get; set; }

        public int idEstacion { get; set; }
    }
}
