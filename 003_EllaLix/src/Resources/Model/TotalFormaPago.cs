/*
 * Holds money and volume totals grouped by transaction type and payment form, both as strings.
 */
namespace EllaLix.Resources.Model
{
    public class TotalFormaPago
    {
        public string idTipoTransaccion { get; set; }
        public string idFormaPago { get; set; }
        public decimal totalDinero { get; set; }
        public decimal totalVolumen { get; set; }
    }
}
