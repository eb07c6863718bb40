/*
 * Groups station, web identifier, attendant and shift-start data with a requested decimal amount.
 * It has no key or index attributes and no validation of its values.
 */
using System;

namespace EllaLix.Resources.Model
{
    public class SolicitudVentaCanastillaCreditoModel
    {
        public int IdEstacion { get; set; }
        public string IdentificadorWeb { get; set; }
        public string IdTipoIdentificador { get; set; }
        public int IdIslero { get; set; }
        public DateTime FechaInicioTurno { get; set; }
        public string ClaveIdentificador { get; set; }
        public int IdPropietarioRed { get; set; }
        public decimal ValorSolicitado { get; set; }
        
    }
}
