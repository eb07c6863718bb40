/*
 * Pairs a station id with a database name and an active flag.
 */
namespace Entidades
{
    public class BDSincronizarModel
    {
        public int IdEstacion { get; set; }
        public string NombreBD { get; set; }
        public bool Activo { get; set; }
    }
}
