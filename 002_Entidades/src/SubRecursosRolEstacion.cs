/*
 * Links one SubRecurso to a role at a station by ids, with an Activo flag and the SubRecurso's
 * name alongside.
 */
using System;

namespace Entidades
{
    public class SubRecursosRolEstacion
    {
        public int IdSubRecursoRolEstacion{ get; set; }
        public int IdEstacion { get; set; }
        public int IdSubRecurso { get; set; }
        public int IdRol { get; set; }
        public Boolean Activo { get; set; }
        public string NombreSubRecurso { get; set; }
    }
}
