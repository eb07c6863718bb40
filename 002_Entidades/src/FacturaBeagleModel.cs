/*
 * Pairs a sale with a resolution and an invoice number, plus a sync flag.
 */
namespace Entidades
{    
    public class FacturaBeagleModel
    {
        public int Venta { get; set; }
        public int IdResolucion { get; set; }
        public int Factura { get; set; }
        public bool Sincronizada { get; set; }
    }
}
