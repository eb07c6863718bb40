/*
 * Holds a SubRecurso's id, name and description, with IdRecurso as the int link to a Recurso id.
 */
namespace Entidades
{
    public class SubRecurso
    {
        public int IdSubRecurso { get; set; }
        public string NombreSubRecurso { get; set; }
        public string Descripcion { get; set; }
        public int IdRecurso { get; set; }
    }
}
