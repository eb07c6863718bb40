// Stand-in for the station's SKY pump controllers: answers the AT commands the terminals publish on EDS/<idEstacion>/<MAC>.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;
using uPLibrary.Networking.M2Mqtt;

namespace ControladorSky
{
    public class Controlador
    {
        readonly MqttClient cliente;
        readonly EstacionSimulada estacion;
        readonly decimal caudal, lleno;
        readonly string identificadorFijo;
        // Identifiers touched to the readers (lines of standard input), one per read request.
        public readonly BlockingCollection<string> identificadores = new BlockingCollection<string>();
        // What this stand-in published, so that its own messages coming back through EDS/<id>/# are skipped.
        readonly List<string> propios = new List<string>();
        // Presets being dispensed, with the MAC of their dispenser.
        readonly Dictionary<string[], string> presets = new Dictionary<string[], string>();

        public Controlador(MqttClient pCliente, EstacionSimulada pEstacion, decimal pCaudal, decimal pLleno, string pIdentificadorFijo)
        {
            cliente = pCliente;
            estacion = pEstacion;
            caudal = pCaudal;
            lleno = pLleno;
            identificadorFijo = pIdentificadorFijo;
        }

        public void Atender(string pTopic, string pMensaje)
        {
            lock (propios)
                if (propios.Remove(pTopic + "\n" + pMensaje))
                    return;
            string[] vlTopic = pTopic.Split('/');
            string vlMac = vlTopic.Length == 3 ? vlTopic[2] : "";
            string[] vlCampos = pMensaje.Split(';');
            if (vlMac == estacion.macVeeder && pMensaje.StartsWith("AT+CV;Di201"))
                Responder(pTopic, Veeder(vlCampos[1], t => "1000007" + Hex(t.volumen) + Hex(t.volumen) + Hex(t.capacidad - t.volumen)
                    + Hex(t.capacidad == 0 ? 0 : t.altura * t.volumen / t.capacidad) + Hex(0) + Hex(20) + Hex(0)));
            else if (vlMac == estacion.macVeeder && pMensaje.StartsWith("AT+CV;Di20C"))
                Responder(pTopic, Veeder(vlCampos[1], t => "100"));
            else if (!estacion.mangueras.Any(m => m.mac == vlMac))
                return;
            else if (vlCampos[0] == "AT+CP")
                Despachar(pTopic, vlMac, vlCampos);
            else if (vlCampos[0] == "AT+CS")
                lock (presets)
                    foreach (string[] vlPreset in presets.Where(p => p.Value == vlMac).Select(p => p.Key).ToList())
                        presets.Remove(vlPreset);
            else if (vlCampos[0] == "AT+C1")
            {
                foreach (Manguera vlManguera in estacion.mangueras.Where(m => m.mac == vlMac && m.posicion == int.Parse(vlCampos[1]) && m.grado == int.Parse(vlCampos[2])))
                    vlManguera.precio = Numero(vlCampos[3]);
                Responder(pTopic, pMensaje);
            }
            else if (vlCampos[0] == "AT+CB")
                new Thread(() => Responder(pTopic, "AT+RB;" + vlCampos[1] + ";" + (identificadorFijo ?? identificadores.Take()) + ";#")).Start();
            else if (!pMensaje.StartsWith("AT+R"))
                Console.WriteLine(vlMac + " imprime/recibe: " + pMensaje);
        }

