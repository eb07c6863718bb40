/*
 * Gets the balance of a card account from the station server. The card number either comes from
 * MagneticCardServiceActivity through OnActivityResult or is typed by the attendant. The query
 * runs on a worker thread, and its answer is written to TextViewSaldo on the UI thread, with the
 * client name and plate when a name comes back. Home and back both return to MenuHomeActivity, and
 * volume keys are consumed.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Threading;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using EllaLix.Resources.Control;
using EllaLix.WSEllaLix;

namespace EllaLix
{
    /// <summary>
    /// Balance enquiry of a credit card ("Consulta Saldo ME"): the card number is read on the
    /// terminal's stripe reader, when it has one, or typed; the server answers the balance of the
    /// card's account. Nothing is sold.
    /// </summary>
    [Activity(Label = "SolicitaSaldoActivity", ScreenOrientation = ScreenOrientation.Portrait)]
    public class SolicitaSaldoActivity : AppCompatActivity
    {
        readonly IList<Keycode> _blockedKeys = new List<Keycode>() { Keycode.VolumeDown, Keycode.VolumeUp };

        Android.Support.V7.Widget.Toolbar Toolbar;
        EditText EditTextIdentificador;
        EditText EditTextClave;
        Button ButtonLeerTarjeta;
        Button ButtonConsultarSaldo;
        TextView TextViewSaldo;

        SessionPreferences vgPreferencias;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_solicitasaldo);
            FindViews();
            HandleEvents();
            BindData();
        }

        private void FindViews()
        {
            EditTextIdentificador = FindViewById<EditText>(Resource.Id.EditTextIdentificador);
            EditTextClave = FindViewById<EditText>(Resource.Id.EditTextClave);
            ButtonLeerTarjeta = FindViewById<Button>(Resource.Id.ButtonLeerTarjeta);
            ButtonConsultarSaldo = FindViewById<Button>(Resource.Id.ButtonConsultarSaldo);
            TextViewSaldo = FindViewById<TextView>(Resource.Id.TextViewSaldo);
            Toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
        }

        private void HandleEvents()
        {
            ButtonLeerTarjeta.Click += ButtonLeerTarjeta_Click;
            ButtonConsultarSaldo.Click += ButtonConsultarSaldo_Click;
        }

        private void BindData()
        {
            vgPreferencias = new SessionPreferences(this);

            SetSupportActionBar(Toolbar);
            SupportActionBar.Title = "Consulta Saldo";
            SupportActionBar.Subtitle = "Tarjeta ME";
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetHomeButtonEnabled(true);

            // Terminals without a stripe reader can only take a typed number.
            if (!vgPreferencias.lectorBanda)
                ButtonLeerTarjeta.Visibility = ViewStates.Gone;
        }

        private void ButtonLeerTarjeta_Click(object sender, EventArgs e)
        {
            // Request code 1 is the only request this screen starts, so OnActivityResult doesn't
            // check it.
            StartActivityForResult(new Intent(this, typeof(MagneticCardServiceActivity)), 1);
        }

        /// <summary>
        /// The card number is the digits-only track 2, as for a card sale.
        /// </summary>
        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            if (resultCode == Result.Ok)
            {
                // A missing extra becomes empty and is then rejected by the digits-only test.
                string track2 = data.GetStringExtra("track2") ?? "";
                // For example, 12345678 is accepted, while 412=99 or an empty string shows the
                // error toast and leaves the field as it was.
                if (new Regex("^\\d+$").Match(track2).Success)
                    EditTextIdentificador.Text = track2;
                else
                    Toast.MakeText(this, "No fue posible leer la tarjeta", ToastLength.Short).Show();
            }
        }

        private void ButtonConsultarSaldo_Click(object sender, EventArgs e)
        {
            // Trimmed, so a number made only of spaces counts as empty; the key is sent exactly as
            // typed.
            string vlIdentificador = EditTextIdentificador.Text.Trim();
            string vlClave = EditTextClave.Text;
            if (vlIdentificador == "")
            {
                Toast.MakeText(this, "Lea o ingrese el número de la tarjeta", ToastLength.Short).Show();
                return;
            }

            // Not cancelable, and it is dismissed only when the worker posts its result.
            ProgressDialog progressDialog = ProgressDialog.Show(this, "Ejecutando", "Por favor espere un momento ...", true, false);
            new Thread(delegate ()
            {
                EstacionBL vlEstacionBL = new EstacionBL(this.Resources.GetString(Resource.String.conexion));
                // The identifier type is always BANDA here, whether the number was read or typed.
                RespuestaSaldoOnLine vlRespuesta = vlEstacionBL.SolictarSaldo(vgPreferencias.idEstacion, vlIdentificador, "BANDA", vlClave);

                // The server message is shown as is; the name and plate are added on a second
                // line, separated by a space, only when a name comes back.
                string vlTexto = vlRespuesta.mensaje;
                if (!String.IsNullOrEmpty(vlRespuesta.nombreCliente))
                    vlTexto += "\n" + vlRespuesta.nombreCliente + " " + vlRespuesta.placa;
                // TextViewSaldo can be updated only on the UI thread.
                RunOnUiThread(() =>
                {
                    progressDialog.Dismiss();
                    TextViewSaldo.Text = vlTexto;
                });
            }).Start();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Android.Resource.Id.Home)
            {
                var localIntent = new Intent(this, typeof(MenuHomeActivity));
                this.StartActivity(localIntent);
                // Finishing keeps this screen off the back stack once the menu opens.
                this.Finish();
                return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        public override void OnBackPressed()
        {
            var localIntent = new Intent(this, typeof(MenuHomeActivity));
            this.StartActivity(localIntent);
            this.Finish();
        }

        public override bool DispatchKeyEvent(KeyEvent e)
        {
            if (_blockedKeys.Contains(e.KeyCode))
            {
                // Consuming volume keys keeps them from changing the volume on this screen.
                return true;
            }
            return base.DispatchKeyEvent(e);
        }
    }
}
