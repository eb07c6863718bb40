/*
 * Client validation reply; available points and barcode are kept as strings, and errorComunicacion
 * is separate from success.
 */
using System;

namespace Entidades
{
    public class RespuestaValidarClienteCampeon
    {
        public Boolean success;
        public String message;
        public String msgnum;
        public String puntosdisponibles;
        public String codigobarras;
        public String clienteNombre;
        public String clienteApellido;
        public Boolean errorComunicacion;
    }
}
