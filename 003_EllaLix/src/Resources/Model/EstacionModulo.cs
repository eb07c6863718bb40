/*
 * Pairs a station id with a module id and its configuration text.
 */
namespace EllaLix.Resources.Model
{
    public class EstacionModulo
    {
        public int idEstacion { get; set; }
        public string IdModulo { get; set; }
        public string ParametrosConfig { get; set; }
    }
} 
