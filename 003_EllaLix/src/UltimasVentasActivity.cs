/*
 * Lists, from the local database, the last sale of each position in the current local shift, one
 * text line per sale. It keeps the UltimaVenta objects in the same order, so a tap finds its sale
 * by position. A tap opens a two-choice dialog: reprint through ReciboVenta, or pass the sale's
 * receipt, invoice and customer data as extras to InformacionFacturaActivity. Home and back return
 * to MenuHomeActivity.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;

using EllaLix.Resources.Control;
using EllaLix.Resources.Model;

namespace EllaLix
{
    /// <summary>
    /// The last fuel sale of each position in the attendant's shift. A sale is reprinted (a copy) or opened in
    /// InformacionFacturaActivity to give the customer's data for its invoice.
    /// </summary>
    [Activity(Label = "UltimasVentasActivity", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class UltimasVentasActivity : AppCompatActivity
    {
        private Android.Support.V7.Widget.Toolbar Toolbar;
        private ListView ListViewUltimasVentas;
        private TextView TextViewSinVentas;

        private SessionPreferences vgPreferencias;
        /// <summary>
        /// Same order as the adapter's lines; ItemClick indexes it with the tapped position.
        /// </summary>
        private List<UltimaVenta> ultimasVentas;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.UltimasVentas);

            FindViews();
            HandleEvents();
            BindData();
        }

        private void FindViews()
        {
            Toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
            ListViewUltimasVentas = FindViewById<ListView>(Resource.Id.listViewUltimasVentas);
            TextViewSinVentas = FindViewById<TextView>(Resource.Id.textViewSinVentas);
        }

        private void HandleEvents()
        {
            ListViewUltimasVentas.ItemClick += ListViewUltimasVentas_ItemClick;
        }

        private void BindData()
        {
            vgPreferencias = new SessionPreferences(this);

            SetSupportActionBar(Toolbar);
            SupportActionBar.Title = "Ultimas Ventas";
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetHomeButtonEnabled(true);

            // Built with the RutaBD resource, the same local database path SincronizaService uses.
            EstacionBL vlEstacionBL = new EstacionBL(Resources.GetString(Resource.String.RutaBD));
            ultimasVentas = vlEstacionBL.traerTraerUltimasVentasLocalesPorPosicion(vgPreferencias.idTurnoLocal);

            // Each line reads like Pos 3 | family | $50,000 | 12.345 | 14:05 | Recibo 120. Money
            // has no decimals and volume has three, both with invariant separators. A receipt of 0
            // or less shows the local sale id in its place, and the invoice name is added only
            // when present.
            string[] vlLineas = ultimasVentas.Select(v =>
                "Pos " + v.numeroPosicionLocal + " | " + v.familiaProducto + " | $" + v.dinero.ToString("N0", CultureInfo.InvariantCulture)
                + " | " + v.volumen.ToString("N3", CultureInfo.InvariantCulture) + " | " + v.fechaFinal.ToString("HH:mm", CultureInfo.InvariantCulture)
                + " | Recibo " + (v.recibo > 0 ? v.recibo : v.idVentaLocal)
                + (string.IsNullOrEmpty(v.nombreFactura) ? "" : " | " + v.nombreFactura)).ToArray();
            ListViewUltimasVentas.Adapter = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleListItem1, vlLineas);
            // The no-sales message shows only when the query returned nothing.
            TextViewSinVentas.Visibility = ultimasVentas.Count == 0 ? ViewStates.Visible : ViewStates.Gone;
        }

        private void ListViewUltimasVentas_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            UltimaVenta vlVenta = ultimasVentas[e.Position];

            Android.App.AlertDialog.Builder dialog = new Android.App.AlertDialog.Builder(this);
            dialog.SetTitle("Venta posición " + vlVenta.numeroPosicionLocal);
            dialog.SetItems(new[] { "Reimprimir copia", "Datos de factura" }, delegate (object senderAlert, DialogClickEventArgs args)
            {
                // Which is 0 for Reimprimir copia and 1 for Datos de factura, following the order
                // of the items array.
                if (args.Which == 0)
                {
                    // The screen stays open after a reprint.
                    ReciboVenta.imprimirVenta(this, vlVenta.idVentaLocal, true);
                }
                else
                {
                    Intent vlIntent = new Intent(this, typeof(InformacionFacturaActivity));
                    vlIntent.PutExtra("IdVentaLocalPOS", vlVenta.idVentaLocal);
                    vlIntent.PutExtra("Recibo", vlVenta.recibo);
                    vlIntent.PutExtra("Factura", vlVenta.factura);
                    vlIntent.PutExtra("ClientePOS", vlVenta.nombreCliente ?? "");
                    // An identification of 0 or less is sent as an empty string, and a null
                    // customer name is sent as empty too.
                    vlIntent.PutExtra("NitClientePOS", vlVenta.identificacionFactura > 0 ? vlVenta.identificacionFactura.ToString() : "");
                    StartActivity(vlIntent);
                    // This screen finishes, so leaving the invoice screen doesn't return here.
                    Finish();
                }
            });
            dialog.Create().Show();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Android.Resource.Id.Home)
            {
                // After opening the menu, the call still goes on to the base handler.
                StartActivity(new Intent(this, typeof(MenuHomeActivity)));
                Finish();
            }
            return base.OnOptionsItemSelected(item);
        }

        public override void OnBackPressed()
        {
            StartActivity(new Intent(this, typeof(MenuHomeActivity)));
            Finish();
        }
    }
}
