/*
 * One row per position and grade, with start and end money and volume totals and their
 * differences, all decimal. The differences are stored values; nothing here ties them to the start
 * and end fields.
 */
namespace Entidades
{
    public class TotalesTurnoModel
    {
        public int Posicion { get; set; }
        public int Grado { get; set; }
        public string Producto { get; set; }
        public decimal TotalesIniDinero { get; set; }
        public decimal TotalesFinDinero { get; set; }
        public decimal DiferenciaTotalesDinero { get; set; }
        public decimal TotalesIniVolumen { get; set; }
        public decimal TotalesFinVolumen { get; set; }
        public decimal DiferenciaTotalesVolumen { get; set; }
    }
}
