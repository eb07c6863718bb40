/*
 * Payment row for a Canastilla sale: amount, method id and name, and approval id.
 */
namespace Entidades
{
    public class PagoVentaCanastillaBDCModel
    {
        public int IdVentaCanastilla { get; set; }
        public string FormaPago { get; set; }
        public decimal Valor { get; set; }
        public int IdAprobacion { get; set; }
        public string IdFormaPago { get; set; }
    }
}
