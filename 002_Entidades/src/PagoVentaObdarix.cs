/*
 * Payment against one transaction id, with method id, float amount and reference.
 */
namespace Entidades
{
    public class PagoVentaObdarix
    {
        public int idObdarixTransaccion { get; set; }
        public string idFormaPago { get; set; }
        public float valor { get; set; }
        public string referencia { get; set; }
    }
}
