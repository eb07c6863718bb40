/*
 * Groups a category record with a package query response and two integer fields, progreso and
 * indice.
 */
namespace EllaLix
{
    public class PaquetesCategoria
    {
        public ServiciosObdarix_Pritalio.RespuestaConsultaCategorias.DatosRespuestaConsultaCategorias categoria { get; set; }
        public ServiciosObdarix_Pritalio.RespuestaConsultaPaquetes paquetes { get; set; }
        public int progreso { get; set; }
        public int indice { get; set; }
    }
}
