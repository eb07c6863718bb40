/*
 * Pairs an integer id with its text for one identification type.
 */
using SQLite;
using EllaLix.Resources.Model;

namespace EllaLix.Resources.Model
{
    public class TipoIdentificacion
    {
        public int idTipoIdentificacion { get; set; }
        public string tipoIdentificacion { get; set; }
    }
}
