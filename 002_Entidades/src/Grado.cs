/*
 * Describes one grade of a dispenser. It joins the ids and local numbers of the station,
 * dispenser, grade, position and tank with the product family, the price level id and number, the
 * price, display colors and flags for active and inventory control.
 */
namespace Entidades
{
	public class Grado
	{
        public int idEstacion { get; set; }                         // 0
        public string idDispensador { get; set; }                   // 1
        public int numeroDispensadorLocal { get; set; }             // 2
        public int idGrado { get; set; }                            // 3
        public int numeroGradoLocal { get; set; }                   // 4
        public int idPosicion { get; set; }                         // 5
        public int numeroPosicionLocal { get; set; }                // 6
        public string familiaProducto { get; set; }                 // 7
        public int idTanque { get; set; }                           // 8
        public int numeroTanqueLocal { get; set; }                  // 9
        public int idNivelPrecio { get; set; }                      // 10
        public int nivelPrecio { get; set; }                        // 11
        public decimal precio { get; set; }                         // 12
        public bool activo { get; set; }                            // 13
        public string ColorFondo { get; set; }                      // 14
        public string ColorEtiqueta { get; set; }                   // 15
        /// <summary>
        /// Kept as raw text; this class does not parse it.
        /// </summary>
        public string horaFelizJson { get; set; }                   // 16
	    public bool ControlInventario { get; set; }					// 17
    }
}
