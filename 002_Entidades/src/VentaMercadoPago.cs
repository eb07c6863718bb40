/*
 * Links a sale, by station, ids, dispenser and position, to an ExternalId, with a Sincronizada
 * flag and a Respuesta string. IdVenta is a decimal here, unlike the int IdVentaLocal beside it.
 */
namespace Entidades
{
    public class VentaMercadoPago
    {
        public int IdVentaMercadoPago { get; set; }
        public int IdEstacion { get; set; }
        public decimal IdVenta { get; set; }
        public int IdVentaLocal { get; set; }
        public decimal Volumen { get; set; }
        public decimal Dinero { get; set; }
        public string IdDispensador { get; set; }
        public int NumeroPosicionLocal { get; set; }
        public string ExternalId { get; set; }
        public bool Sincronizada { get; set; }
        public string Respuesta { get; set; }
    }
}
