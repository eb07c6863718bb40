/*
 * Authentication reply: success flag, message, station and user ids, and admin flag.
 */
namespace Entidades
{
    public class RespuestaAutenticaIslero
    {
        public bool autenticado;
        public string msg;
        public int idEstacion;
        public int idIslero;
        public bool esAdmin;
    }
}
