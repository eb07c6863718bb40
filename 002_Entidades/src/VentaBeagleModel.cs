/*
 * Sale record with string dates rather than DateTime, so the dates must be parsed before they can
 * be compared. The dispenser is identified by MacDispensador instead of an id.
 * numeroAutorizacionOnLine is an int here, while Venta keeps a field of the same name as a string.
 */
namespace Entidades
{
    public class VentaBeagleModel
    {
        public int idVentaLocal { get; set; }
        public string MacDispensador { get; set; }
        public int posicion { get; set; }
        public string fechaFinVenta { get; set; }
        public int manguera { get; set; }
        public decimal precio { get; set; }
        public string tipoPreset { get; set; }
        public decimal valorpreset { get; set; }
        public decimal cantidad { get; set; }
        public decimal valor { get; set; }
        public string placa { get; set; }
        public string fechaIniVenta { get; set; }
        public decimal valorInicial { get; set; }
        public decimal cantidadInicial { get; set; }
        public decimal valorFinal { get; set; }
        public decimal cantidadFinal { get; set; }
        public int idProgramacion { get; set; }
        public int numeroTerminalLocal { get; set; }
        public int numeroAutorizacionOnLine { get; set; }
    }
}
