/*
 * On the first OnResume, asks the dispenser over MQTT through DispensadorBL to read the position's
 * reader. It listens for local broadcasts on "com.ellalix.mqtt" only while the screen is resumed.
 * ProcessMessage keeps only an AT+RB reply from this station and dispenser that names this reader.
 * It then stores the trimmed identifier with the current transaction type and opens
 * SolicitaAutorizacionActivity. The button sends the request again; Up and Back return to
 * MenuHomeActivity.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.Content.PM;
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
    /// Credit sale read at the pump: asks the position's controller to read its iButton or TAG
    /// reader ("AT+CB;noIbutton;#") and waits for the answer "AT+RB;noIbutton;identificador;#"
    /// that SkyService hands on. The identifier read goes to the session and the sale on to
    /// authorization.
    /// </summary>
    [Activity(Label = "LeerIbuttonActivity", ScreenOrientation = ScreenOrientation.Portrait)]
    public class LeerIbuttonActivity : AppCompatActivity
    {
        /// <summary>
        /// Checked in DispatchKeyEvent, which swallows these keys.
        /// </summary>
        readonly IList<Keycode> _blockedKeys = new List<Keycode>() { Keycode.VolumeDown, Keycode.VolumeUp };

        Android.Support.V7.Widget.Toolbar Toolbar;
        TextView TextViewLectura;
        Button ButtonLeerIbutton;

        /// <summary>
        /// Forwards every broadcast it receives to ProcessMessage.
        /// </summary>
        internal class Receiver : BroadcastReceiver
        {
            /// <summary>
            /// Holds the activity itself; the receiver is registered only between OnResume and
            /// OnPause.
            /// </summary>
            LeerIbuttonActivity owner;

            public Receiver(LeerIbuttonActivity owner)
            {
                this.owner = owner;
            }
            public override void OnReceive(Context context, Intent intent)
            {
                owner.ProcessMessage(intent);
            }
        }

        SessionPreferences vgPreferencias;
        Receiver mReceiver;
        /// <summary>
        /// The position's reader number, set in BindData, is sent in the request and compared with
        /// field 1 of each reply.
        /// </summary>
        int vlNoIbutton;
        /// <summary>
        /// Set on the first OnResume so later resumes do not send the request again. Only the
        /// button resends it.
        /// </summary>
        bool vlLecturaSolicitada;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_leeributton);
            FindViews();
            HandleEvents();
            BindData();
        }

        private void FindViews()
        {
            TextViewLectura = FindViewById<TextView>(Resource.Id.TextViewLectura);
            ButtonLeerIbutton = FindViewById<Button>(Resource.Id.ButtonLeerIbutton);
            Toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
        }

        private void HandleEvents()
        {
            ButtonLeerIbutton.Click += (s, e) => solicitarLectura();
        }

        private void BindData()
        {
            vgPreferencias = new SessionPreferences(this);
            mReceiver = new Receiver(this);

            SetSupportActionBar(Toolbar);
            SupportActionBar.Title = "Venta Combustible Paso 4 de 5";
            SupportActionBar.Subtitle = "Identificación";
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetHomeButtonEnabled(true);

            // Several positions share a controller: the position's own reader is the one asked.
            EstacionBL vlEstacionBL = new EstacionBL(this.Resources.GetString(Resource.String.conexion));
            // The result is used without a null check, so the position must exist in the local
            // database.
            Posicion vlPosicion = vlEstacionBL.traerPosicionLocal(vgPreferencias.numeroPosicionLocal);
            vlNoIbutton = vlPosicion.noIbutton;
        }

        // The controller answers as soon as it reads, so the request goes out once the answer can be received.
        protected override void OnResume()
        {
            base.OnResume();
            LocalBroadcastManager.GetInstance(this).RegisterReceiver(mReceiver, new IntentFilter("com.ellalix.mqtt"));
            if (!vlLecturaSolicitada)
            {
                vlLecturaSolicitada = true;
                solicitarLectura();
            }
        }

        protected override void OnPause()
        {
            // Unregisters what OnResume registered. Replies broadcast while paused are not
            // received, and the button must be used to ask again.
            LocalBroadcastManager.GetInstance(this).UnregisterReceiver(mReceiver);
            base.OnPause();
        }

        private void solicitarLectura()
        {
            // A new DispensadorBL is built for each request from the MQTT settings in session.
            DispensadorBL vlDispensadorBL = new DispensadorBL(vgPreferencias.mqttURL, vgPreferencias.mqttUser, vgPreferencias.mqttPass, vgPreferencias.imei, vgPreferencias.mqttEsSSL);
            // The boolean only reports whether the request went out. The reading itself arrives
            // later through ProcessMessage.
            if (vlDispensadorBL.solicitarIbutton(vgPreferencias.idEstacion.ToString(), vgPreferencias.idDispensador, vlNoIbutton))
            {
                // The prompt names a TAG only when tipoTransaccion is exactly "TAG"; any other
                // value says iButton.
                TextViewLectura.Text = "Acerque el " + (vgPreferencias.tipoTransaccion == "TAG" ? "TAG" : "iButton")
                    + " al lector de la posición " + vgPreferencias.numeroPosicionLocal;
            }
            else
            {
                TextViewLectura.Text = "No fue posible solicitar la lectura al dispensador";
            }
        }

        /// <summary>
        /// Only this position's reading is taken; an empty reading leaves the screen waiting.
        /// </summary>
        public void ProcessMessage(Intent intent)
        {
            String topic = intent.GetStringExtra("topic");
            String msg = intent.GetStringExtra("msg");

            // For station 7 and dispenser "A1B2", only topic "EDS/7/A1B2" is accepted. Other
            // dispensers' traffic and payloads other than AT+RB are dropped.
            if (topic != "EDS/" + vgPreferencias.idEstacion + "/" + vgPreferencias.idDispensador || msg == null || !msg.StartsWith("AT+RB;"))
                return;

            // For "AT+RB;2;0A1B;#", field 1 "2" must equal vlNoIbutton and field 2 "0A1B" is the
            // identifier. Fewer than three fields, another reader or a blank identifier leave the
            // screen waiting.
            string[] vlCampos = msg.Split(';');
            if (vlCampos.Length < 3 || vlCampos[1] != vlNoIbutton.ToString() || vlCampos[2].Trim() == "")
                return;

            // The identifier is stored together with the transaction type already held in session.
            vgPreferencias.setIdentificadorWeb(vlCampos[2].Trim(), vgPreferencias.tipoTransaccion);
            StartActivity(typeof(SolicitaAutorizacionActivity));
            // Finish removes this screen, so Back from the next step does not return here.
            Finish();
        }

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

        /// <summary>
        /// Back goes to the menu and finishes this screen, abandoning the reading.
        /// </summary>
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
                // Returning true consumes the volume keys so the system never sees them.
                return true;
            }
            return base.DispatchKeyEvent(e);
        }
    }
}
