/*
 * Holds one client discount: Valor, read as a percentage or a fixed amount according to
 * EsPorcentaje, with creation and end times, the ids and an active flag.
 */
using System;

namespace Entidades
{
    public class DescuentoClienteEDS
    {
        #region Properties
        public bool Activo { get; set; }
        public bool EsPorcentaje { get; set; }

        public DateTime FechaCreacion { get; set; }
        public DateTime FechaFinalizacion { get; set; }

        public decimal Valor { get; set; }

        public int IdClienteEDS { get; set; }
        public int IdDescuentoClienteEDS { get; set; }
        #endregion
    }
}
