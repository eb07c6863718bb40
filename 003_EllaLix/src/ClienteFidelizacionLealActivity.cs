/*
 * Validates a customer, given by the document type and number in the intent extras, against a
 * station service and offers to continue with the result, continue without it or cancel. BindData
 * reads the extras and shows a progress dialog that cannot be cancelled. It then runs
 * validarClienteFidelizacion on a background thread, which calls EstacionBL, decides the outcome
 * from an error code and a boolean, and posts the text and button visibility to the UI thread.
 * After the result is shown, a 30-second timer returns to the main menu unless a button is pressed
 * first. OnDestroy stops that timer if it exists.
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
    [Activity(Label = "ClienteFidelizacionPuntosColombiaActivity", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class ClienteFidelizacionLealActivity : AppCompatActivity
    {

        private readonly IList<Keycode> _blockedKeys = new List<Keycode> { Keycode.VolumeDown, Keycode.VolumeUp };

        /// <summary>
        /// Created in BindData while all buttons are still hidden, so the handlers and the timer
        /// that use it find it set.
        /// </summary>
        private SessionPreferences vgPreferencias = null;

        private Toolbar Toolbar;
        private TextView TextViewNombreCliente;
        private Button ButtonContinuarFidelizacion;
        private Button ButtonCancelarFidelizacion;
        private Button ButtonContinuarSinFidelizacion;

        /// <summary>
        /// Both are filled through out parameters of the service call; codigoError decides which
        /// result branch runs.
        /// </summary>
        private string msgError;
        private int codigoError;

        private string vlIdTipoDocumentoFid;
        private string vlDocumentoFid;
        private string tipoLeal;

        /// <summary>
        /// Null until validation finishes and the UI-thread post creates it.
        /// </summary>
        private System.Timers.Timer timer;

        protected override void OnCreate(Bundle savedInstanceState)
        {

            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.ClienteFidelizacionPuntosColombia);

            FindViews();
            HandleEvents();
            BindData();
        }

        protected override void OnDestroy()
        {
            try{
                // A destroy before validation completes leaves timer null; the empty catch
                // swallows the resulting exception so base.OnDestroy still runs.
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
            // Writes empty strings, false flags and zeros to the stored identification, then moves
            // on to vehicle identification without a program customer.
            vgPreferencias.setIdentificacionFidelidad("", "", "", false, false, 0, "", 0, 0, DateTime.Now);
            var intent = new Intent(this, typeof(IdentificarVehiculoActivity));
            StartActivity(intent);
            this.Finish();
        }

        private void BindData()
        {

            vlIdTipoDocumentoFid = "";
            vlDocumentoFid = "";

            // The buttons stay hidden until the service result chooses which ones apply.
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
            tipoLeal = Intent.GetStringExtra("TipoLeal");

            // Indeterminate and not cancelable: the dialog only closes when the background thread
            // dismisses it after validation.
            var progressDialog = ProgressDialog.Show(this, "Ejecutando", "Por favor espere un momento ...", true, false);
            // Keeps the network call off the UI thread; every change to the views is marshalled
            // back with RunOnUiThread.
            new Thread(new ThreadStart(delegate
            {

                validarClienteFidelizacion(vlIdTipoDocumentoFid, vlDocumentoFid);

                RunOnUiThread(() => progressDialog.Dismiss());
            })).Start();

        }

        /// <summary>
        /// The parameters are not read; the service receives the fields vlIdTipoDocumentoFid and
        /// vlDocumentoFid, which hold the same values BindData passed in.
        /// </summary>
        private void validarClienteFidelizacion(string pIdTipoDocumento, string pDocumento)
        {

            string data;

            var URI_ESTACIONES = Resources.GetString(Resource.String.URI_SERVICIOS_ESTACIONES);
            EstacionBL objestacion = new EstacionBL(URI_ESTACIONES);

            var respons = objestacion.validarClienteFidelizacionLeal(vgPreferencias.idEstacion, vlIdTipoDocumentoFid, vlDocumentoFid, out msgError, out codigoError, out data);

            // Any code other than 100 shows msgError with only continue-without and cancel,
            // whatever the boolean result says.
            if (codigoError != 100)
            {

                RunOnUiThread(() => TextViewNombreCliente.Text = msgError);
                RunOnUiThread(() => this.ButtonContinuarFidelizacion.Visibility = ViewStates.Gone);
                RunOnUiThread(() => this.ButtonContinuarSinFidelizacion.Visibility = ViewStates.Visible);
                RunOnUiThread(() => this.ButtonCancelarFidelizacion.Visibility = ViewStates.Visible);

            }
            else
            {

                // With code 100 the boolean decides: true shows the returned data text with
                // continue and cancel, false shows msgError with continue-without and cancel.
                if (respons)
                {

                    RunOnUiThread(() => this.ButtonContinuarFidelizacion.Visibility = ViewStates.Visible);
                    RunOnUiThread(() => this.ButtonContinuarSinFidelizacion.Visibility = ViewStates.Gone);
                    RunOnUiThread(() => this.ButtonCancelarFidelizacion.Visibility = ViewStates.Visible);
                    RunOnUiThread(() => TextViewNombreCliente.Text = data);

                }
                else
                {

                    RunOnUiThread(() => TextViewNombreCliente.Text = msgError);
                    RunOnUiThread(() => this.ButtonContinuarFidelizacion.Visibility = ViewStates.Gone);
                    RunOnUiThread(() => this.ButtonContinuarSinFidelizacion.Visibility = ViewStates.Visible);
                    RunOnUiThread(() => this.ButtonCancelarFidelizacion.Visibility = ViewStates.Visible);

                }

            }

            this.RunOnUiThread(() =>
            {
                // Skips creating the timer if the screen was destroyed while the request ran, so
                // no later timeout acts on a finished activity.
                if (IsDestroyed) return;
                timer = new System.Timers.Timer();
                // 30000 ms gives the attendant 30 seconds after the result appears before
                // Timer_Elapsed returns to the main menu.
                timer.Interval = 30000;
                timer.Enabled = true;
                timer.Elapsed += Timer_Elapsed;
                timer.Start();
            });
        }

        /// <summary>
        /// Raised on a thread-pool thread. Stop comes first so the timeout acts once, then the
        /// identification is cleared and the main menu opens.
        /// </summary>
        private void Timer_Elapsed(System.Object sender, ElapsedEventArgs e)
        {
            timer.Stop();
            vgPreferencias.setIdentificacionFidelidad("", "", "", false, false, 0, "", 0, 0, DateTime.Now);
            StartActivity(typeof(MenuHomeActivity));
            this.Finish();
        }

        private void ButtonCancelarFidelizacion_Click(object sender, EventArgs e)
        {
            // Clears the stored identification and reopens TipoIdentificacionFidelizacionActivity
            // so another document can be entered.
            vgPreferencias.setIdentificacionFidelidad("", "", "", false, false, 0, "", 0, 0, DateTime.Now);
            var intent = new Intent(this, typeof(TipoIdentificacionFidelizacionActivity));
            StartActivity(intent);
            this.Finish();
        }

        /// <summary>
        /// Unlike cancel, continue-without and the timeout, this path goes to vehicle
        /// identification without writing to the session preferences.
        /// </summary>
        private void ButtonContinuarFidelizacion_Click(object sender, EventArgs e)
        {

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
                // Returning true stops further handling of home; other items fall through to the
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
                // When focus is lost, for example to the status bar, this broadcast closes system
                // dialogs so this screen stays in front.
                var closeDialog = new Intent("android.intent.action.CLOSE_SYSTEM_DIALOGS");
                SendBroadcast(closeDialog);
            }
        }

        public override bool DispatchKeyEvent(KeyEvent e)
        {
            // Volume keys are consumed here and never reach the default key handling.
            if (_blockedKeys.Contains(e.KeyCode))
                return true;

            return base.DispatchKeyEvent(e);
        }

    }
}
