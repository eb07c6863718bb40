/*
 * Restriction on a vehicle plate for a station owner, pairing limits with running totals and
 * linking lists of days, product families and stations. Limits cover visits per day, week and
 * month and value per visit, week and month.
 */
using System.Collections.Generic;

namespace Entidades
{
    public class RestriccionVehiculo
    {
        public bool Activa { get; set; }
        /// <summary>
        /// PorVolumen is only a flag; the Valor and Acumulado amounts are decimals either way.
        /// </summary>
        public bool PorVolumen { get; set; }
        public decimal AcumuladoValorDia { get; set; }
        public decimal AcumuladoValorMes { get; set; }
        public decimal AcumuladoValorSemana { get; set; }
        public decimal ValorMes { get; set; }
        public decimal ValorSemana { get; set; }
        public decimal ValorVisita { get; set; }
        public int AcumuladoVisitasDia { get; set; }
        public int AcumuladoVisitasMes { get; set; }
        public int AcumuladoVisitasSemana { get; set; }
        public int IdPropietarioEDS { get; set; }
        public int IdRestriccionVehiculo { get; set; }
        public int VisitasDia { get; set; }
        public int VisitasMes { get; set; }
        public int VisitasSemana { get; set; }
        public string Placa { get; set; }
        /// <summary>
        /// All three lists are null until assigned.
        /// </summary>
        public List<RestriccionDia> RestriccionesDia { get; set; }
        public List<RestriccionFamiliaProducto> RestriccionesFamiliaProducto { get; set; }
        public List<RestriccionEstacion> RestriccionesEstacion { get; set; }  
    }
}
