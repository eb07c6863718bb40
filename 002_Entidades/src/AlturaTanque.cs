/*
 * Holds one tank measurement: heights, temperature, volumes and total capacity, with the tank and
 * user ids, the user's name and type, the measuring time and two flags.
 */
using System;

namespace Entidades
{
    public class AlturaTanque
    {
        #region Properties

        public bool Activo { get; set; }
        public bool SincronizadoStorage { get; set; }
        public DateTime FechaMedicion { get; set; }
        public decimal Altura { get; set; }
        public decimal AlturaAgua { get; set; }
        public decimal CapacidadTotal { get; set; }
        public decimal Temperatura { get; set; }
        public decimal VolumenAgua { get; set; }
        /// <summary>
        /// Stored as given; nothing in this class computes it from Altura or CapacidadTotal.
        /// </summary>
        public decimal VolumenCalculado { get; set; }
        public int IdTanque { get; set; }
        public int IdUsuario { get; set; }
        public string NombreUsuario { get; set; }
        public string TipoUsuario { get; set; }

        #endregion
    }
}
