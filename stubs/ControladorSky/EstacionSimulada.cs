// Stand-in for the station's SKY pump controllers: the hoses and tanks it simulates, read from the server replacement's seed (datos.xml).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace ControladorSky
{
    public class Manguera
    {
        public string mac;
        public int posicion, grado, tanque;
        public decimal precio, valorTotal, cantidadTotal;
    }

    public class TanqueSimulado
    {
        public int numeroLocal, numeroVeeder;
        public decimal capacidad, altura, volumen;
    }

    public class EstacionSimulada
    {
        public int idEstacion;
        public string macVeeder = "";
        public List<Manguera> mangueras = new List<Manguera>();
        public List<TanqueSimulado> tanques = new List<TanqueSimulado>();

        // pIdEstacion 0 takes the seed's first station.
        public static EstacionSimulada Cargar(string pArchivo, int pIdEstacion)
        {
            XElement raiz = XDocument.Load(pArchivo).Root;
            EstacionSimulada estacion = new EstacionSimulada();
            estacion.idEstacion = pIdEstacion != 0 ? pIdEstacion : Entero(raiz.Descendants("Estacion").First(), "IdEstacion");
            foreach (XElement modulo in raiz.Descendants("EstacionModuloSKY").Where(m => Entero(m, "IdEstacion") == estacion.idEstacion && Texto(m, "IdModuloSKY") == "VEEDE"))
                foreach (string parametro in Texto(modulo, "ParametrosConfig").Split(new[] { ";;" }, StringSplitOptions.RemoveEmptyEntries))
                    estacion.macVeeder = parametro.Replace("MAC::", "");
            foreach (XElement dispensador in raiz.Descendants("Dispensador").Where(d => Entero(d, "idEstacion") == estacion.idEstacion))
                foreach (XElement posicion in dispensador.Descendants("Posicion"))
                    foreach (XElement grado in posicion.Descendants("Grado"))
                        estacion.mangueras.Add(new Manguera
                        {
                            mac = Texto(dispensador, "idDispensador"),
                            posicion = Entero(posicion, "numeroPosicionLocal"),
                            grado = Entero(grado, "numeroGradoLocal"),
                            precio = Numero(grado, "precio"),
                            tanque = Entero(grado, "numeroTanqueLocal")
                        });
            foreach (XElement tanque in raiz.Descendants("Tanque").Where(t => Entero(t, "idEstacion") == estacion.idEstacion))
                estacion.tanques.Add(new TanqueSimulado
                {
                    numeroLocal = Entero(tanque, "numeroTanqueLocal"),
                    numeroVeeder = Entero(tanque, "numeroTanqueVeederRoot"),
                    capacidad = Numero(tanque, "volumenTanque"),
                    altura = Numero(tanque, "alturaTanque"),
                    volumen = Numero(tanque, "volumenTanque")
                });
            return estacion;
        }

        static string Texto(XElement pElemento, string pNombre)
        {
            return (string)pElemento.Element(pNombre) ?? "";
        }

        static int Entero(XElement pElemento, string pNombre)
        {
            return (int)Numero(pElemento, pNombre);
        }

        static decimal Numero(XElement pElemento, string pNombre)
        {
            string vlTexto = Texto(pElemento, pNombre);
            return vlTexto == "" ? 0 : decimal.Parse(vlTexto, NumberStyles.Float, CultureInfo.InvariantCulture);
        }
    }
}
