/*
 * Builds a spinner of printer choices whose positions line up one to one with valoresImpresora. It
 * preselects the stored choice, then writes the picked value and the WIFI IP back through
 * SessionPreferences. OnCreate must run FindViews before HandleEvents and BindData, because both
 * use the views found first. Saving, the Up button and Back all open MenuHomeActivity and finish
 * this screen.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Bluetooth;
using Android.Content;
using Android.OS;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;

using EllaLix.Resources.Control;

namespace EllaLix
{
    /// <summary>
    /// Printer setup, opened by the printing screens when the Bluetooth printer fails: the terminal's own
    /// printer ("Local"), a network printer ("WIFI", at ipImpresoraWIFI port 9100) or a paired Bluetooth
    /// printer (its address). The printing screens read both settings from SessionPreferences.
    /// </summary>
    [Activity(Label = "ImpresionConfigActivity", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class ImpresionConfigActivity : AppCompatActivity
    {
        private Android.Support.V7.Widget.Toolbar Toolbar;
        private Spinner SpinnerImpresora;
        private EditText EditTextIpImpresoraWIFI;
        private Button ButtonGuardarImpresora;

        private SessionPreferences vgPreferencias;
        // The setting saved for each spinner item: "Local", "WIFI", then the paired devices' addresses.
        private List<string> valoresImpresora;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.ImpresionConfig);

            FindViews();
            HandleEvents();
            BindData();
        }

        private void FindViews()
        {
            Toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
            SpinnerImpresora = FindViewById<Spinner>(Resource.Id.spinnerImpresora);
            EditTextIpImpresoraWIFI = FindViewById<EditText>(Resource.Id.editTextIpImpresoraWIFI);
            ButtonGuardarImpresora = FindViewById<Button>(Resource.Id.buttonGuardarImpresora);
        }

        private void HandleEvents()
        {
            ButtonGuardarImpresora.Click += ButtonGuardarImpresora_Click;
        }

        private void BindData()
        {
            vgPreferencias = new SessionPreferences(this);

            SetSupportActionBar(Toolbar);
            SupportActionBar.Title = "Impresora";
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetHomeButtonEnabled(true);

            // Two lists grow side by side: vlNombres is what the spinner shows and
            // valoresImpresora is what gets saved, so a single spinner position indexes both.
            List<string> vlNombres = new List<string> { "Local", "WIFI" };
            valoresImpresora = new List<string> { "Local", "WIFI" };
            BluetoothAdapter vlAdaptador = BluetoothAdapter.DefaultAdapter;
            // If there is no Bluetooth adapter or Bluetooth is off, only Local and WIFI are
            // offered.
            if (vlAdaptador != null && vlAdaptador.IsEnabled)
            {
                foreach (BluetoothDevice vlDispositivo in vlAdaptador.BondedDevices)
                {
                    vlNombres.Add(vlDispositivo.Name + " (" + vlDispositivo.Address + ")");
                    valoresImpresora.Add(vlDispositivo.Address);
                }
            }
            SpinnerImpresora.Adapter = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleSpinnerDropDownItem, vlNombres);
            // IndexOf returns -1 when the stored value is not listed, for example a printer no
            // longer paired. Both -1 and 0 (Local) leave the spinner on its first item.
            int vlActual = valoresImpresora.IndexOf(vgPreferencias.printerBluetooth);
            if (vlActual > 0)
            {
                SpinnerImpresora.SetSelection(vlActual);
            }
            EditTextIpImpresoraWIFI.Text = vgPreferencias.ipImpresoraWIFI;
        }

        private void ButtonGuardarImpresora_Click(object sender, EventArgs e)
        {
            // SelectedItemPosition is -1 when nothing is selected. Math.Max turns that into 0,
            // which saves "Local".
            vgPreferencias.setPrinterBluetooth(valoresImpresora[Math.Max(SpinnerImpresora.SelectedItemPosition, 0)]);
            // The IP is saved whatever printer is chosen, so an address typed earlier is kept
            // after picking Local or Bluetooth.
            vgPreferencias.setIpImpresoraWIFI(EditTextIpImpresoraWIFI.Text.Trim());
            Toast.MakeText(this, "Impresora configurada: " + vgPreferencias.printerBluetooth, ToastLength.Short).Show();
            StartActivity(new Intent(this, typeof(MenuHomeActivity)));
            Finish();
        }

        /// <summary>
        /// Up opens the menu and finishes this screen, but still returns the base handler's result.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Android.Resource.Id.Home)
            {
                StartActivity(new Intent(this, typeof(MenuHomeActivity)));
                Finish();
            }
            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// Back goes to the menu instead of the previous screen.
        /// </summary>
        public override void OnBackPressed()
        {
            StartActivity(new Intent(this, typeof(MenuHomeActivity)));
            Finish();
        }
    }
}
