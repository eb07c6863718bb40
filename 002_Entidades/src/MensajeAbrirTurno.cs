/*
 * Carries two integer identifiers as public fields, with no properties or logic.
 */
namespace Entidades
{
    public class MensajeAbrirTurno
    {
        public int idIslero;
        public int idIsla;
    }
}
