/*
 * Holds a user account's login name, clave, contact data, role and owner link as plain
 * auto-properties with no validation. SessionSky builds one with blank strings and -1 ids as its
 * default.
 */
namespace Entidades
{
    /// <summary>
    /// Entidad de Usuario
    /// </summary>
    public class Usuario
    {
        //atributos
        public bool Activo { get; set; }
        public int IdPropietarioEDS { get; set; }
        public int IdUsuario { get; set; }
        public string Apellido { get; set; }
        public string Clave { get; set; }
        public string Direccion { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// The role appears as the string IdRolUsuario, the text RolUsuario and the int
        /// IdRolEstacion, and none of them is derived from another.
        /// </summary>
        public string IdRolUsuario { get; set; }
        public string Nombre { get; set; }
        public string NombrePropietarioEDS { get; set; }
        public string RolUsuario { get; set; }
        public string Telefono { get; set; }
        /// <summary>
        /// Nombre de usuario asignado en la aplicación.
        /// </summary>
        public string usuario { get; set; }
        public int IdRolEstacion { get; set; }
    }
}
