/*
 * Records a cash deposit for the current shift, split into notes and coins, and shows how much has
 * been deposited in that shift so far. BindData reads the shift id and start time from
 * SessionPreferences and loads the shift's deposits through EstacionBL. The button handler
 * validates both fields, sends the new deposit and reloads the total the same way. Both amount
 * fields reformat themselves with thousands separators while typing, and the submit step parses
 * that formatted text back.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Globalization;
using Android.App;
using Android.OS;
using Android.Support.V7.App;
using EllaLix.Resources.Control;
using Android.Text;
using EllaLix.Resources.Model;
using Android.Content.PM;
using Android.Widget;
using Android.Support.V7.Widget;

using Android.Views;
using Android.Content;

namespace EllaLix
{
    [Activity(Label = "ConsignacionActivity", ScreenOrientation = ScreenOrientation.Portrait)]
    public class ConsignacionActivity : AppCompatActivity
    {

        readonly IList<Keycode> _blockedKeys = new[] { Keycode.VolumeUp, Keycode.VolumeDown };
        private Button ButtonConsignar;

        private EditText EditTextValorBilletes;

        private EditText EditTextValorMonedas;

        private TextView TextViewTituloTurno;

        private TextView TextViewValorConsignado;

        private Android.Support.V7.Widget.Toolbar Toolbar;


        private SessionPreferences vgPreferencias;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.consignacion);

            FindViews();
            HandleEvents();

            BindData();
        }



        private void BindData()
        {

            vgPreferencias = new SessionPreferences(this);

            SetSupportActionBar(Toolbar);
            SupportActionBar.Title = "Consignación";
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetHomeButtonEnabled(true);

            // fechaInicioTurno is shown as stored; the button handler later parses the same string
            // with a fixed pattern.
            TextViewTituloTurno.Text = "Ultimo turno:" + vgPreferencias.fechaInicioTurno;

            traerTotalesConsignacionesPorTurno();
        }

        private void ButtonConsignar_Click(object sender, EventArgs e)
        {

            string msg = "";

            // Whitespace-only input counts as empty. Each check returns early, so the billetes
            // message wins when both fields are blank.
            if (EditTextValorBilletes.Text.Trim() == "")
            {
                msg = "Ingrese un valor en billetes";
                RunOnUiThread(() => Toast.MakeText(this, msg, ToastLength.Short).Show());
                return;
            }

            if (EditTextValorMonedas.Text.Trim() == "")
            {
                msg = "Ingrese un valor en monedas";
                RunOnUiThread(() => Toast.MakeText(this, msg, ToastLength.Short).Show());
                return;
            }


            var url = Resources.GetString(Resource.String.vg_dns_wsestacion);
            var EstacionBl = new EstacionBL(url);

            // The amounts arrive with comma separators from the formatters; decimal.Parse with
            // InvariantCulture accepts them as thousands separators, so "12,345" becomes 12345.
            // fechaInicioTurno must match yyyy-MM-dd HH:mm:ss exactly, or ParseExact throws
            // FormatException before anything is sent.
            EstacionBl.insertarConsignacionTurno(vgPreferencias.idTurnoLocal,
                                                 decimal.Parse(EditTextValorBilletes.Text, CultureInfo.InvariantCulture),
                                                 decimal.Parse(EditTextValorMonedas.Text, CultureInfo.InvariantCulture),
                                                 vgPreferencias.idIslero,
                                                 DateTime.ParseExact(vgPreferencias.fechaInicioTurno, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)
                                                 );


            // Clearing the fields runs the AfterTextChanged handlers with empty text, which leave
            // them empty.
            EditTextValorBilletes.Text = "";
            EditTextValorMonedas.Text = "";

            Toast.MakeText(this, "Consignación registrada exitosamente!", ToastLength.Long).Show();


            // Disabled after one deposit so the same entry cannot be sent twice. Nothing in this
            // activity enables it again, so a further deposit needs the screen opened anew.
            ButtonConsignar.Enabled = false;



            // Reloads the list so the shown total includes the deposit just sent.
            traerTotalesConsignacionesPorTurno();




        }

        private void FindViews()
        {
            ButtonConsignar = FindViewById<Button>(Resource.Id.bt_consignar);
            EditTextValorBilletes = FindViewById<EditText>(Resource.Id.et_valorConsignacionBilletes);
            EditTextValorMonedas = FindViewById<EditText>(Resource.Id.et_valorConsignacionMonedas);
            TextViewTituloTurno = FindViewById<TextView>(Resource.Id.tv_consignacion_tituloTurno);
            TextViewValorConsignado = FindViewById<TextView>(Resource.Id.tv_consignacion_valorConsignado);
            Toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);


        }

        private void HandleEvents()
        {
            ButtonConsignar.Click += ButtonConsignar_Click;
            EditTextValorBilletes.AfterTextChanged += EditTextValorBilletes_AfterTextChanged;
            EditTextValorMonedas.AfterTextChanged += EditTextValorMonedas_AfterTextChanged;
        }

        /// <summary>
        /// Strips existing commas, parses the digits and writes them back with N0, so typing
        /// 1234567 shows 1,234,567 with no decimal places. The handler is detached while Text is
        /// set because that assignment raises AfterTextChanged again and would recurse. The cursor
        /// is then moved to the end of the new text.
        /// </summary>
        private void EditTextValorMonedas_AfterTextChanged(object sender, AfterTextChangedEventArgs e)
        {
            string str = e.Editable.ToString();

            str = str.Replace(",", "");

            string formato = "";

            if (str != "")
            {
                formato = String.Format(CultureInfo.InvariantCulture, "{0:N0}", decimal.Parse(str));
            }

            EditTextValorMonedas.AfterTextChanged -= EditTextValorMonedas_AfterTextChanged;
            EditTextValorMonedas.Text = formato;
            EditTextValorMonedas.SetSelection(formato.Length);
            EditTextValorMonedas.AfterTextChanged += EditTextValorMonedas_AfterTextChanged;

        }

        /// <summary>
        /// Same formatting as the coin field, kept as a separate handler because each one detaches
        /// and reattaches only itself.
        /// </summary>
        private void EditTextValorBilletes_AfterTextChanged(object sender, AfterTextChangedEventArgs e)
        {
            string str = e.Editable.ToString();

            str = str.Replace(",", "");

            string formato = "";

            if (str != "")
            {
                formato = String.Format(CultureInfo.InvariantCulture, "{0:N0}", decimal.Parse(str));
            }

            EditTextValorBilletes.AfterTextChanged -= EditTextValorBilletes_AfterTextChanged;
            EditTextValorBilletes.Text = formato;
            EditTextValorBilletes.SetSelection(formato.Length);
            EditTextValorBilletes.AfterTextChanged += EditTextValorBilletes_AfterTextChanged;
        }

        /// <summary>
        /// Sums notes plus coins of every deposit stored under the local shift id. The label is set
        /// to 0 first because the loop writes it only when the list has entries, so an empty shift
        /// still shows a value.
        /// </summary>
        private void traerTotalesConsignacionesPorTurno()
        {


            var url = Resources.GetString(Resource.String.vg_dns_wsestacion);
            var EstacionBl = new EstacionBL(url);

            var lista = EstacionBl.traerConsignacionesPorTurno(vgPreferencias.idTurnoLocal);


            TextViewValorConsignado.Text = "Valor consignado: 0";

            decimal totalConsignado = 0;
            for (int i = 0; i < lista.Count; i++)
            {
                // Each entry's notes plus coins add to the shift's total, e.g. 20000 + 500 and
                // then 50000 give "$70,500.00".
                totalConsignado += lista[i].billetes + lista[i].monedas;

                // Rewritten on each pass; only the last write, with the full sum, stays visible.
                TextViewValorConsignado.Text = "Valor consignado: " + totalConsignado.ToString("C", CultureInfo.CreateSpecificCulture("en-US"));

            }






        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // Up goes to the home menu and finishes this screen, then still passes the item to the
            // base handler.
            if (item.ItemId == Android.Resource.Id.Home)
            {
                var activity = new Intent(this, typeof(MenuHomeActivity));           //Activity a la que se quiera regresar
                StartActivity(activity);
                Finish();
            }
            return base.OnOptionsItemSelected(item);
        }



        public override void OnBackPressed()
        {


            // Back also returns to the home menu rather than to the previous activity, and the
            // base method is not called.
            var activity = new Intent(this, typeof(MenuHomeActivity));           //Activity a la que se quiera regresar
            StartActivity(activity);
            Finish();

        }

        public override void OnWindowFocusChanged(bool hasFocus)
        {
            base.OnWindowFocusChanged(hasFocus);
            // Closes system dialogs whenever this window loses focus.
            if (!hasFocus)
            {
                // Close every kind of system dialog
                var closeDialog = new Intent(Intent.ActionCloseSystemDialogs);
                SendBroadcast(closeDialog);
            }
        }

        public override bool DispatchKeyEvent(KeyEvent e)
        {
            // Volume keys are reported as handled, so they do nothing on this screen.
            if (_blockedKeys.Contains(e.KeyCode))
            {
                return true;
            }

            return base.DispatchKeyEvent(e);
        }


    }
}
