namespace EllaLix.Resources.Model
{
    /// <summary>
    /// One line of a shop sale; total is the line amount with its tax.
    /// </summary>
    public class DetalleVentaCanastilla
    {
        public int idDetalleVentaCanastilla { get; set; }
        public int idVentaCanastilla { get; set; }
        public int idProductoCanastilla { get; set; }
        public string nombreProducto { get; set; }
        public decimal precioUnitario { get; set; }
        public int cantidad { get; set; }
        public decimal impuesto { get; set; }
        public decimal total { get; set; }
        public string codigoBarras { get; set; }
        public string codigoSistema { get; set; }
    }
}
