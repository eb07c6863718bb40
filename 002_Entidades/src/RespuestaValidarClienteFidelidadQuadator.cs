/*
 * Client validation reply with confirmation, message, client name and communication-error flag.
 */
namespace Entidades
{
    public class RespuestaValidarClienteFidelidadQuadator
    {
        public bool Confirm;
        public string mensajePer;
        public string nombreCliente;
        public bool errorComunicacion;
    }
}
