/*
 * A plain holder for a resolution's numbering range and validity dates, together with the sale and
 * customer data tied to one document number.
 */
using System;

namespace EllaLix.Resources.Model
{
    public class ResolucionModel
    {
        public int IdResolucion { get; set; }
        /// <summary>
        /// The three range integers are separate properties, so any ordering between them is left
        /// to the code that fills them.
        /// </summary>
        public int RangoInicial { get; set; }
        public int RangoFinal { get; set; }
        public int RangoActual { get; set; }
        public string Prefijo { get; set; }
        public DateTime FechaInicio { get; set; }
        public DateTime FechaFinal { get; set; }
        public bool ResolucionComun { get; set; }
        public string NumeroDocumento { get; set; }
        public int IdVenta { get; set; }
        public int IdVentaLocal { get; set; }
        public string ClientePOS { get; set; }
        public string NitClientePOS { get; set; }
        public string NombreTiquete { get; set; }
    }
}
