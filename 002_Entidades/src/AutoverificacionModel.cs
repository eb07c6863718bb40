/*
 * Holds figures for one position and product: initial and final volume and money readings, their
 * totals, sales totals and two differences, all as double.
 */
namespace Entidades
{
    public class AutoverificacionModel
    {
        public int Posicion { get; set; }
        public string Producto { get; set; }

        public double VolumenInicial { get; set; }
        public double VolumenFinal { get; set; }
        public double TotalVolumen { get; set; }
        
        public double DineroInicial { get; set; }
        public double DineroFinal { get; set; }
        public double TotalDinero { get; set; }

        public double TotalVentaDinero { get; set; }
        public double TotalVentaVolumen { get; set; }

        /// <summary>
        /// Stored as given; nothing here subtracts the sales totals from the reading totals to fill
        /// these.
        /// </summary>
        public double DiferenciaVolumen { get; set; }
        public double DiferenciaDinero { get; set; }
    }
}
