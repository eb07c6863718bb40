/*
 * Balance query reply: available and approval balances, message, client name, plate and card
 * number.
 */
namespace Entidades
{
    public class RespuestaSaldoOnLine
    {
        public decimal saldoDisponible;
        public decimal saldoAprobacion;
        public string mensaje;
        public string nombreCliente;
        public string placa;
        public string nroTarjeta;
    }
}
