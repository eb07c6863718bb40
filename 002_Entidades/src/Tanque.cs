/*
 * Holds one tank's station, product, height, volume and active flag. It carries two separate int
 * tank numbers, and numeroYNombreProducto is stored text kept beside nombreProducto rather than
 * computed from it.
 */
using System;

namespace Entidades
{
    public class Tanque
    {
        public bool activo { get; set; }
        public DateTime FechaActualizacion { get; set; }
        public double alturaTanque { get; set; }
        public double volumenTanque { get; set; }
        public int idEstacion { get; set; }
        public int idProducto { get; set; }
        public int idTanque { get; set; }
        public int numeroTanqueLocal { get; set; }
        public string familiaProducto { get; set; }
        public string nombreProducto { get; set; }
        public string numeroYNombreProducto { get; set; }
        public int numeroTanqueVeederRoot { get; set; }
    }
}
