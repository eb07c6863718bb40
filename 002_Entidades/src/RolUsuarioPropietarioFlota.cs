/*
 * Role entry with a string id, a name and an active flag.
 */
namespace Entidades
{
    public class RolUsuarioPropietarioFlota
    {
        public bool Activo { get; set; }
        public string IdRol { get; set; }
        public string Rol { get; set; }
    }
}
