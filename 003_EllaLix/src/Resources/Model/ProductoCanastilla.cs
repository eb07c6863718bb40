namespace EllaLix.Resources.Model
{
    /// <summary>
    /// Shop product as the web service returns it; not stored locally.
    /// </summary>
    public class ProductoCanastilla
    {
        public int IdProducto { get; set; }
        public string CodigoBarras { get; set; }
        public string Nombre { get; set; }
        public string Descripcion { get; set; }
        public string Imagen { get; set; }
        public decimal Precio { get; set; }
        public decimal Impuesto { get; set; }
        public int Cantidad { get; set; }
        public bool ControlInventario { get; set; }
    }
}
