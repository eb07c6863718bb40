/*
 * Result flag and message; the constructor starts invalid with an empty message.
 */
namespace Entidades
{
    public class Resultado
    {
        public Resultado()
        {
            this.Valido = false;
            this.Mensaje = "";
        }
        public bool Valido;
        public string Mensaje;
    }
}
