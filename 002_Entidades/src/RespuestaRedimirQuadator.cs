/*
 * Redemption reply with only a confirmation flag and a message.
 */
namespace Entidades
{
    public class RespuestaRedimirQuadator
    {
        public bool Confirm;
        public string mensajePer;
    }
}
