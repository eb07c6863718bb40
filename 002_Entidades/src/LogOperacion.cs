/*
 * Logs one operation: when it was registered, by which user and station, with a category and a
 * description.
 */
using System;

namespace Entidades
{
    public class LogOperacion
    {
        public DateTime FechaRegistro { get; set; }

        public int IdEstacion { get; set; }
        public int IdLogOperacion { get; set; }
        public int IdUsuario { get; set; }

        public string Categoria { get; set; }
        public string Descripcion { get; set; }
    }
}
