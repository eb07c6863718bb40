/*
 * Named configuration value stored as a string, with its environment and last update time.
 */
using System;

namespace Entidades
{
    public class Parametro
    {
        public string IdParametro { get; set; }
        public string Nombre { get; set; }
        public string Valor { get; set; }
        public DateTime FechaActualizacion { get; set; }
        public string Ambiente { get; set; }
    }
}
