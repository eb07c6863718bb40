// Replacement of the Obdarix top-up service: hosts ServiciosObdarix over BasicHttpBinding on 127.0.0.1.
using System;
using System.IO;
using System.ServiceModel;
using System.Threading;

namespace Obdarix
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            string url = args.Length > 0 ? args[0] : "http://127.0.0.1:8790/ServiciosObdarix.svc";
            string archivo = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "cuentas.csv");

            var host = new ServiceHost(new ServiciosObdarix(new CuentasEstacion(archivo)), new Uri(url));
            host.AddServiceEndpoint(typeof(IServiciosObdarix), new BasicHttpBinding(BasicHttpSecurityMode.None), "");
            host.Open();
            Console.WriteLine("Obdarix escuchando en " + url);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
