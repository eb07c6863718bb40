/*
 * Resource with id, name, description and its list of sub-resources, which is null until assigned.
 */
using System.Collections.Generic;
namespace Entidades
{
    public class Recursos
    {
        public int IdRecurso { get; set; }
        public string NombreRecurso { get; set; }
        public string Descripcion { get; set; }
        public List<SubRecurso> ListaSubRecurso { get; set; }
    }
}
