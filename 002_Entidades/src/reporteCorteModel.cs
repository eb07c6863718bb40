/*
 * Report key: station id, Corte number and a Fecha kept as a string.
 */
namespace Entidades
{ 
        public class reporteCorteModel
        {
            public int IdEstacion { get; set; }
            public string Fecha { get; set; }
            public int NumCorte { get; set; }
        }
}
