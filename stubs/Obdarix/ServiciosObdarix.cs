// Replacement of the Obdarix top-up service: the operation the app calls, on its own store of station accounts.
using System;
using System.Linq;
using System.ServiceModel;
using ServiciosObdarix_Pritalio;

namespace Obdarix
{
    [ServiceContract(Name = "IServiciosObdarix", Namespace = "pritalio.servicios.obdarix")]
    public interface IServiciosObdarix
    {
        [OperationContract]
        RespuestaRecarga RealizarRecarga(int pIdEstacion, DateTime pFechaInicioTurno, int pIdIslero, int pIdCorte, string pNumero, int pValor, string pCodigoProveedor, string pProveedor, DateTime pFechaRecarga, string username, string password);
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, Namespace = "pritalio.servicios.obdarix")]
    public class ServiciosObdarix : IServiciosObdarix
    {
        private readonly CuentasEstacion cuentas;

        public ServiciosObdarix(CuentasEstacion pCuentas)
        {
            cuentas = pCuentas;
        }

        public RespuestaRecarga RealizarRecarga(int pIdEstacion, DateTime pFechaInicioTurno, int pIdIslero, int pIdCorte, string pNumero, int pValor, string pCodigoProveedor, string pProveedor, DateTime pFechaRecarga, string username, string password)
        {
            lock (cuentas)
            {
                var cuenta = cuentas.Traer(pIdEstacion);
                if (cuenta == null || username != pIdEstacion.ToString() || cuenta.Clave != password)
                {
                    return new RespuestaRecarga { codigo = "01", estado = false, mensaje = "Credenciales incorrectas. Verifique la clave de la estación." };
                }
                if (string.IsNullOrEmpty(pNumero) || !pNumero.All(char.IsDigit))
                {
                    return new RespuestaRecarga { codigo = "03", estado = false, mensaje = "Número de celular no válido. Verifique el número." };
                }
                if (cuenta.SaldoActual < pValor)
                {
                    return new RespuestaRecarga { codigo = "02", estado = false, mensaje = "Saldo insuficiente. Saldo disponible: " + cuenta.SaldoActual.ToString("N0") };
                }

                int idTransaccion = cuentas.Debitar(cuenta, pValor, pFechaRecarga);
                Console.WriteLine("Recarga {0}: estación {1}, {2} {3} por {4}, saldo {5}", idTransaccion, pIdEstacion, pProveedor, pNumero, pValor, cuenta.SaldoActual);
                return new RespuestaRecarga
                {
                    codigo = "00",
                    estado = true,
                    mensaje = "Recarga exitosa",
                    idTransaccionBDPritalio = idTransaccion,
                    idLocalTransaccionBDPritalio = idTransaccion,
                    datos = new RespuestaRecarga.DatosRespuestaRecarga { idTransaccion = (700000 + idTransaccion).ToString() }
                };
            }
        }
    }
}
