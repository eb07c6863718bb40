/*
 * Holds a bodega record with its id, island number, station id, name and last update time, plus
 * flags for active, inventory restriction, main and global inventory.
 */
using System;

namespace Entidades
{
    public class BodegaCanasta
    {
        #region Properties

        public int IdBodega { get; set; }
        public int NumIsla { get; set; }
        public int IdEstacion { get; set; }
        public string Nombre { get; set; }
        public DateTime FechaActualizacion { get; set; }

        public bool Activo { get; set; }
        public bool RestriccionInv { get; set; }
        public bool Principal { get; set; }
        public bool InvGlobal { get; set; }
        #endregion
    }
}
