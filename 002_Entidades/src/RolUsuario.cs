/*
 * Pairs a role id with a role name. The id is kept in a private field behind a plain get/set
 * property, and the name is an auto-property.
 */
namespace Entidades
{
    /// <summary>
    /// Entidad de RolUsuario
    /// </summary>
    public class RolUsuario
    {
        //atributos
        string idRolUsuario;

        //propiedades
        public string IdRolUsuario
        {
            get { return idRolUsuario; }
            set { idRolUsuario = value; }
        }

        public string rolUsuario { get; set; }
    }
}
