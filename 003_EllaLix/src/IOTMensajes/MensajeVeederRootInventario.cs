using System;
using System.Collections.Generic;
using EllaLix.Resources.Model;
using IOTMensajes.Utility;

namespace IOTMensajes
{
    /// <summary>
    /// Inventory of the tanks read from the Veeder-Root gauge, asked with "AT+CV;Di20100;#". The
    /// SKY answers "AT+RV;D" + the gauge's reply + ";#", the reply being "i201TT" + date
    /// (yyMMddHHmm) + per tank "TTpssssNN" and NN readings of 8 hex digits (volume, TC volume,
    /// ullage, height, water, temperature, water volume), closed by "&&" and the checksum.
    /// </summary>
    public class MensajeVeederRootInventario : Mensaje
    {
        public List<AlturasTanqueVeeder> lstAlturasTanque { get; set; } = new List<AlturasTanqueVeeder>();

        public MensajeVeederRootInventario(Mensaje pMensaje) : base(pMensaje)
        {
            string vlDatos = mensaje.Substring(mensaje.IndexOf("Di201") + 1);
            vlDatos = vlDatos.Substring(0, vlDatos.IndexOf("&&"));
            DateTime vlFecha = FormatoAT.fechaVeeder(vlDatos.Substring(6, 10));
            int i = 16;
            while (i < vlDatos.Length)
            {
                int vlTanque = int.Parse(vlDatos.Substring(i, 2));
                int vlNumeroDatos = Convert.ToInt32(vlDatos.Substring(i + 7, 2), 16);
                i += 9;
                decimal[] vlLecturas = new decimal[vlNumeroDatos];
                for (int j = 0; j < vlNumeroDatos; j++, i += 8)
                {
                    vlLecturas[j] = FormatoAT.flotanteVeeder(vlDatos.Substring(i, 8));
                }
                lstAlturasTanque.Add(new AlturasTanqueVeeder
                {
                    idTanqueLocal = vlTanque,
                    fechaMedicion = vlFecha,
                    volumen = vlLecturas[0],
                    volumenTC = vlLecturas[1],
                    vacio = vlLecturas[2],
                    altura = vlLecturas[3],
                    alturaAgua = vlLecturas[4],
                    temperatura = vlLecturas[5],
                    volumenAgua = vlLecturas[6]
                });
            }
        }
    }
}
