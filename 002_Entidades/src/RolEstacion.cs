/*
 * Role at a station: id, name and active flag.
 */
namespace Entidades
{
    public class RolEstacion
    {
        public int IdRol { get; set; }
        public int IdEstacion { get; set; }
        public string NombreRol { get; set; }
        public bool Activo { get; set; }
    }
}
