/*
 * Same shape as the Canastilla payment row, keyed by sale id instead.
 */
namespace Entidades
{
    public class PagoVentaModel
    {
        public int IdVenta { get; set; }
        public string FormaPago { get; set; }
        public decimal Valor { get; set; }
        public int IdAprobacion { get; set; }
        public string IdFormaPago { get; set; }
    }
}
