/*
 * Finds the stored position's entry among the shift's latest local sales, shows it and lets the
 * user enter a plate and mileage. Saving runs on a worker thread behind a modal progress dialog.
 * The plate is first updated on the local sale. Only if that succeeds and the sale has a receipt
 * number is a Venta with receipt, station, plate and mileage passed to
 * insertarInformacionAdicionalVenta. The result returns to the UI thread, which opens
 * MenuHomeActivity on success or stays with an error toast.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;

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
    /// Extra data of a sale left without loyalty: the plate and the mileage of the last sale of
    /// the chosen position in this shift. The plate is stored on the local sale (and synchronized);
    /// plate and mileage also go to the server's copy of the sale.
    /// </summary>
    [Activity(Label = "InfoAdicionalActivity", ScreenOrientation = ScreenOrientation.Portrait)]
    public class InfoAdicionalActivity : AppCompatActivity
    {
        /// <summary>
        /// Swallowed in DispatchKeyEvent so the volume keys do nothing on this screen.
        /// </summary>
        readonly IList<Keycode> _blockedKeys = new List<Keycode>() { Keycode.VolumeDown, Keycode.VolumeUp };

        Android.Support.V7.Widget.Toolbar Toolbar;
        TextView TextViewVenta;
        EditText EditTextPlaca;
        EditText EditTextKilometraje;
        Button ButtonGuardarInfoAdicional;

        SessionPreferences vgPreferencias;
        /// <summary>
        /// Set in BindData. It stays null when the position has no sale, and then the save button
        /// is disabled so the click handler never reads it.
        /// </summary>
        UltimaVenta vlVenta;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_infoadicional);
            FindViews();
            HandleEvents();
            BindData();
        }

        private void FindViews()
        {
            TextViewVenta = FindViewById<TextView>(Resource.Id.TextViewVenta);
            EditTextPlaca = FindViewById<EditText>(Resource.Id.EditTextPlaca);
            EditTextKilometraje = FindViewById<EditText>(Resource.Id.EditTextKilometraje);
            ButtonGuardarInfoAdicional = FindViewById<Button>(Resource.Id.ButtonGuardarInfoAdicional);
            Toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
        }

        private void HandleEvents()
        {
            ButtonGuardarInfoAdicional.Click += ButtonGuardarInfoAdicional_Click;
        }

        private void BindData()
        {
            vgPreferencias = new SessionPreferences(this);

            SetSupportActionBar(Toolbar);
            SupportActionBar.Title = "Información Adicional";
            SupportActionBar.Subtitle = "Posición " + vgPreferencias.numeroPosicionLocal;
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetHomeButtonEnabled(true);

            EstacionBL vlEstacionBL = new EstacionBL(this.Resources.GetString(Resource.String.conexion));
            // FirstOrDefault takes the first match in whatever order the method returns. Nothing
            // is sorted here.
            vlVenta = vlEstacionBL.traerTraerUltimasVentasLocalesPorPosicion(vgPreferencias.idTurnoLocal)
                .FirstOrDefault(v => v.numeroPosicionLocal == vgPreferencias.numeroPosicionLocal);

            if (vlVenta == null)
            {
                TextViewVenta.Text = "No hay ventas de la posición " + vgPreferencias.numeroPosicionLocal + " en el turno";
                ButtonGuardarInfoAdicional.Enabled = false;
                return;
            }
            // Uses the invariant culture, so dinero 125000 shows as "$ 125,000" and the date as
            // yyyy-MM-dd HH:mm.
            TextViewVenta.Text = String.Format(CultureInfo.InvariantCulture, "Venta {0} - {1:yyyy-MM-dd HH:mm}\n{2} $ {3:N0}",
                vlVenta.idVentaLocal, vlVenta.fechaFinal, vlVenta.familiaProducto, vlVenta.dinero);
            // A null plate shows an empty box. Mileage is never prefilled.
            EditTextPlaca.Text = vlVenta.placa ?? "";
        }

        private void ButtonGuardarInfoAdicional_Click(object sender, EventArgs e)
        {
            // The plate is trimmed and upper-cased, so " abc123 " is saved as "ABC123".
            string vlPlaca = EditTextPlaca.Text.Trim().ToUpper();
            int vlKilometraje;
            // A blank or non-numeric mileage makes TryParse set 0, and that 0 is what gets sent.
            int.TryParse(EditTextKilometraje.Text, out vlKilometraje);
            if (vlPlaca == "")
            {
                Toast.MakeText(this, "Ingrese la placa", ToastLength.Short).Show();
                return;
            }

            // The dialog is indeterminate and not cancelable, so it blocks further taps until the
            // worker dismisses it.
            ProgressDialog progressDialog = ProgressDialog.Show(this, "Ejecutando", "Por favor espere un momento ...", true, false);
            // Both saves run off the UI thread; views are touched only inside RunOnUiThread.
            new Thread(delegate ()
            {
                EstacionBL vlEstacionBL = new EstacionBL(this.Resources.GetString(Resource.String.conexion));
                bool vlGuardada = vlEstacionBL.actualizarInformacionAdicionalVenta(vlVenta.idVentaLocal, vlPlaca, vgPreferencias.ipWebService);
                // Sales with recibo 0 or less only get the local plate update. The insert's
                // outcome does not change vlGuardada, so success is reported from the local update
                // alone.
                if (vlGuardada && vlVenta.recibo > 0)
                {
                    vlEstacionBL.insertarInformacionAdicionalVenta(new Venta
                    {
                        recibo = vlVenta.recibo,
                        idEstacion = vgPreferencias.idEstacion,
                        placa = vlPlaca,
                        kilometraje = vlKilometraje
                    });
                }
                // Dismissing the dialog, showing toasts and starting activities must happen on the
                // UI thread.
                RunOnUiThread(() =>
                {
                    progressDialog.Dismiss();
                    if (vlGuardada)
                    {
                        Toast.MakeText(this, "Información adicional guardada", ToastLength.Short).Show();
                        irAMenuHome();
                    }
                    else
                    {
                        Toast.MakeText(this, "No fue posible guardar la información adicional", ToastLength.Short).Show();
                    }
                });
            }).Start();
        }

        private void irAMenuHome()
        {
            var localIntent = new Intent(this, typeof(MenuHomeActivity));
            this.StartActivity(localIntent);
            this.Finish();
        }

        /// <summary>
        /// Up is consumed here and returns true after opening the menu.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Android.Resource.Id.Home)
            {
                irAMenuHome();
                return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        public override void OnBackPressed()
        {
            // Back returns to the menu rather than to the previous screen.
            irAMenuHome();
        }

        public override bool DispatchKeyEvent(KeyEvent e)
        {
            if (_blockedKeys.Contains(e.KeyCode))
            {
                // Returning true marks the event as handled, so the volume keys never reach the
                // system.
                return true;
            }
            return base.DispatchKeyEvent(e);
        }
    }
}
