/*
 * One payment on a Canastilla sale, holding the payment method as both id and name, the gateway, a
 * reference, an approval id and the amount.
 */
namespace Entidades
{
    public class PagoVentaCanastilla
    {
        public decimal Valor { get; set; }
        public int IdAprobacion { get; set; }
        public int IdPagoCanastilla { get; set; }
        public int IdVentaCanastilla { get; set; }
        public string FormaPago { get; set; }
        public string IdFormaPago { get; set; }
        public string Pasarela { get; set; }
        public string Referencia { get; set; }
    }
}
