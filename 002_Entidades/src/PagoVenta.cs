/*
 * One payment of a sale: amount, payment method id and reference.
 */
namespace Entidades
{
    public class PagoVenta
    {
        public decimal valor { get; set; }
        public string idFormaPago { get; set; }
        public string referenciaPago { get; set; }
    }
}
