using System;

namespace EllaLix.Resources.Model
{
    /// <summary>
    /// A plain holder of four string properties, each null until set, nested inside RespuestaSovos.
    /// </summary>
    public class RespuestaTelrero
    {
        public string Codigo { get; set; }
        public string Mensaje { get; set; }
        public string DocId { get; set; }
        public string Version { get; set; }
    }
}
