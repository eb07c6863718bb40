/*
 * Redemption reply: confirmation flag, message and number of points redeemed.
 */
namespace Entidades
{
    public class RespuestaRedimirPuntosColombia
    {
        public bool Confirm;
        public string mensajePer;
        public int PuntosRedimidos;
    }
}
