/*
 * Carries one position and grade's opening and closing totals, in money and volume, together with
 * their differences.
 */
namespace EllaLix.Resources.Model
{
    public class TotalesTurnoModel
    {
        public int Posicion { get; set; }
        public  int Grado { get; set; }
        public string Producto { get; set; }
        public decimal TotalesIniDinero { get; set; }   
        public decimal TotalesFinDinero { get; set; }  
        /// <summary>
        /// The difference properties are not computed from the others. For example, with
        /// TotalesIniDinero 1000 and TotalesFinDinero 1500, the caller must set 500 itself.
        /// </summary>
        public decimal DiferenciaTotalesDinero { get; set; } 
        public decimal TotalesIniVolumen { get; set; }
        public decimal TotalesFinVolumen { get; set; } 
        public decimal DiferenciaTotalesVolumen { get; set; }


    }
}
