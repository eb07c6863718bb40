/*
 * Joins role-station and SubRecurso assignment data in one row. The two active flags keep each
 * state apart, so one can be true while the other is false.
 */
namespace Entidades
{
    public class SubRecursosRolEstacionModel
    {
        public int IdRecurso { get; set; }
        public int IdEstacion { get; set; }
        public int IdRol { get; set; }
        public string NombreRol { get; set; }
        public bool RolEstacionActivo { get; set; }
        public int IdSubRecursoRolEstacion { get; set; }
        public int IdSubRecurso { get; set; }
        public string NombreSubRecurso { get; set; }
        public bool SubRecursoRolEstacionActivo { get; set; }
    }
}
