/*
 * Links a resource to a role at a station, with an active flag and the resource name.
 */
namespace Entidades
{
    public class RecursosRolEstacion
    {
        public int IdRecursoRol { get; set; }
        public int IdEstacion { get; set; }
        public int IdRecurso { get; set; }
        public int IdRol { get; set; }
        public bool Activo { get; set; }
        public string NombreRecurso { get; set; }
    }
}
