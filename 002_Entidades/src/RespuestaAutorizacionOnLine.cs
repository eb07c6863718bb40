/*
 * Online authorization reply: outcome and codes, client and plate, authorized money and volume,
 * unit price and balance, visit, volume and money counters per visit, day, week and month, plus
 * discount data and a control mode.
 */
namespace Entidades
{
    public class RespuestaAutorizacionOnLine
    {
        public bool autorizado;
        public string codRespuesta;
        public string NumeroAutorizacionOnLine;
        public string mensajeRespuesta;
        public bool esDinero;
        public string idFormaPago;
        public string nombreCliente;
        public string placa;
        public decimal dineroAutorizado;
        public decimal volumenAutorizado;
        public decimal ppu;
        public decimal saldo;
        public int visitaDia;
        public int visitaSem;
        public int visitaMes;
        public decimal volVisita;
        public decimal volDia;
        public decimal volSem;
        public decimal volMes;
        public decimal dinVisita;
        public decimal dinDia;
        public decimal dinSem;
        public decimal dinMes;
        public decimal valorDescuneto;
        public bool EsPorcentajeDescuento;
        public int ModoControl;
        public bool InformacionAdicional;
    }
}
