/*
 * Flattened row combining a station role with one of its resources, each with its own active flag,
 * plus the sub-resource assignments, which are null until assigned.
 */
using System.Collections.Generic;

namespace Entidades
{ 
    public class RolEstacionModel
    {
        public int IdEstacion { get; set; }
        public int IdRol { get; set; }
        public string NombreRol { get; set; }
        public bool RolEstacionActivo { get; set; }
        public int IdRecursoRol { get; set; }
        public int IdRecurso { get; set; }
        public string NombreRecurso { get; set; }
        public bool RecursoRolEstacionActivo { get; set; }
        public List<SubRecursosRolEstacionModel> listSubRecursoRolEstacionModel { get; set; }
    }
}
