/*
 * Validates a loyalty customer's document through EstacionBL and then offers three choices:
 * continue with the customer's points, continue without loyalty, or cancel. OnCreate wires the
 * views and click handlers before BindData runs. BindData reads the document type and number from
 * the Intent and runs the validation on a worker thread behind a progress dialog. The validation
 * writes the points values into fields through out parameters and shows only the buttons that fit
 * the result. It then starts a 30-second timer that clears the loyalty data and returns to the
 * home menu. Each exit writes loyalty data to SessionPreferences before starting the next activity
 * and finishing this one.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V7.Widget;
using Android.Support.V7.App;
using System;
using System.Threading;
using EllaLix.Resources.Control;
using Android.Views.InputMethods;
using Android.Graphics;
using Android.Content.Res;
using System.Collections.Generic;
using System.Timers;

namespace EllaLix
{
    [Activity(Label = "ClienteFidelizacionPuntosColombiaActivity", ScreenOrientation = ScreenOrientation.Portrait)]
    public class ClienteFidelizacionPuntosColombiaActivity : AppCompatActivity
    {
        /// <summary>
        /// Created in BindData, so it is null until OnCreate has run; every handler below writes
        /// the loyalty identification through it.
        /// </summary>
        private SessionPreferences vgPreferencias;

        private Android.Support.V7.Widget.Toolbar Toolbar;
        private TextView TextViewNombreCliente;
        private Button ButtonContinuarFidelizacion, ButtonCancelarFidelizacion, ButtonContinuarSinFidelizacion;
        /// <summary>
        /// Keys that DispatchKeyEvent swallows.
        /// </summary>
        readonly IList<Keycode> _blockedKeys = new[] { Keycode.VolumeUp, Keycode.VolumeDown };

        string vlIdTipoDocumentoFid, vlDocumentoFid;
        /// <summary>
        /// The background validation fills these through its out parameters, and
        /// ButtonContinuarFidelizacion_Click reads them later on the UI thread.
        /// </summary>
        bool vlAcumula, vlRedime;
        decimal vlPuntajeEnDinero, vlPuntaje, vlPuntosExpiran;
        DateTime vlFechaExpiranPuntos;

        /// <summary>
        /// Created only after validation finishes and null before that, which is why OnDestroy
        /// wraps its Stop call.
        /// </summary>
        private System.Timers.Timer timer;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.DatosClienteFidelizacion);

            // Order matters: HandleEvents needs the buttons that FindViews looks up, and BindData
            // both hides those buttons and starts the validation.
            FindViews();
            HandleEvents();
            BindData();
        }

        protected override void OnDestroy()
        {
            // timer is still null if the activity is destroyed before validation completes, and
            // the empty catch absorbs that case. Stopping it keeps Timer_Elapsed from navigating
            // after this screen is gone.
            try { timer.Stop(); } catch { }
            base.OnDestroy();
        }

        private void FindViews()
        {
            Toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
            TextViewNombreCliente = FindViewById<TextView>(Resource.Id.TextViewNombreCliente);
            ButtonContinuarFidelizacion = FindViewById<Button>(Resource.Id.ButtonContinuarFidelizacion);
            ButtonContinuarSinFidelizacion = FindViewById<Button>(Resource.Id.ButtonContinuarFidelizacionSinDocumento);
            ButtonCancelarFidelizacion = FindViewById<Button>(Resource.Id.ButtonCnacelarFidelizacion);
        }

        private void HandleEvents()
        {
            ButtonContinuarFidelizacion.Click += ButtonContinuarFidelizacion_Click;
            ButtonContinuarSinFidelizacion.Click += ButtonContinuarSinFidelizacion_Click;
            ButtonCancelarFidelizacion.Click += ButtonCancelarFidelizacion_Click;
        }

        private void ButtonContinuarSinFidelizacion_Click(object sender, EventArgs e)
        {
            // Clears the loyalty identification with empty strings, false flags, zero amounts and
            // the current time, the same values that Timer_Elapsed and cancel store.
            vgPreferencias.setIdentificacionFidelidad("", "", "", false, false, 0, "", 0, 0, DateTime.Now);

            Intent localIntent = new Intent(this, typeof(IdentificarVehiculoActivity));
            StartActivity(localIntent);
            Finish();
        }

        private void BindData()
        {
            // These defaults hold until the background validation overwrites them through its out
            // parameters.
            vlIdTipoDocumentoFid = "";
            vlDocumentoFid = "";
            vlAcumula = false;
            vlRedime = false;
            vlPuntajeEnDinero = 0;
            vlPuntaje = 0;
            vlPuntosExpiran = 0;
            // The default expiry is the current UTC time minus five hours.
            vlFechaExpiranPuntos = DateTime.UtcNow.AddHours(-5);

            // All three actions stay hidden until validation decides which ones apply, so nothing
            // can be pressed while the check runs.
            ButtonContinuarFidelizacion.Visibility = ViewStates.Gone;
            ButtonCancelarFidelizacion.Visibility = ViewStates.Gone;
            ButtonContinuarSinFidelizacion.Visibility = ViewStates.Gone;

            // Must exist before the worker starts, because validarClienteFidelizacion reads
            // vgPreferencias.idEstacion.
            vgPreferencias = new SessionPreferences(this);

            SetSupportActionBar(Toolbar);
            SupportActionBar.Title = "Cliente Fidelidad";
            SupportActionBar.Subtitle = "Validación de Cliente";
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetHomeButtonEnabled(true);

            // GetStringExtra returns null when the extra is missing, which replaces the empty
            // defaults above.
            vlIdTipoDocumentoFid = this.Intent.GetStringExtra("IdTipoDocumentoFid");
            vlDocumentoFid = this.Intent.GetStringExtra("DocumentoFid");
            
            ProgressDialog progress;
            progress = ProgressDialog.Show(this, "Ejecutando", "Por favor espere un momento ...", true);
            // The EstacionBL call runs off the UI thread so the screen stays responsive; every
            // view change inside it is posted back with RunOnUiThread.
            new Thread(new ThreadStart(delegate
            {   
                // The method body uses the fields vlIdTipoDocumentoFid and vlDocumentoFid rather
                // than its parameters; both carry the same values here.
                this.validarClienteFidelizacion(vlIdTipoDocumentoFid, vlDocumentoFid);
                
                this.RunOnUiThread(() => progress.Dismiss());
            })).Start();
        }

        /// <summary>
        /// Maps the result to three layouts. If vlNovalido is true, the error text shows with
        /// continue-without and cancel. Otherwise a true return shows the customer name with
        /// continue and cancel. A false return shows the error in the same layout as the not-valid
        /// case.
        /// </summary>
        private void validarClienteFidelizacion(string pIdTipoDocumento, string pDocumento)
        {
            string vlRetError;
            string vlRetNombreCliente;
            bool vlNovalido; 

            string vlTipoestacion = Resources.GetString(Resource.String.global_tipo_estacion);
            EstacionBL objEstacionBL = new EstacionBL(vlTipoestacion);

            // The out arguments write straight into the class fields vlAcumula through
            // vlFechaExpiranPuntos, which is how the points reach
            // ButtonContinuarFidelizacion_Click.
            bool vlRetorno = objEstacionBL.validarClienteFidelizacionPuntosColombia(vgPreferencias.idEstacion, vlIdTipoDocumentoFid, vlDocumentoFid, out vlRetError, out vlRetNombreCliente,
                                                   out vlNovalido, out vlAcumula, out vlRedime, out vlPuntajeEnDinero, out vlPuntaje, out vlPuntosExpiran, out vlFechaExpiranPuntos);

            // vlNovalido is checked before vlRetorno, so it decides the layout even when the call
            // returns true.
            if (vlNovalido)
            {
                this.RunOnUiThread(() => TextViewNombreCliente.Text = vlRetError);
                this.RunOnUiThread(() => ButtonContinuarFidelizacion.Visibility = ViewStates.Gone);
                this.RunOnUiThread(() => ButtonContinuarSinFidelizacion.Visibility = ViewStates.Visible);
                this.RunOnUiThread(() => ButtonCancelarFidelizacion.Visibility = ViewStates.Visible);
            }
            else
            {
                if (vlRetorno)
                {
                    this.RunOnUiThread(() => ButtonContinuarFidelizacion.Visibility = ViewStates.Visible);
                    this.RunOnUiThread(() => ButtonContinuarSinFidelizacion.Visibility = ViewStates.Gone);
                    this.RunOnUiThread(() => ButtonCancelarFidelizacion.Visibility = ViewStates.Visible);
                    this.RunOnUiThread(() => TextViewNombreCliente.Text = vlRetNombreCliente);
                }
                else
                {
                    this.RunOnUiThread(() => TextViewNombreCliente.Text = vlRetError);
                    this.RunOnUiThread(() => ButtonContinuarFidelizacion.Visibility = ViewStates.Gone);
                    this.RunOnUiThread(() => ButtonContinuarSinFidelizacion.Visibility = ViewStates.Visible);
                    this.RunOnUiThread(() => ButtonCancelarFidelizacion.Visibility = ViewStates.Visible);
                }
            }

            // The timer is created on the UI thread after the view updates are queued. The
            // IsDestroyed check skips it if the user already left, so no timer starts for a
            // finished activity.
            this.RunOnUiThread(() =>
            {
                if (IsDestroyed) return;
                timer = new System.Timers.Timer();
                // 30000 ms, so after 30 seconds without a button press the screen clears the
                // loyalty data and goes home.
                timer.Interval = 30000;
                timer.Enabled = true;
                timer.Elapsed += new ElapsedEventHandler(Timer_Elapsed);
                timer.Start();
            });
        }

        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread-pool thread. The handler stops the timer
        /// first so it acts only once, then clears the loyalty data and opens MenuHomeActivity.
        /// </summary>
        private void Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            timer.Stop();
            vgPreferencias.setIdentificacionFidelidad("", "", "", false, false, 0, "", 0, 0, DateTime.Now);
            StartActivity(typeof(MenuHomeActivity));
            Finish();
        }

        private void ButtonCancelarFidelizacion_Click(object sender, EventArgs e)
        {
            vgPreferencias.setIdentificacionFidelidad("", "", "", false, false, 0, "", 0, 0, DateTime.Now);

            // Cancel returns to choosing the document type rather than to the home menu.
            Intent localIntent = new Intent(this, typeof(TipoIdentificacionFidelizacionActivity));

            StartActivity(localIntent);
            Finish();
        }

        /// <summary>
        /// This is the only handler that stores the validated customer with program code PNCOL, the
        /// accumulate and redeem flags, and the points values captured by validation.
        /// </summary>
        private void ButtonContinuarFidelizacion_Click(object sender, EventArgs e)
        {
            // Points are cast to int, which drops any fractional part, so 1500.5 becomes 1500.
            // The money value goes through ToString before float.Parse.
            vgPreferencias.setIdentificacionFidelidad(vlIdTipoDocumentoFid, vlDocumentoFid, "PNCOL", vlAcumula, vlRedime, (int)vlPuntaje, "", float.Parse(vlPuntajeEnDinero.ToString()), (int)vlPuntosExpiran, vlFechaExpiranPuntos);

            // Same destination as continuing without loyalty; only the stored loyalty data differ.
            Intent localIntent = new Intent(this, typeof(IdentificarVehiculoActivity));
            StartActivity(localIntent);
            Finish();
        }

        public override bool OnOptionsItemSelected(Android.Views.IMenuItem item)
        {
            // The toolbar up arrow leads to the home menu rather than the previous screen, and
            // returning true marks the item as handled.
            if (item.ItemId == Android.Resource.Id.Home)
            {
                Intent localIntent = new Intent(this, typeof(MenuHomeActivity));

                StartActivity(localIntent);
                Finish();
                return true;
            }
            else
            {
                return base.OnOptionsItemSelected(item);
            }
        }

        public override void OnBackPressed()
        {
            // Back opens the home menu and finishes without calling base, so the default back
            // behavior never runs and the stored loyalty data are left unchanged.
            Intent localIntent = new Intent(this, typeof(MenuHomeActivity));

            StartActivity(localIntent);
            Finish();
        }

        public override void OnWindowFocusChanged(bool hasFocus)
        {
            base.OnWindowFocusChanged(hasFocus);

            // Losing focus broadcasts ActionCloseSystemDialogs, asking the system to close its
            // dialogs such as the notification shade, so the user stays on this screen.
            if (!hasFocus)
            {
                Intent closeDialog = new Intent(Intent.ActionCloseSystemDialogs);
                SendBroadcast(closeDialog);
            }
        }

        public override bool DispatchKeyEvent(KeyEvent e)
        {
            // Returning true consumes volume key events so they never reach base handling; every
            // other key passes through.
            if (_blockedKeys.Contains(e.KeyCode))
                return true;

            return base.DispatchKeyEvent(e);
        }
    }
}
