/*
 * Shows the station's shop sales since the shift start, read through an EstacionBL built on the
 * SKYWEBSERVICE resource. The sales are kept in vgUltimasVentas in the same order as the list
 * lines. A tap fetches the full sale by its id and turns it into receipt text with
 * VentaCanastillaActivity.TextoRecibo. That text appears in a dialog whose Reimprimir button hands
 * it to ImprimirRecibo. Home and back return to MenuCanastillaActivity.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using EllaLix.Resources.Control;
using EllaLix.Resources.Model;

namespace EllaLix
{
    /// <summary>
    /// The shop sales made since the shift began. Choosing one brings the whole sale from the web
    /// service and shows its receipt, which can be printed again.
    /// </summary>
    [Activity(Label = "UltimasVentasCanastillaActivity", ScreenOrientation = ScreenOrientation.Portrait)]
    public partial class UltimasVentasCanastillaActivity : AppCompatActivity
    {
        /// <summary>
        /// A plain array serves as the IList, since DispatchKeyEvent only calls Contains on it.
        /// </summary>
        readonly IList<Keycode> _blockedKeys = new[] { Keycode.VolumeDown, Keycode.VolumeUp };

        private ListView ListViewUltimasVentasCanastilla;
        private Android.Support.V7.Widget.Toolbar Toolbar;

        private SessionPreferences vgPreferencias;
        private List<VentaCanastilla> vgUltimasVentas;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.UltimasVentasCanastilla);

            FindViews();
            HandleEvents();
            BindData();
        }

        private void FindViews()
        {
            Toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
            ListViewUltimasVentasCanastilla = FindViewById<ListView>(Resource.Id.ListViewUltimasVentasCanastilla);
        }

        private void HandleEvents()
        {
            ListViewUltimasVentasCanastilla.ItemClick += ListViewUltimasVentasCanastilla_ItemClick;
        }

        private void BindData()
        {
            vgPreferencias = new SessionPreferences(this);

            SetSupportActionBar(Toolbar);
            SupportActionBar.Title = "Modulo Canastilla";
            SupportActionBar.Subtitle = "Ultimas Ventas";
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetHomeButtonEnabled(true);

            EstacionBL objEstacionBL = new EstacionBL(Resources.GetString(Resource.String.SKYWEBSERVICE));
            // The shift start must be exactly in yyyy-MM-dd HH:mm:ss form, or ParseExact throws
            // during OnCreate.
            vgUltimasVentas = objEstacionBL.traerTraerUltimasVentasCanastilla(vgPreferencias.idEstacion,
                DateTime.ParseExact(vgPreferencias.fechaInicioTurno, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));

            // The toast only informs; the empty list is still bound below.
            if (vgUltimasVentas.Count == 0)
                Toast.MakeText(this, "No hay ventas de canastilla en el turno", ToastLength.Long).Show();

            // Each line reads like Venta No. 87  14:05  $35,000, with the amount shown without
            // decimals and with invariant separators.
            string[] lineas = vgUltimasVentas.Select(v => "Venta No. " + v.idVentaCanastilla + "  " + v.fechaVenta.ToString("HH:mm", CultureInfo.InvariantCulture)
                                                        + "  $" + v.valorNeto.ToString("N0", CultureInfo.InvariantCulture)).ToArray();
            ListViewUltimasVentasCanastilla.Adapter = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleListItem1, lineas);
        }

        private void ListViewUltimasVentasCanastilla_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            EstacionBL objEstacionBL = new EstacionBL(Resources.GetString(Resource.String.SKYWEBSERVICE));
            // Only the id comes from the list; the full sale is fetched again on every tap.
            VentaCanastilla ventaCanastilla = objEstacionBL.traerVentaCanastilla(vgUltimasVentas[e.Position].idVentaCanastilla);

            // EstacionBL gives back an empty sale when the server cannot be reached.
            if (ventaCanastilla.idVentaCanastilla == 0)
            {
                Toast.MakeText(this, "No fue posible traer la venta", ToastLength.Long).Show();
                return;
            }

            // The same text is shown and, on Reimprimir, printed, so the printout matches what the
            // attendant saw.
            string vlRecibo = VentaCanastillaActivity.TextoRecibo(ventaCanastilla, vgPreferencias);
            Android.App.AlertDialog.Builder builder = new Android.App.AlertDialog.Builder(this);
            builder.SetTitle("Venta No. " + ventaCanastilla.idVentaCanastilla);
            builder.SetMessage(vlRecibo);
            builder.SetPositiveButton("Reimprimir", (s, a) => ImprimirRecibo(vlRecibo));
            // The empty handler still closes the dialog, as any AlertDialog button does.
            builder.SetNegativeButton("Cerrar", (s, a) => { });
            builder.Show();
        }

        /// <summary>
        /// Prints through PrintServiceActivity (UltimasVentasCanastillaActivity.Impresion.cs, built with the printing screens).
        /// </summary>
        partial void ImprimirRecibo(string pRecibo);

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Android.Resource.Id.Home)
            {
                StartActivity(new Intent(this, typeof(MenuCanastillaActivity)));
                // Home also goes on to the base handler after opening the shop menu.
                Finish();
            }
            return base.OnOptionsItemSelected(item);
        }

        public override void OnBackPressed()
        {
            // The shop menu finished itself when this screen was chosen, so back opens it again.
            StartActivity(new Intent(this, typeof(MenuCanastillaActivity)));
            Finish();
        }

        public override void OnWindowFocusChanged(bool hasFocus)
        {
            base.OnWindowFocusChanged(hasFocus);
            // Losing focus may mean a system dialog or the notification shade opened, and the
            // broadcast asks Android to close it.
            if (!hasFocus)
            {
                var closeDialog = new Intent(Intent.ActionCloseSystemDialogs);
                SendBroadcast(closeDialog);
            }
        }

        public override bool DispatchKeyEvent(KeyEvent e)
        {
            if (_blockedKeys.Contains(e.KeyCode))
            {
                // Returning true consumes the volume key, so it never reaches the default
                // handling.
                return true;
            }

            return base.DispatchKeyEvent(e);
        }
    }
}
