/*
 * Validates a customer, given by the document type and number in the intent extras, against a
 * station service and lets the attendant continue with the result, continue without it or cancel.
 * BindData reads the extras and shows a progress dialog that cannot be cancelled. It then runs
 * validarClienteFidelizacion on a background thread, which calls EstacionBL, posts the message and
 * button visibility to the UI thread, keeps the score and name in fields and then starts a
 * 30-second timer. Each button and the timer write the fidelity identification to
 * SessionPreferences, start the next activity and finish this one. OnDestroy stops the timer if
 * one was created.
 */
using System;
using System.Data;
using System.Threading;
using Android;
using Android.App;
using Android.OS;
using Android.Support.V7.App;
using Android.Util;
using Android.Views;
using Android.Widget;
using EllaLix.Resources.Control;
using EllaLix.Resources.Model;
using Android.Support.V7.Widget;
using Typeface = Android.Graphics.Typeface;
using Toolbar = Android.Support.V7.Widget.Toolbar;
using System.Collections.Generic;
using Android.Content;
using System.Timers;

namespace EllaLix
{
    [Activity(Label = "ClienteFidelizacionCampeonActivity", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class ClienteFidelizacionCampeonActivity : AppCompatActivity
    {

        private readonly IList<Keycode> _blockedKeys = new List<Keycode> { Keycode.VolumeDown, Keycode.VolumeUp };

        /// <summary>
        /// Created in BindData before any button becomes visible, so the click handlers and the
        /// timer find it set.
        /// </summary>
        private SessionPreferences vgPreferencias = null;

        private Toolbar Toolbar;
        private TextView TextViewNombreCliente;
        private Button ButtonContinuarFidelizacion;
        private Button ButtonCancelarFidelizacion;
        private Button ButtonContinuarSinFidelizacion;

        private string vlIdTipoDocumentoFid;
        private string vlDocumentoFid;
        /// <summary>
        /// Written by the background validation and read later by
        /// ButtonContinuarFidelizacion_Click; they hold 0 and "" unless the service accepted the
        /// customer.
        /// </summary>
        private int vlPuntajeFid;
        private string vlNombreClienteFid;
        /// <summary>
        /// Set to false in BindData and not changed anywhere else in this class, so the continue
        /// handler passes false for both.
        /// </summary>
        private bool vlAcumula;
        private bool vlRedime;

        /// <summary>
        /// Created only after the validation result is shown, so it stays null while the request is
        /// still running.
        /// </summary>
        private System.Timers.Timer timer;

        protected override void OnCreate(Bundle savedInstanceState)
        {

            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.ClienteFidelizacionCampeon);

            FindViews();
            HandleEvents();
            BindData();
        }

        protected override void OnDestroy(){
            try{
                // If the screen closes before validation finishes, timer is still null and Stop
                // throws; the empty catch lets base.OnDestroy run anyway.
                timer.Stop();
            }catch{                
            }
            base.OnDestroy();
        }

        private void FindViews()
        {
            Toolbar = FindViewById<Toolbar>(Resource.Id.toolbar);
            TextViewNombreCliente = FindViewById<TextView>(Resource.Id.textViewNombreClienteFid);
            ButtonContinuarFidelizacion = FindViewById<Button>(Resource.Id.buttonContinuarFidelizacion);
            ButtonContinuarSinFidelizacion = FindViewById<Button>(Resource.Id.buttonContinuarSinFidelizacion);
            ButtonCancelarFidelizacion = FindViewById<Button>(Resource.Id.buttonCancelarFidelizacion);
        }

        private void HandleEvents()
        {
            ButtonContinuarFidelizacion.Click += ButtonContinuarFidelizacion_Click;
            ButtonContinuarSinFidelizacion.Click += ButtonContinuarSinFidelizacion_Click;
            ButtonCancelarFidelizacion.Click += ButtonCancelarFidelizacion_Click;
        }

        private void ButtonContinuarSinFidelizacion_Click(object sender, EventArgs e)
        {
            // Overwrites the stored identification with empty strings, false flags and zeros, the
            // same values that cancel and the timeout write, before going on to vehicle
            // identification.
            vgPreferencias.setIdentificacionFidelidad("", "", "", false, false, 0, "", 0, 0, DateTime.Now);
            var intent = new Intent(this, typeof(IdentificarVehiculoActivity));
            StartActivity(intent);
            this.Finish();
        }

        private void BindData()
        {

            vlIdTipoDocumentoFid = "";
            vlDocumentoFid = "";
            vlAcumula = false;
            vlRedime = false;

            // All three buttons start hidden, so nothing can be pressed until the service result
            // decides which of them to show.
            ButtonContinuarFidelizacion.Visibility = ViewStates.Gone;
            ButtonCancelarFidelizacion.Visibility = ViewStates.Gone;
            ButtonContinuarSinFidelizacion.Visibility = ViewStates.Gone;

            vgPreferencias = new SessionPreferences(this);

            SetSupportActionBar(Toolbar);
            SupportActionBar.Title = "Cliente Fidelidad";
            SupportActionBar.Subtitle = "Validación de Cliente";
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetHomeButtonEnabled(true);

            vlIdTipoDocumentoFid = Intent.GetStringExtra("IdTipoDocumentoFid");
            vlDocumentoFid = Intent.GetStringExtra("DocumentoFid");

            // The last two arguments make the dialog indeterminate and not cancelable, so the
            // attendant waits until the background thread dismisses it.
            var progressDialog = ProgressDialog.Show(this, "Ejecutando", "Por favor espere un momento ...", true, false);
            // The service call runs off the UI thread. Every view change it makes goes through
            // RunOnUiThread, and the dialog is dismissed only after the whole validation,
            // including the timer set-up post, has run.
            new Thread(new ThreadStart(delegate
            {

                validarClienteFidelizacion(vlIdTipoDocumentoFid, vlDocumentoFid);

                RunOnUiThread(() => progressDialog.Dismiss());
            })).Start();

        }

        /// <summary>
        /// The parameters are not read; the call uses the fields vlIdTipoDocumentoFid and
        /// vlDocumentoFid, which BindData passes in as the same values.
        /// </summary>
        private void validarClienteFidelizacion(string pIdTipoDocumento, string pDocumento)
        {

            string vlRetError;
            string vlRetNombreCliente;
            int vlRetPuntaje;
            bool vlRetRedime;

            var URI_ESTACIONES = Resources.GetString(Resource.String.URI_SERVICIOS_ESTACIONES);
            EstacionBL objestacion = new EstacionBL(URI_ESTACIONES);

            var responceAplicaCampeon = objestacion.validarClienteFidelizacionCampeon(vgPreferencias.idEstacion, vlIdTipoDocumentoFid, vlDocumentoFid, out vlRetError, out vlRetNombreCliente, out vlRetPuntaje, out vlRetRedime);

            // A true redime flag takes priority over the boolean result: vlRetError is shown, only
            // continue-without and cancel appear, and the score and name are reset.
            if (vlRetRedime)
            {

                RunOnUiThread(() => TextViewNombreCliente.Text = vlRetError);
                RunOnUiThread(() => this.ButtonContinuarFidelizacion.Visibility = ViewStates.Gone);
                RunOnUiThread(() => this.ButtonContinuarSinFidelizacion.Visibility = ViewStates.Visible);
                RunOnUiThread(() => this.ButtonCancelarFidelizacion.Visibility = ViewStates.Visible);

                vlPuntajeFid = 0;
                vlNombreClienteFid = "";

            }
            else
            {

                // When accepted, a name "CLIENTE" with score 120 is shown as "CLIENTE Puntaje:
                // 120", and only the continue and cancel buttons are visible.
                if (responceAplicaCampeon)
                {

                    RunOnUiThread(() => this.ButtonContinuarFidelizacion.Visibility = ViewStates.Visible);
                    RunOnUiThread(() => this.ButtonContinuarSinFidelizacion.Visibility = ViewStates.Gone);
                    RunOnUiThread(() => this.ButtonCancelarFidelizacion.Visibility = ViewStates.Visible);
                    RunOnUiThread(() => TextViewNombreCliente.Text = vlRetNombreCliente + " Puntaje: " + vlRetPuntaje.ToString());

                    vlPuntajeFid = vlRetPuntaje;
                    vlNombreClienteFid = vlRetNombreCliente;

                }
                else
                {

                    // When rejected, the service's error text replaces the name, and the attendant
                    // may still go on without the program or cancel.
                    RunOnUiThread(() => TextViewNombreCliente.Text = vlRetError);
                    RunOnUiThread(() => this.ButtonContinuarFidelizacion.Visibility = ViewStates.Gone);
                    RunOnUiThread(() => this.ButtonContinuarSinFidelizacion.Visibility = ViewStates.Visible);
                    RunOnUiThread(() => this.ButtonCancelarFidelizacion.Visibility = ViewStates.Visible);

                    vlPuntajeFid = 0;
                    vlNombreClienteFid = "";

                }

            }

            this.RunOnUiThread(() =>
            {
                // If the screen was destroyed while the request ran, no timer is created, so no
                // timeout can later start the menu from a finished activity.
                if (IsDestroyed) return;
                timer = new System.Timers.Timer();
                // Interval is 30000 ms: if no button is pressed within 30 seconds of the result
                // appearing, Timer_Elapsed returns to the main menu.
                timer.Interval = 30000;
                timer.Enabled = true;
                timer.Elapsed += Timer_Elapsed;
                timer.Start();
            });

        }

        /// <summary>
        /// Elapsed is raised on a thread-pool thread. Stopping first makes the timeout act once,
        /// then it clears the identification the same way cancel does and goes home.
        /// </summary>
        private void Timer_Elapsed(System.Object sender, ElapsedEventArgs e){

            timer.Stop();
            vgPreferencias.setIdentificacionFidelidad("", "", "", false, false, 0, "", 0, 0, DateTime.Now);
            StartActivity(typeof(MenuHomeActivity));
            this.Finish();
        }

        private void ButtonCancelarFidelizacion_Click(object sender, EventArgs e)
        {
            // Cancel clears the identification and returns to
            // TipoIdentificacionFidelizacionActivity, where a different document can be chosen.
            vgPreferencias.setIdentificacionFidelidad("", "", "", false, false, 0, "", 0, 0, DateTime.Now);
            var intent = new Intent(this, typeof(TipoIdentificacionFidelizacionActivity));
            StartActivity(intent);
            this.Finish();
        }

        private void ButtonContinuarFidelizacion_Click(object sender, EventArgs e){

            // Stores the document type and number, the fixed value "FIDCA", the two flags, and the
            // score and name captured from the service, with zero for the two following numeric
            // arguments.
            vgPreferencias.setIdentificacionFidelidad(vlIdTipoDocumentoFid, vlDocumentoFid, "FIDCA", vlAcumula, vlRedime, vlPuntajeFid, vlNombreClienteFid, 0, 0, DateTime.Now);

            var intent = new Intent(this, typeof(IdentificarVehiculoActivity));
            StartActivity(intent);
            this.Finish();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Android.Resource.Id.Home)
            {
                var intent = new Intent(this, typeof(MenuHomeActivity));
                StartActivity(intent);
                this.Finish();
                // Returning true ends handling of the home item here; other items still go to the
                // base handler.
                return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        public override void OnBackPressed()
        {
            var intent = new Intent(this, typeof(MenuHomeActivity));
            StartActivity(intent);
            this.Finish();
        }

        public override void OnWindowFocusChanged(bool hasFocus)
        {
            base.OnWindowFocusChanged(hasFocus);

            if (!hasFocus)
            {
                // On focus loss, for example when the status bar opens, this broadcast closes
                // system dialogs so this screen stays in front.
                var closeDialog = new Intent("android.intent.action.CLOSE_SYSTEM_DIALOGS");
                SendBroadcast(closeDialog);
            }
        }

        public override bool DispatchKeyEvent(KeyEvent e)
        {
            // Volume keys are reported as handled, so they never change the volume on this screen.
            if (_blockedKeys.Contains(e.KeyCode))
                return true;

            return base.DispatchKeyEvent(e);
        }

    }
}
