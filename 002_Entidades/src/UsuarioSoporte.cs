/*
 * A smaller user record with id, names, clave, contact fields and Activo. Unlike Usuario, the
 * login name is the capitalized Usuario property, and there are no role or owner fields.
 */
namespace Entidades
{
    /// <summary>
    /// Entidad de Usuario
    /// </summary>
    public class UsuarioSoporte
    {
        //atributos
        public bool Activo { get; set; }
        public int IdUsuario { get; set; }
        public string Apellido { get; set; }
        public string Clave { get; set; }
        public string Email { get; set; }
        public string Nombre { get; set; }        
        public string Telefono { get; set; }
        public string Usuario { get; set; }
    }
}
