// Stand-in for the station's SKY pump controllers: one program for every controller of the seeded station, on the MQTT broker.
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;
using uPLibrary.Networking.M2Mqtt;

namespace ControladorSky
{
    class Program
    {
        // Options name=value: datos (seed of the server replacement), estacion (0 = the seed's first), broker, usuario, clave,
        // caudal (units per second), lleno (units of a full fill), identificador (answer to every iButton/TAG read;
        // without it each read takes the next line of standard input).
        static int Main(string[] args)
        {
            var opciones = args.Select(a => a.Split(new[] { '=' }, 2)).ToDictionary(a => a[0].TrimStart('-'), a => a.Length > 1 ? a[1] : "");
            Func<string, string, string> opcion = (n, d) => opciones.TryGetValue(n, out string v) ? v : d;

            EstacionSimulada estacion = EstacionSimulada.Cargar(opcion("datos", "stubs/ServidorEllaLix/datos.xml"), int.Parse(opcion("estacion", "0")));
            MqttClient cliente = new MqttClient(opcion("broker", "127.0.0.1"));
            Controlador controlador = new Controlador(cliente, estacion, decimal.Parse(opcion("caudal", "1"), CultureInfo.InvariantCulture),
                decimal.Parse(opcion("lleno", "10"), CultureInfo.InvariantCulture), opcion("identificador", null));
            cliente.MqttMsgPublishReceived += (s, e) => controlador.Atender(e.Topic, Encoding.UTF8.GetString(e.Message));
            cliente.ConnectionClosed += (s, e) => { Console.Error.WriteLine("Se cerro la conexion con el broker"); Environment.Exit(1); };
            byte vlRespuesta = cliente.Connect("ControladorSky" + estacion.idEstacion, opcion("usuario", "sky"), opcion("clave", "sky2024"),
                false, 1, false, "", "", true, 30);
            if (vlRespuesta != 0)
            {
                Console.Error.WriteLine("El broker rechazo la conexion, codigo " + vlRespuesta);
                return 1;
            }
            cliente.Subscribe(new[] { "EDS/" + estacion.idEstacion + "/#" }, new byte[] { 1 });
            Console.WriteLine("ControladorSky: estacion " + estacion.idEstacion + ", " + estacion.mangueras.Count + " mangueras, "
                + estacion.tanques.Count + " tanques, Veeder-Root " + estacion.macVeeder);

            string linea;
            while ((linea = Console.ReadLine()) != null)
                controlador.identificadores.Add(linea.Trim());
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
