/*
 * Repeats most of Usuario's properties and adds IdClienteEDS, but it does not inherit from
 * Usuario, so converting between the two means copying each property. It has no IdRolEstacion.
 */
namespace Entidades
{
    public class UsuarioPropietarioFlota
    {
        public bool Activo { get; set; }
        public int IdClienteEDS { get; set; }
        public int IdPropietarioEDS { get; set; }
        public int IdUsuario { get; set; }
        public string Apellido { get; set; }
        public string Clave { get; set; }
        public string Direccion { get; set; }
        public string Email { get; set; }
        public string IdRolUsuario { get; set; }
        public string Nombre { get; set; }
        public string NombrePropietarioEDS { get; set; }
        public string RolUsuario { get; set; }
        public string Telefono { get; set; }
        /// <summary>
        /// Nombre de usuario asignado en la aplicación.
        /// </summary>
        public string usuario { get; set; }
    }
}
