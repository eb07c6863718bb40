// Store of the Obdarix replacement: station accounts seeded from cuentas.csv, debited by each top-up.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Entidades;

namespace Obdarix
{
    public class CuentasEstacion
    {
        private readonly Dictionary<int, ObdarixCuentaEDS> cuentas = new Dictionary<int, ObdarixCuentaEDS>();
        private int ultimaTransaccion;

        public CuentasEstacion(string pArchivo)
        {
            foreach (string linea in File.ReadAllLines(pArchivo))
            {
                if (linea.Trim() == "" || linea.StartsWith("#")) continue;
                string[] campos = linea.Split(';');
                var cuenta = new ObdarixCuentaEDS
                {
                    IdEstacion = int.Parse(campos[0]),
                    Clave = campos[1],
                    SaldoActual = decimal.Parse(campos[2], CultureInfo.InvariantCulture)
                };
                cuentas[cuenta.IdEstacion] = cuenta;
            }
        }

        public ObdarixCuentaEDS Traer(int pIdEstacion)
        {
            ObdarixCuentaEDS cuenta;
            return cuentas.TryGetValue(pIdEstacion, out cuenta) ? cuenta : null;
        }

        public int Debitar(ObdarixCuentaEDS pCuenta, int pValor, DateTime pFecha)
        {
            pCuenta.SaldoActual -= pValor;
            pCuenta.FechaUltimaActualizacion = pFecha;
            return ++ultimaTransaccion;
        }
    }
}