        // AT+CP;posicion;grado;tipo;valorProgramado;precio;idProgramacion;terminal;placa;kilometraje;identificador;autorizacion;#
        void Despachar(string pTopic, string pMac, string[] pCampos)
        {
            Manguera vlManguera = estacion.mangueras.FirstOrDefault(m => m.mac == pMac && m.posicion == int.Parse(pCampos[1]) && m.grado == int.Parse(pCampos[2]));
            if (vlManguera == null)
            {
                Console.WriteLine(pMac + " no tiene la posicion " + pCampos[1] + " grado " + pCampos[2]);
                return;
            }
            decimal vlProgramado = Numero(pCampos[4]), vlPrecio = vlManguera.precio;
            decimal vlCantidad = pCampos[3] == "V" ? vlProgramado : pCampos[3] == "F" ? lleno : Math.Round(vlProgramado / vlPrecio, 3);
            decimal vlValor = pCampos[3] == "D" ? vlProgramado : Math.Round(vlCantidad * vlPrecio, 0);
            DateTime vlInicio = DateTime.Now;
            lock (presets)
                presets.Add(pCampos, pMac);
            new Thread(() =>
            {
                Thread.Sleep((int)(vlCantidad / caudal * 1000));
                lock (presets)
                    if (!presets.Remove(pCampos))
                        return;
                decimal vlValorInicial, vlCantidadInicial;
                lock (vlManguera)
                {
                    vlValorInicial = vlManguera.valorTotal;
                    vlCantidadInicial = vlManguera.cantidadTotal;
                    vlManguera.valorTotal += vlValor;
                    vlManguera.cantidadTotal += vlCantidad;
                }
                foreach (TanqueSimulado vlTanque in estacion.tanques.Where(t => t.numeroLocal == vlManguera.tanque))
                    vlTanque.volumen -= vlCantidad;
                Responder(pTopic, string.Join(";", "AT+RA", pCampos[1], Fecha(DateTime.Now), pCampos[2], Texto(vlPrecio), pCampos[3], pCampos[4],
                    Texto(vlCantidad), Texto(vlValor), pCampos[8], Fecha(vlInicio), Texto(vlValorInicial), Texto(vlCantidadInicial),
                    Texto(vlValorInicial + vlValor), Texto(vlCantidadInicial + vlCantidad), pCampos[6], pCampos[7], pCampos[11], "#"));
            }).Start();
        }

        // Veeder-Root reply to "Di201TT" (inventory) or "Di20CTT" (deliveries), TT 00 for every tank:
        // "AT+RV;D" + command + yyMMddHHmm + per tank TT + its data + "&&" + checksum + ";#".
        string Veeder(string pSolicitud, Func<TanqueSimulado, string> pDatosTanque)
        {
            string vlComando = pSolicitud.Substring(1, 6);
            int vlTanque = int.Parse(vlComando.Substring(4, 2));
            StringBuilder vlDatos = new StringBuilder(vlComando + DateTime.Now.ToString("yyMMddHHmm", CultureInfo.InvariantCulture));
            foreach (TanqueSimulado vlT in estacion.tanques.Where(t => vlTanque == 0 || t.numeroVeeder == vlTanque))
                vlDatos.Append(vlT.numeroVeeder.ToString("00") + pDatosTanque(vlT));
            vlDatos.Append("&&");
            int vlSuma = vlDatos.ToString().Sum(c => c);
            return "AT+RV;D" + vlDatos + (-vlSuma & 0xFFFF).ToString("X4") + ";#";
        }

        void Responder(string pTopic, string pMensaje)
        {
            lock (propios)
                propios.Add(pTopic + "\n" + pMensaje);
            cliente.Publish(pTopic, Encoding.UTF8.GetBytes(pMensaje), 1, false);
            Console.WriteLine(pTopic + " <- " + pMensaje);
        }

        static string Hex(decimal pValor)
        {
            return BitConverter.ToUInt32(BitConverter.GetBytes((float)pValor), 0).ToString("X8");
        }

        static string Fecha(DateTime pFecha)
        {
            return pFecha.ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture);
        }

        static string Texto(decimal pValor)
        {
            return pValor.ToString(CultureInfo.InvariantCulture);
        }

        static decimal Numero(string pTexto)
        {
            return decimal.Parse(pTexto, NumberStyles.Number, CultureInfo.InvariantCulture);
        }
    }
}
