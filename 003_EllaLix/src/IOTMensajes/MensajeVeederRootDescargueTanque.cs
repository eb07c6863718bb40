using System;
using System.Collections.Generic;
using EllaLix.Resources.Model;
using IOTMensajes.Utility;

namespace IOTMensajes
{
    /// <summary>
    /// Deliveries of one tank read from the Veeder-Root gauge, asked with "AT+CV;Di20C0n;#". The
    /// SKY answers "AT+RV;D" + the gauge's reply + ";#", the reply being "i20CTT" + date
    /// (yyMMddHHmm) + per tank "TTpDD" (DD deliveries, hex) and per delivery start and end dates
    /// (yyMMddHHmm), "NN" and NN readings of 8 hex digits (start volume, TC volume, water,
    /// temperature, end volume, TC volume, water, temperature, start height, end height), closed
    /// by "&&" and the checksum.
    /// </summary>
    public class MensajeVeederRootDescargueTanque : Mensaje
    {
        public int numeroEntregas { get; set; }
        public List<DescargueTanqueVeeder> lstDescargues { get; set; } = new List<DescargueTanqueVeeder>();

        public MensajeVeederRootDescargueTanque(Mensaje pMensaje) : base(pMensaje)
        {
            string vlDatos = mensaje.Substring(mensaje.IndexOf("Di20C") + 1);
            vlDatos = vlDatos.Substring(0, vlDatos.IndexOf("&&"));
            string vlComando = vlDatos.Substring(0, 6);
            int i = 16;
            while (i < vlDatos.Length)
            {
                int vlTanque = int.Parse(vlDatos.Substring(i, 2));
                int vlEntregas = Convert.ToInt32(vlDatos.Substring(i + 3, 2), 16);
                i += 5;
                for (int e = 0; e < vlEntregas; e++)
                {
                    DescargueTanqueVeeder vlDescargue = new DescargueTanqueVeeder();
                    vlDescargue.comandoVeeder = vlComando;
                    vlDescargue.idTanqueSolicitado = vlTanque;
                    vlDescargue.fechaIni = FormatoAT.fechaVeeder(vlDatos.Substring(i, 10));
                    vlDescargue.fechaFin = FormatoAT.fechaVeeder(vlDatos.Substring(i + 10, 10));
                    int vlNumeroDatos = Convert.ToInt32(vlDatos.Substring(i + 20, 2), 16);
                    i += 22;
                    decimal[] vlLecturas = new decimal[vlNumeroDatos];
                    for (int j = 0; j < vlNumeroDatos; j++, i += 8)
                    {
                        vlLecturas[j] = FormatoAT.flotanteVeeder(vlDatos.Substring(i, 8));
                    }
                    vlDescargue.volumenIni = vlLecturas[0];
                    vlDescargue.volumenAguaIni = vlLecturas[2];
                    vlDescargue.temperaturaIni = vlLecturas[3];
                    vlDescargue.volumenFin = vlLecturas[4];
                    vlDescargue.volumenAguaFin = vlLecturas[6];
                    vlDescargue.temperaturaFin = vlLecturas[7];
                    vlDescargue.alturaIni = vlLecturas[8];
                    vlDescargue.alturaFin = vlLecturas[9];
                    lstDescargues.Add(vlDescargue);
                }
            }
            numeroEntregas = lstDescargues.Count;
        }
    }
}
