/*
 * Builds a success screen for a mobile top-up entirely from the extras of the Intent that opened
 * it. BindData writes one text block from those extras, shows it, and prints the same block framed
 * by the session's receipt header and footer. Printing is declared here as a partial method and
 * implemented in the Impresion part. Both the Finalizar button and Back start the main menu and
 * finish this screen, so it never returns to the top-up form.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V7.App;
using Android.Widget;
using EllaLix.Resources.Control;
using System;

namespace EllaLix
{
    /// <summary>
    /// Success screen of a mobile top-up. RealizarRecarga opens it with the top-up in the extras;
    /// it shows the top-up, prints its receipt and goes back to the main menu.
    /// </summary>
    [Activity(ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, Label = "ObdarixExitoRecargaActivity", Icon = "@drawable/icon")]
    public partial class ObdarixExitoRecargaActivity : AppCompatActivity
    {
        #region attributes
        private TextView TextViewDetalleRecarga;
        private Button ButtonFinalizar;
        private Android.Support.V7.Widget.Toolbar Toolbar;
        #endregion

        #region Events
        /// <summary>
        /// Views are found and events wired before BindData fills the text and prints.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.ObdarixExitoRecargaActivity);

            FindViews();
            HandleEvents();
            BindData();
        }

        private void FindViews()
        {
            Toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
            TextViewDetalleRecarga = FindViewById<TextView>(Resource.Id.TextViewDetalleRecarga);
            ButtonFinalizar = FindViewById<Button>(Resource.Id.ButtonFinalizar);
        }

        private void HandleEvents()
        {
            ButtonFinalizar.Click += ButtonFinalizar_Click;
        }

        private void BindData()
        {
            SetSupportActionBar(Toolbar);
            SupportActionBar.Title = "Venta Punto Red";
            SupportActionBar.Subtitle = "Recarga exitosa";

            // Missing string extras show as empty text, and missing numbers show as 0. The value
            // uses invariant grouping, so 20000 shows as "$20,000".
            string detalle = "Fecha: " + Intent.GetStringExtra("fechaRecarga") + "\n"
                           + "Operador: " + Intent.GetStringExtra("operadorRecarga") + "\n"
                           + "Número: " + Intent.GetStringExtra("numeroRecarga") + "\n"
                           + "Valor: $" + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:N0}", Intent.GetIntExtra("valorRecarga", 0)) + "\n"
                           + "Autorización: " + Intent.GetStringExtra("numeroAutorizacion") + "\n"
                           + "Transacción: " + Intent.GetIntExtra("idLocalTransaccionBDPritalio", 0) + "\n"
                           + "Venta local: " + Intent.GetIntExtra("idVentaObdarixLocal", 0);
            // The screen shows the detail without the receipt header and footer.
            TextViewDetalleRecarga.Text = detalle;

            // The receipt goes out once, when the screen opens.
            SessionPreferences vgPreferencias = new SessionPreferences(this);
            // The title line sits between the session header and the detail, and the footer
            // follows after a blank line.
            ImprimirRecibo(vgPreferencias.encabezadoRecibo + "\n        RECARGA CELULAR\n\n" + detalle + "\n\n" + vgPreferencias.pieDePaginaRecibo);
        }

        /// <summary>
        /// Prints through PrintServiceActivity (ObdarixExitoRecargaActivity.Impresion.cs, built with the printing screens).
        /// </summary>
        partial void ImprimirRecibo(string pRecibo);

        /// <summary>
        /// A new menu is started instead of returning to the stack, and this screen is closed.
        /// </summary>
        private void ButtonFinalizar_Click(object sender, EventArgs e)
        {
            Intent intent = new Intent(this, typeof(MenuHomeActivity));
            StartActivity(intent);
            Finish();
        }

        /// <summary>
        /// Back behaves exactly like Finalizar.
        /// </summary>
        public override void OnBackPressed()
        {
            Intent intent = new Intent(this, typeof(MenuHomeActivity));
            StartActivity(intent);
            Finish();
        }
        #endregion
    }
}
