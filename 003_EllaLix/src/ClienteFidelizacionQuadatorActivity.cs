/*
 * Validates a loyalty customer's document with EstacionBL.validarClienteFidelizacionQuadator and
 * offers continue, continue without loyalty, or cancel, with no points data involved. BindData
 * reads the document type and number from the Intent and runs the validation on a worker thread
 * behind a progress dialog. The worker posts button visibility and the customer name or error text
 * back to the UI thread. It then starts a 30-second timer that clears the stored loyalty
 * identification and returns to the home menu if no button is pressed first.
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
using IOTMensajes;
using System.Threading;
using EllaLix.Resources.Control;
using Android.Views.InputMethods;
using Android.Graphics;
using Android.Content.Res;
using System.Collections.Generic;
using System.Timers;

namespace EllaLix
{
    [Activity(Label = "ClienteFidelizacionQuadatorActivity", ScreenOrientation = ScreenOrientation.Portrait)]
    public class ClienteFidelizacionQuadatorActivity : AppCompatActivity
    {
        /// <summary>
        /// Created in BindData before the worker starts; each exit path writes the loyalty
        /// identification through it.
        /// </summary>
        private SessionPreferences vgPreferencias;

        private Android.Support.V7.Widget.Toolbar Toolbar;
        private TextView TextViewNombreCliente;
        private Button ButtonContinuarFidelizacion, ButtonCancelarFidelizacion, ButtonContinuarSinFidelizacion;
        readonly IList<Keycode> _blockedKeys = new[] { Keycode.VolumeUp, Keycode.VolumeDown };

        /// <summary>
        /// Read from the Intent extras in BindData; these are the only customer data this screen
        /// stores on continue.
        /// </summary>
        string vlIdTipoDocumentoFid, vlDocumentoFid;

        /// <summary>
        /// Null until validation finishes, so OnDestroy guards its Stop call.
        /// </summary>
        private System.Timers.Timer timer;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.DatosClienteFidelizacion);

            // HandleEvents needs the buttons from FindViews, and BindData hides them and then
            // launches validation, so this order must hold.
            FindViews();
            HandleEvents();
            BindData();
        }

        protected override void OnDestroy()
        {
            // If the activity is destroyed before validation completes, timer is null and the
            // empty catch absorbs the failed Stop. Stopping keeps Timer_Elapsed from navigating
            // after the screen is gone.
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
            // Stores an empty identification with false flags, zero amounts and the current time.
            vgPreferencias.setIdentificacionFidelidad("", "", "", false, false, 0, "", 0, 0, DateTime.Now);
            Intent localIntent = new Intent(this, typeof(IdentificarVehiculoActivity));
            StartActivity(localIntent);
            Finish();
        }

        private void BindData()
        {
            vlIdTipoDocumentoFid = "";
            vlDocumentoFid = "";

            // Hidden until validation decides which actions apply.
            ButtonContinuarFidelizacion.Visibility = ViewStates.Gone;
            ButtonCancelarFidelizacion.Visibility = ViewStates.Gone;
            ButtonContinuarSinFidelizacion.Visibility = ViewStates.Gone;

            // The worker reads vgPreferencias.idEstacion, so this must be created before the
            // thread starts.
            vgPreferencias = new SessionPreferences(this);

            SetSupportActionBar(Toolbar);
            SupportActionBar.Title = "Cliente Fidelidad";
            SupportActionBar.Subtitle = "Validación de Cliente";
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetHomeButtonEnabled(true);

            // A missing extra comes back as null and replaces the empty defaults.
            vlIdTipoDocumentoFid = this.Intent.GetStringExtra("IdTipoDocumentoFid");
            vlDocumentoFid = this.Intent.GetStringExtra("DocumentoFid");

            ProgressDialog progress;
            progress = ProgressDialog.Show(this, "Ejecutando", "Por favor espere un momento ...", true);
            // Validation runs off the UI thread, and the progress dialog is dismissed on the UI
            // thread once it returns.
            new Thread(new ThreadStart(delegate
            {   
                this.validarClienteFidelizacion(vlIdTipoDocumentoFid, vlDocumentoFid);
                
                this.RunOnUiThread(() => progress.Dismiss());
            })).Start();
        }

        /// <summary>
        /// If vlNovalido is true, continue and the error text are shown and continue-without is
        /// hidden; cancel is not touched, so it keeps the Gone state set in BindData. Otherwise a
        /// true return shows the name with continue and cancel. A false return shows the error with
        /// continue-without and cancel.
        /// </summary>
        private void validarClienteFidelizacion(string pIdTipoDocumento, string pDocumento)
        {
            string vlRetError;
            string vlRetNombreCliente;
            bool vlNovalido;
            
            string vlTipoestacion = Resources.GetString(Resource.String.global_tipo_estacion);
            EstacionBL objEstacionBL = new EstacionBL(vlTipoestacion);

            // Returns only a result, an error text, a name and the not-valid flag; this path
            // yields no points values.
            bool vlRetorno = objEstacionBL.validarClienteFidelizacionQuadator(vgPreferencias.idEstacion, vlIdTipoDocumentoFid, vlDocumentoFid, out vlRetError, out vlRetNombreCliente, out vlNovalido);

            // Checked before vlRetorno, so it decides the layout whatever the call returns.
            if (vlNovalido)
            {
                this.RunOnUiThread(() => ButtonContinuarFidelizacion.Visibility = ViewStates.Visible);
                this.RunOnUiThread(() => ButtonContinuarSinFidelizacion.Visibility = ViewStates.Gone);
                this.RunOnUiThread(() => TextViewNombreCliente.Text = vlRetError);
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

            // Runs on the UI thread after the view updates. IsDestroyed skips starting a timer
            // when the user has already left.
            this.RunOnUiThread(() =>
            {
                if (IsDestroyed) return;
                timer = new System.Timers.Timer();
                // 30000 ms gives the user 30 seconds to choose before the automatic return home.
                timer.Interval = 30000;
                timer.Enabled = true;
                timer.Elapsed += new ElapsedEventHandler(Timer_Elapsed);
                timer.Start();
            });
        }

        /// <summary>
        /// Elapsed arrives on a thread-pool thread. Stopping first makes it act once; it then
        /// clears the loyalty data and opens MenuHomeActivity.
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

            // Cancel returns to choosing the document type.
            Intent localIntent = new Intent(this, typeof(TipoIdentificacionFidelizacionActivity));

            StartActivity(localIntent);
            Finish();
        }

        private void ButtonContinuarFidelizacion_Click(object sender, EventArgs e)
        {
            // Stores the document with program code FIDTE. Accumulate and redeem stay false, the
            // amounts stay zero and the expiry is the current time, since this validation returns
            // no points.
            vgPreferencias.setIdentificacionFidelidad(vlIdTipoDocumentoFid, vlDocumentoFid, "FIDTE", false, false, 0, "", 0, 0, DateTime.Now);

            Intent localIntent = new Intent(this, typeof(IdentificarVehiculoActivity));
            StartActivity(localIntent);
            Finish();
        }

        public override bool OnOptionsItemSelected(Android.Views.IMenuItem item)
        {
            // The up arrow goes to the home menu and returns true to mark the item handled.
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
            // Back goes to the home menu without calling base and leaves the stored loyalty data
            // as they were.
            Intent localIntent = new Intent(this, typeof(MenuHomeActivity));

            StartActivity(localIntent);
            Finish();
        }

        public override void OnWindowFocusChanged(bool hasFocus)
        {
            base.OnWindowFocusChanged(hasFocus);

            // Losing focus asks the system to close its dialogs, such as the notification shade.
            if (!hasFocus)
            {
                Intent closeDialog = new Intent(Intent.ActionCloseSystemDialogs);
                SendBroadcast(closeDialog);
            }
        }

        public override bool DispatchKeyEvent(KeyEvent e)
        {
            // Volume keys are consumed here and never reach base handling.
            if (_blockedKeys.Contains(e.KeyCode))
                return true;

            return base.DispatchKeyEvent(e);
        }
    }
}
