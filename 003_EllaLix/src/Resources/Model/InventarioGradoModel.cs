/*
 * Volume snapshot for a grade at a date, held as float rather than decimal.
 */
using System;

namespace EllaLix.Resources.Model
{
    public class InventarioGradoModel
    {
        public int idGrado { get; set; }
        public float volActual { get; set; }
        public DateTime Fecha { get; set; }
    }
}
