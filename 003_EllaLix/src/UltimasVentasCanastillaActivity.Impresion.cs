/*
 * Opens PrintServiceActivity with the receipt text as MensajeImprimir and one copy.
 */
using Android.Content;

namespace EllaLix
{
    public partial class UltimasVentasCanastillaActivity
    {
        partial void ImprimirRecibo(string pRecibo)
        {
            Intent intentImprimir = new Intent(this, typeof(PrintServiceActivity));
            intentImprimir.PutExtra("MensajeImprimir", pRecibo);
            intentImprimir.PutExtra("Copias", 1);
            StartActivity(intentImprimir);
        }
    }
}
