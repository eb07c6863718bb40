/*
 * A sqlite-net row for one tank, keyed by a caller-supplied id.
 */
using SQLite;

using EllaLix.Resources.Model;


namespace EllaLix.Resources.Model
{
    public class Tanque
    {
        /// <summary>
        /// With no AutoIncrement, callers must set idTanque, and inserting a duplicate value breaks
        /// the primary-key constraint.
        /// </summary>
        [PrimaryKey]
        public int idTanque { get; set; }
        public int numeroTanqueLocal { get; set; }
        public string familiaProducto { get; set; }
        public int numeroTanqueVeederRoot { get; set; }
    }
}
