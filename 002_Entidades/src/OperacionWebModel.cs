/*
 * Log entry pairing a web request and its response as strings, each with its own timestamp.
 */
using System;

namespace Entidades
{
    public class OperacionWebModel
    {
        public int IdOperacionWeb { get; set; }
        public DateTime FechaPeticion { get; set; }
        public DateTime FechaRespuesta { get; set; }
        public string Peticion { get; set; }
        public string Respuesta { get; set; }
    }
}
