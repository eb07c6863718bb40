/*
 * Runs step 3 of the fuel sale for the session's position. It loads the position's grades into up
 * to four buttons and the saved quick amounts into up to three. The chosen grade index and the
 * typed or quick amount stay on the screen until a preset button is pressed. ProgramarPreset then
 * validates the value and writes the value, preset type, payment method and current grade price to
 * the session. It then replaces this screen with the vehicle identification step. While in the
 * foreground, the screen listens for dispenser messages relayed over "com.ellalix.mqtt". Volume
 * keys are swallowed, and system dialogs are closed whenever focus is lost.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Support.V4.Content;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using EllaLix.Resources.Control;
using EllaLix.Resources.Model;

namespace EllaLix
{
    /// <summary>
    /// Step 3 of the fuel sale: the grades of the chosen position with their prices, and the
    /// preset by money, volume or full. Then on to the identification that the sale type asks.
    /// </summary>
    [Activity(Label = "ProductoActivity", ScreenOrientation = ScreenOrientation.Portrait)]
    public class ProductoActivity : AppCompatActivity
    {
        /// <summary>
        /// These keys are consumed in DispatchKeyEvent before any view sees them.
        /// </summary>
        readonly IList<Keycode> _blockedKeys = new List<Keycode>() { Keycode.VolumeDown, Keycode.VolumeUp };

        Android.Support.V7.Widget.Toolbar Toolbar;
        Button ButtonGrado1, ButtonGrado2, ButtonGrado3, ButtonGrado4;
        Button ButtonDinero, ButtonVolumen, ButtonLleno;
        Button ButtonBotonDinero1, ButtonBotonDinero2, ButtonBotonDinero3;
        EditText EditTextValorPreset;

        SessionPreferences vgPreferencias;
        TipoIdentificacionFidelizacionActivity.Receiver mReceiver;

        /// <summary>
        /// This is null until cargarGrados runs, and empty when the position has no grades;
        /// ProgramarPreset checks both.
        /// </summary>
        List<Grado> vlGrados;
        /// <summary>
        /// Index into vlGrados; the first grade is chosen until another is clicked.
        /// </summary>
        int gradoLocal = 0;

        /// <summary>
        /// BindData comes last because it fills buttons that FindViews located.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_producto);
            FindViews();
            HandleEvents();
            BindData();
        }

        private void FindViews()
        {
            ButtonGrado1 = FindViewById<Button>(Resource.Id.ButtonGrado1);
            ButtonGrado2 = FindViewById<Button>(Resource.Id.ButtonGrado2);
            ButtonGrado3 = FindViewById<Button>(Resource.Id.ButtonGrado3);
            ButtonGrado4 = FindViewById<Button>(Resource.Id.ButtonGrado4);
            ButtonDinero = FindViewById<Button>(Resource.Id.ButtonDinero);
            ButtonVolumen = FindViewById<Button>(Resource.Id.ButtonVolumen);
            ButtonLleno = FindViewById<Button>(Resource.Id.ButtonLleno);
            ButtonBotonDinero1 = FindViewById<Button>(Resource.Id.ButtonBotonDinero1);
            ButtonBotonDinero2 = FindViewById<Button>(Resource.Id.ButtonBotonDinero2);
            ButtonBotonDinero3 = FindViewById<Button>(Resource.Id.ButtonBotonDinero3);
            EditTextValorPreset = FindViewById<EditText>(Resource.Id.EditTextValorPreset);
            Toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
        }

        /// <summary>
        /// Grade buttons pass fixed indexes 0–3. Buttons beyond the loaded grades stay hidden, so
        /// their index never exceeds vlGrados.
        /// </summary>
        private void HandleEvents()
        {
            ButtonGrado1.Click += (s, e) => SeleccionarGrado(0);
            ButtonGrado2.Click += (s, e) => SeleccionarGrado(1);
            ButtonGrado3.Click += (s, e) => SeleccionarGrado(2);
            ButtonGrado4.Click += (s, e) => SeleccionarGrado(3);
            ButtonDinero.Click += (s, e) => ProgramarPreset("D");
            ButtonVolumen.Click += (s, e) => ProgramarPreset("V");
            ButtonLleno.Click += (s, e) => ProgramarPreset("F");
            // The stored amount carries thousands separators ("80,000"); the field gets it as typed.
            ButtonBotonDinero1.Click += (s, e) => EditTextValorPreset.Text = ButtonBotonDinero1.Text.Replace(",", "");
            ButtonBotonDinero2.Click += (s, e) => EditTextValorPreset.Text = ButtonBotonDinero2.Text.Replace(",", "");
            ButtonBotonDinero3.Click += (s, e) => EditTextValorPreset.Text = ButtonBotonDinero3.Text.Replace(",", "");
        }

        /// <summary>
        /// Session preferences must be loaded here first; cargarGrados reads the position id from
        /// them.
        /// </summary>
        private void BindData()
        {
            vgPreferencias = new SessionPreferences(this);
            // The receiver is created once here and registered and unregistered with OnResume and
            // OnPause.
            mReceiver = new TipoIdentificacionFidelizacionActivity.Receiver(this);

            SetSupportActionBar(Toolbar);
            SupportActionBar.Title = "Venta Combustible Paso 3 de 5";
            SupportActionBar.Subtitle = "Producto - Posición " + vgPreferencias.numeroPosicionLocal;
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetHomeButtonEnabled(true);

            cargarBotonesDinero();
            cargarGrados();
        }

        /// <summary>
        /// The quick amounts saved in ConfigBotonesDineroActivity, one button each; none are shown
        /// until they are saved.
        /// </summary>
        private void cargarBotonesDinero()
        {
            // Buttons without a saved amount keep whatever visibility the layout gives them.
            Button[] botones = { ButtonBotonDinero1, ButtonBotonDinero2, ButtonBotonDinero3 };
            EstacionBL vlObjEstacionBL = new EstacionBL(this.Resources.GetString(Resource.String.conexion));
            List<BotonesDinero> vlBotones = vlObjEstacionBL.traerBotonesDinero();

            // Stops at the shorter of the saved list and the three buttons, so extra saved amounts
            // are ignored.
            for (int i = 0; i < vlBotones.Count && i < botones.Length; i++)
            {
                botones[i].Text = vlBotones[i].valor;
                botones[i].Visibility = ViewStates.Visible;
            }
        }

        /// <summary>
        /// One button per grade of the position, up to four, with its product and price.
        /// </summary>
        private void cargarGrados()
        {
            // All four are hidden first, so a position with two grades shows only two buttons.
            Button[] botones = { ButtonGrado1, ButtonGrado2, ButtonGrado3, ButtonGrado4 };
            foreach (Button boton in botones)
                boton.Visibility = ViewStates.Gone;

            EstacionBL vlObjEstacionBL = new EstacionBL(this.Resources.GetString(Resource.String.conexion));
            vlGrados = vlObjEstacionBL.traerGradosPosicion(vgPreferencias.idPosicion);

            if (vlGrados.Count == 0)
            {
                Toast.MakeText(this, "La posicion no tiene productos asignados", ToastLength.Long).Show();
                return;
            }

            // Grades beyond the fourth get no button.
            for (int i = 0; i < vlGrados.Count && i < botones.Length; i++)
            {
                // For example, "Corriente" at 9850.5 shows as "Corriente\n$ 9,850.5", and 9850 as
                // "$ 9,850".
                botones[i].Text = String.Format(CultureInfo.InvariantCulture, "{0}\n$ {1:#,##0.##}", vlGrados[i].familiaProducto, vlGrados[i].precio);
                botones[i].Visibility = ViewStates.Visible;
            }
            // The first grade is highlighted by default, matching gradoLocal's initial 0.
            SeleccionarGrado(0);
        }

        /// <summary>
        /// Stores the index and paints only the chosen button blue, all others gray.
        /// </summary>
        private void SeleccionarGrado(int pIndice)
        {
            gradoLocal = pIndice;
            ButtonGrado1.SetBackgroundColor(pIndice == 0 ? Color.Blue : Color.Gray);
            ButtonGrado2.SetBackgroundColor(pIndice == 1 ? Color.Blue : Color.Gray);
            ButtonGrado3.SetBackgroundColor(pIndice == 2 ? Color.Blue : Color.Gray);
            ButtonGrado4.SetBackgroundColor(pIndice == 3 ? Color.Blue : Color.Gray);
        }

        /// <summary>
        /// "D" is a money preset and "V" a volume preset, both with the typed value; "F" is a full
        /// fill with the ceiling value 9,990,000, as the quick sale sends it.
        /// </summary>
        private void ProgramarPreset(string pTipoProgramacion)
        {
            // This guards the vlGrados[gradoLocal] read below when the position has no grades.
            if (vlGrados == null || vlGrados.Count == 0)
            {
                Toast.MakeText(this, "La posicion no tiene productos asignados", ToastLength.Long).Show();
                return;
            }

            // The full-fill value stays only for "F"; for "D" and "V" TryParse overwrites it.
            float vlValor = 9990000;
            if (pTipoProgramacion != "F")
            {
                // Separators are stripped first, so "25,000" parses as 25000. Empty text, text
                // that is not a number, and 0 or less are all refused and the screen stays.
                if (!float.TryParse(EditTextValorPreset.Text.Replace(",", ""), NumberStyles.Float, CultureInfo.InvariantCulture, out vlValor) || vlValor <= 0)
                {
                    Toast.MakeText(this, "Ingrese un valor", ToastLength.Short).Show();
                    return;
                }
            }

            // These session values are what the later sale steps read; they are written only after
            // validation passes.
            vgPreferencias.setValorProgramado(vlValor);
            vgPreferencias.setTipoProgramacion(pTipoProgramacion);

            // A cash sale is paid in cash; credit sales take their payment method from the
            // authorization.
            if (vgPreferencias.tipoTransaccion == "EFEC")
                vgPreferencias.setFormaPago("EFECT");

            // The grade is read again by id so that the price and happy-hour data are current; the
            // last argument is true only for the quick sale.
            EstacionBL vlObjEstacionBL = new EstacionBL(this.Resources.GetString(Resource.String.conexion));
            Grado vlGrado = vlObjEstacionBL.traerGrado(vlGrados[gradoLocal].idGrado);
            // The price reaches the session as a float by going through its string form.
            vgPreferencias.setGradoPrecio(vlGrado.idGrado, vlGrado.numeroGradoLocal,
                float.Parse(vlGrado.precio.ToString()), vlGrado.horaFelizJson, false);

            // This screen is finished, so Back from identification does not return here.
            StartActivity(typeof(IdentificarVehiculoActivity));
            Finish();
        }

        protected override void OnResume()
        {
            base.OnResume();
            // The receiver is active only while this screen is in the foreground.
            LocalBroadcastManager.GetInstance(this).RegisterReceiver(mReceiver, new IntentFilter("com.ellalix.mqtt"));
        }

        protected override void OnPause()
        {
            LocalBroadcastManager.GetInstance(this).UnregisterReceiver(mReceiver);
            base.OnPause();
        }

        /// <summary>
        /// Reports that SkyService relays from this position's dispenser are shown to the attendant.
        /// </summary>
        public void ProcessMessage(Intent intent)
        {
            String topic = intent.GetStringExtra("topic");
            String msg = intent.GetStringExtra("msg");

            // Only this station's and dispenser's topic passes, e.g. "EDS/7/2" for station 7 and
            // dispenser 2, and only messages starting with "AT+R".
            if (topic == "EDS/" + vgPreferencias.idEstacion + "/" + vgPreferencias.idDispensador && msg != null && msg.StartsWith("AT+R"))
            {
                // The toast is posted to the UI thread from the receiver.
                RunOnUiThread(() => Toast.MakeText(this, msg, ToastLength.Short).Show());
            }
        }

        /// <summary>
        /// Home, like Back, abandons the sale and returns to a new main menu.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Android.Resource.Id.Home)
            {
                var localIntent = new Intent(this, typeof(MenuHomeActivity));
                this.StartActivity(localIntent);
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

        /// <summary>
        /// Whenever the window loses focus, a close-system-dialogs broadcast is sent, dismissing
        /// panels such as the notification shade.
        /// </summary>
        public override void OnWindowFocusChanged(bool hasFocus)
        {
            base.OnWindowFocusChanged(hasFocus);

            if (!hasFocus)
            {
                Intent closeDialog = new Intent(Intent.ActionCloseSystemDialogs);
                SendBroadcast(closeDialog);
            }
        }

        /// <summary>
        /// Returning true marks the volume keys as handled, so they change nothing.
        /// </summary>
        public override bool DispatchKeyEvent(KeyEvent e)
        {
            if (_blockedKeys.Contains(e.KeyCode))
            {
                return true;
            }
            return base.DispatchKeyEvent(e);
        }
    }
}
