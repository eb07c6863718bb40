/*
 * A lookup entry keyed by a string IdTipoIdentificador, with name and description.
 */
namespace Entidades
{
    public class TipoIdentificador
    {
        public string IdTipoIdentificador { get; set; }
        public string Nombre { get; set; }
        public string Descripcion { get; set; }
    }
}
