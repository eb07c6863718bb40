/*
 * Sale insert reply: receipt number, points accrued, processed flag and loyalty error text.
 */
namespace Entidades
{
    public class RespuestaInsertarVenta
    {
        public int recibo;
        public int puntosAcumulados;
        public bool procesado;
        public string errorFidelidad;
    }
}
