/*
 * Per-station receipt header and footer text.
 */
namespace Entidades
{
    public class ParametrosRecibo
    {
        public int IdEstacion { get; set; }
        public string Encabezado { get; set; }
        public string PieDePagina { get; set; }
    }
}
