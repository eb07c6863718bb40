/*
 * Copies every ResolucionFacturacion field except TipoResolucion and adds POS data: a POS name,
 * the current number within the range, a common-resolution flag, the sale ids, the POS customer
 * and its Nit, and a ticket name.
 */
using System;

namespace Entidades
{
    public class ResolucionPOSModel
    {
        public int DiasAlerta { get; set; }
        public int FacturasAlerta { get; set; }
        public bool Activa { get; set; }
        public DateTime FechaFin { get; set; }
        public DateTime FechaInicio { get; set; }
        public int IdEstacion { get; set; }
        public int IdResolucionFacturacion { get; set; }
        public int RangoFinal { get; set; }
        public int RangoInicial { get; set; }
        public string NumeroDocumento { get; set; }
        public string Prefijo { get; set; }
        public string POS { get; set; }
        /// <summary>
        /// Nothing here checks RangoActual against RangoInicial and RangoFinal; for a range of 1 to
        /// 5000, any int is accepted.
        /// </summary>
        public int RangoActual { get; set; }
        public bool ResolucionComun { get; set; }
        public int IdVenta { get; set; }
        public int IdVentaLocal { get; set; }
        public string ClientePOS { get; set; }
        public string NitClientePOS { get; set; }
        public string NombreTiquete { get; set; }
    }
}
