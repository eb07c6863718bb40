using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

using Android.Content;
using Android.Support.V4.Content;

using EllaLix.Resources.Control;
using EllaLix.Resources.Model;

namespace EllaLix
{
    /// <summary>
    /// Receipt of a fuel sale: the station's header and footer from the session, the sale and its payments
    /// from the local database. It is printed through PrintServiceActivity, which picks the printer.
    /// </summary>
    public static class ReciboVenta
    {
        /// <summary>
        /// The line that PrintServiceActivity turns into "C O P I A   R E C I B O " on the copies after the first.
        /// </summary>
        public const string LineaCopia = "                        ";
        public const string TextoCopia = "C O P I A   R E C I B O ";

        /// <summary>
        /// Prints the receipt of the sale. The first print marks the sale printed; a copy says so on the paper.
        /// </summary>
        public static void imprimirVenta(Context pContexto, int pIdVentaLocal, bool pCopia)
        {
            EstacionBL vlEstacionBL = new EstacionBL(pContexto.Resources.GetString(Resource.String.RutaBD));
            string vlRecibo = componerRecibo(new SessionPreferences(pContexto), vlEstacionBL, pIdVentaLocal);
            if (pCopia)
            {
                vlRecibo = vlRecibo.Replace(LineaCopia, TextoCopia);
            }

            Intent vlIntentImprimir = new Intent(pContexto, typeof(PrintServiceActivity));
            vlIntentImprimir.PutExtra("MensajeImprimir", vlRecibo);
            vlIntentImprimir.PutExtra("Copias", 1);
            pContexto.StartActivity(vlIntentImprimir);

            if (!pCopia)
            {
                vlEstacionBL.cambiarEstadoImpreso(pIdVentaLocal);
            }
        }

        public static string componerRecibo(SessionPreferences pPreferencias, EstacionBL pEstacionBL, int pIdVentaLocal)
        {
            UltimaVenta vlVenta = pEstacionBL.traerVentaPorId(pIdVentaLocal);
            List<PagoVenta> vlPagos = pEstacionBL.traerPagosVentaPorId(pIdVentaLocal);
            List<FormaPago> vlFormasPago = pEstacionBL.traerFormasPagoLocales();

            StringBuilder vlTexto = new StringBuilder();
            // The station keeps the lines of its header and footer separated by ";".
            vlTexto.Append(pPreferencias.encabezadoRecibo.Replace(";", "\n")).Append("\n");
            vlTexto.Append(LineaCopia).Append("\n");
            vlTexto.Append("Recibo No: ").Append(vlVenta.recibo > 0 ? vlVenta.recibo : vlVenta.idVentaLocal).Append("\n");
            if (vlVenta.factura > 0)
            {
                vlTexto.Append("Factura No: ").Append(vlVenta.factura).Append("\n");
            }
            vlTexto.Append("Fecha: ").Append(vlVenta.fechaFinal.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)).Append("\n");
            vlTexto.Append("Posicion: ").Append(vlVenta.numeroPosicionLocal).Append("  Manguera: ").Append(vlVenta.numeroGradoLocal).Append("\n");
            vlTexto.Append("Producto: ").Append(vlVenta.familiaProducto).Append("\n");
            vlTexto.Append("Precio: $").Append(dinero(vlVenta.precio)).Append("\n");
            vlTexto.Append("Volumen: ").Append(vlVenta.volumen.ToString("N3", CultureInfo.InvariantCulture)).Append("\n");
            vlTexto.Append("Total: $").Append(dinero(vlVenta.dinero)).Append("\n");
            if (vlVenta.valorDescuentoCalculado > 0)
            {
                vlTexto.Append("Descuento: $").Append(dinero(vlVenta.valorDescuentoCalculado)).Append("\n");
            }
            if (!string.IsNullOrEmpty(vlVenta.placa))
            {
                vlTexto.Append("Placa: ").Append(vlVenta.placa).Append("\n");
            }
            if (!string.IsNullOrEmpty(vlVenta.nombreFactura))
            {
                vlTexto.Append("Cliente: ").Append(vlVenta.nombreFactura).Append("\n");
                vlTexto.Append("Identificacion: ").Append(vlVenta.identificacionFactura).Append("\n");
            }
            foreach (PagoVenta vlPago in vlPagos)
            {
                FormaPago vlFormaPago = vlFormasPago.FirstOrDefault(f => f.idFormaPago == vlPago.idFormaPago);
                vlTexto.Append(vlFormaPago != null ? vlFormaPago.formaPago : vlPago.idFormaPago).Append(": $").Append(dinero(vlPago.valor)).Append("\n");
            }
            vlTexto.Append("\n").Append(pPreferencias.pieDePaginaRecibo.Replace(";", "\n"));
            return vlTexto.ToString();
        }

        private static string dinero(decimal pValor)
        {
            return pValor.ToString("N0", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Listens on "com.ellalix.mqtt" for SkyService's "EDS/&lt;idEstacion&gt;/IDVentaImprimir" (a sale of this
        /// terminal that has ended) and prints its receipt from the screen that registered it.
        /// </summary>
        public class Receptor : BroadcastReceiver
        {
            private readonly Context pantalla;

            public Receptor(Context pPantalla)
            {
                pantalla = pPantalla;
            }

            public override void OnReceive(Context context, Intent intent)
            {
                SessionPreferences vlPreferencias = new SessionPreferences(pantalla);
                if (intent.GetStringExtra("topic") == "EDS/" + vlPreferencias.idEstacion.ToString() + "/IDVentaImprimir"
                    && int.TryParse(intent.GetStringExtra("msg"), out int vlIdVentaLocal))
                {
                    imprimirVenta(pantalla, vlIdVentaLocal, false);
                }
            }

            public static Receptor registrar(Context pPantalla)
            {
                Receptor vlReceptor = new Receptor(pPantalla);
                LocalBroadcastManager.GetInstance(pPantalla).RegisterReceiver(vlReceptor, new IntentFilter("com.ellalix.mqtt"));
                return vlReceptor;
            }
        }
    }
}
