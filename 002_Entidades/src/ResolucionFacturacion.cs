/*
 * Invoicing resolution for a station: prefix, document number, type, validity dates, an
 * inclusive-looking numeric range and an active flag; DiasAlerta and FacturasAlerta hold a number
 * of days and a number of invoices.
 */
using System;

namespace Entidades
{
    public class ResolucionFacturacion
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
        public string TipoResolucion { get; set; }
    }
}
