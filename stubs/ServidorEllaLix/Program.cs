// Stand-in for the EllaLix web server: answers EllaLix.asmx (SOAP 1.1, document/literal) on 127.0.0.1 and serves the files under its base folder.
using System;
using System.IO;
using System.Net;
using System.Threading;

namespace ServidorEllaLix
{
    class Program
    {
        static int Main(string[] args)
        {
            int puerto = args.Length > 0 ? int.Parse(args[0]) : 8089;
            string carpeta = AppDomain.CurrentDomain.BaseDirectory;
            string datos = args.Length > 1 ? args[1] : Path.Combine(carpeta, "datos.xml");
            string archivos = args.Length > 2 ? args[2] : Path.Combine(carpeta, "archivos");

            Almacen almacen = Almacen.Cargar(datos);
            ServidorSoap servidor = new ServidorSoap(new ServicioEllaLix(almacen), archivos);

            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + puerto + "/");
            listener.Start();
            Console.WriteLine("ServidorEllaLix escuchando en http://127.0.0.1:" + puerto + "/EllaLix.asmx");
            while (true)
            {
                HttpListenerContext contexto = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => servidor.Atender(contexto));
            }
        }
    }
}
