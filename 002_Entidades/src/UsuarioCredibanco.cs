/*
 * Holds, for one idEstacion, the Usuario, Clave, CodigoUnico, Comercio and Correo strings.
 */
namespace Entidades
{
    public class UsuarioCredibanco
    {
        public int idEstacion { get; set; }
        public string Usuario { get; set; }
        public string Clave { get; set; }
        public string CodigoUnico { get; set; }
        public string Comercio { get; set; }
        public string Correo { get; set; }
    }
}
