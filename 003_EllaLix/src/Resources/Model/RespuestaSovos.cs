/*
 * Nests one RespuestaTelrero under Respuesta, which stays null until assigned.
 */
namespace EllaLix.Resources.Model
{
    public class RespuestaSovos
    {
        public RespuestaTelrero Respuesta { get; set; }
    }
}
