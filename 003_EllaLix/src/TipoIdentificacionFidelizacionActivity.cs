/*
 * Identifies a loyalty customer: a radio list of document types is filled from the station service
 * according to the first active loyalty module in the session, and the chosen type plus a typed,
 * QR-scanned or card-read number is forwarded to that module's customer screen. OnCreate must
 * locate views before it wires events, creates the session preferences and timer, and fills the
 * list, because each later step reads fields set by the earlier ones. A one-minute timer is
 * restarted by card reads. When it elapses, it clears the stored loyalty identification and
 * returns to the home menu. The skip button, the up button and back leave this screen and finish
 * it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Android.App;
using Android.Content;
using Android.Media;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Support.V7.App;
using Android.Support.V4.App;
using Android.Support.V4.Content.Res;
using Android.Support.V4.Graphics.Drawable;
using Android.Util;
using Android.Graphics;

using Newtonsoft.Json;
using System.Threading;
using EllaLix.Resources.Model;
using EllaLix.Resources.Control;

//FIDELIZACION QUADATOR
using System.Timers;
using System.Text.RegularExpressions;


namespace EllaLix
{
    /// <summary>
    /// Locked to portrait, following the device sensor between normal and upside-down portrait.
    /// </summary>
    [Activity(Label = "TipoIdentificacionFidelizacionActivity", ScreenOrientation = Android.Content.PM.ScreenOrientation.SensorPortrait)]
    public class TipoIdentificacionFidelizacionActivity : AppCompatActivity
    {
        Android.Support.V7.Widget.Toolbar Toolbar;
        RadioGroup radiogroup;
        Button ButtonEscanearTipoIdentificacion;
        Button ButtonLeerCodigo;
        Button ButtonTipoIdentificacion;
        Button ButtonNoFidelizar;
        EditText EditTextTipoIdentificacion;
        /// <summary>
        /// Volume keys that DispatchKeyEvent swallows while this screen is showing.
        /// </summary>
        readonly IList<Keycode> _blockedKeys = new List<Keycode>() { Keycode.VolumeDown, Keycode.VolumeUp };

        /// <summary>
        /// Forwards each received broadcast intent to the ProcessMessage method of the
        /// ProductoActivity passed to its constructor.
        /// </summary>
        internal class Receiver : BroadcastReceiver
        {
            ProductoActivity owner;

            public Receiver(ProductoActivity owner)
            {
                this.owner = owner;
            }
            public override void OnReceive(Context context, Intent intent)
            {
                owner.ProcessMessage(intent);
            }
        }

        Receiver mReceiver;
        //FIDELIZACION QUADATOR
        SessionPreferences vgPreferencias;

        /// <summary>
        /// Inactivity timer created in BindData with a 60000 ms (one minute) interval; its Elapsed
        /// event is raised on a thread-pool thread, not the UI thread.
        /// </summary>
        System.Timers.Timer timer;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_TipoIdentificacionFidelizacion);
            // Views are looked up first because HandleEvents and BindData dereference the button
            // and radio group fields.
            FindViews();
            HandleEvents();
            // BindData creates vgPreferencias, which cargarRadioTiposIdentificacion reads next, so
            // this order must be kept.
            BindData();
            cargarRadioTiposIdentificacion();
        }

        protected override void OnDestroy()
        {
            try
            {
                // The empty catch covers a timer that was never created, for example if OnCreate
                // failed before BindData ran; stopping it ends the countdown once the activity is
                // destroyed.
                timer.Stop();
            }
            catch
            {
                //ignored
            }
            base.OnDestroy();
        }

        private void HandleEvents()
        {

            ButtonEscanearTipoIdentificacion.Click += ButtonEscanearTipoIdentificacion_Click;
            ButtonLeerCodigo.Click += ButtonLeerCodigo_Click;
            ButtonTipoIdentificacion.Click += ButtonTipoIdentificacion_Click;
            ButtonNoFidelizar.Click += ButtonNoFidelizar_Click;
            radiogroup.CheckedChange += Radiogroup_CheckedChange;
        }

        private void Timer_Elapsed(Object sender, ElapsedEventArgs e)
        {
            // Stopped first because a System.Timers.Timer repeats by default, so it would
            // otherwise fire again every minute.
            timer.Stop();
            // Empty strings, false flags, zeros and the current time clear the stored loyalty
            // identification before the screen returns home.
            vgPreferencias.setIdentificacionFidelidad("", "", "", false, false, 0, "", 0f, 0, DateTime.Now);

            this.StartActivity(typeof(MenuHomeActivity));
            this.Finish();
        }

        private void ButtonNoFidelizar_Click(object sender, EventArgs e)
        {
            // Same reset as the timeout; a SKY controller then continues to InfoAdicionalActivity,
            // and any other controller value goes back to the home menu.
            vgPreferencias.setIdentificacionFidelidad("", "", "", false, false, 0, "", 0f, 0, DateTime.Now);
            if (vgPreferencias.idControladorEDS == "SKY")
            {
                this.StartActivity(typeof(InfoAdicionalActivity));
                this.Finish();
            }
            else
            {
                this.StartActivity(typeof(MenuHomeActivity));
                this.Finish();
            }
        }

        private void Radiogroup_CheckedChange(object sender, RadioGroup.CheckedChangeEventArgs e)
        {
            // Radio ids were set to idTipoIdentificacion in cargarRadioTiposIdentificacion, so
            // they are compared against EnumTiposIdentificacion values; an id matching no case
            // leaves the buttons and input type as they were.
            RadioButton rb = radiogroup.FindViewById<RadioButton>(e.CheckedId);
            switch (rb.Id)
            {
                case (int)EnumTiposIdentificacion.PP:
                    ButtonEscanearTipoIdentificacion.Visibility = ViewStates.Invisible;
                    ButtonLeerCodigo.Visibility = ViewStates.Invisible;
                    EditTextTipoIdentificacion.InputType = Android.Text.InputTypes.ClassNumber;
                    break;

                case (int)EnumTiposIdentificacion.CC:
                    ButtonEscanearTipoIdentificacion.Visibility = ViewStates.Invisible;
                    ButtonLeerCodigo.Visibility = ViewStates.Invisible;
                    EditTextTipoIdentificacion.InputType = Android.Text.InputTypes.ClassNumber;
                    break;

                // Types that may contain letters (CE, LICENCIA, NIT) get a text keyboard without
                // suggestions; PP, CC, CHIP and CODIGOQR get a numeric one.
                case (int)EnumTiposIdentificacion.CE:
                    ButtonEscanearTipoIdentificacion.Visibility = ViewStates.Invisible;
                    ButtonLeerCodigo.Visibility = ViewStates.Invisible;
                    EditTextTipoIdentificacion.InputType = Android.Text.InputTypes.ClassText | Android.Text.InputTypes.TextFlagNoSuggestions;
                    break;

                case (int)EnumTiposIdentificacion.CHIP:
                    // CHIP is the only type that shows the card-read button; its label is set here
                    // and again after each OK card read.
                    ButtonEscanearTipoIdentificacion.Visibility = ViewStates.Visible;
                    ButtonEscanearTipoIdentificacion.Text = "Leer Tarjeta";
                    ButtonLeerCodigo.Visibility = ViewStates.Invisible;
                    EditTextTipoIdentificacion.InputType = Android.Text.InputTypes.ClassNumber;
                    break;

                case (int)EnumTiposIdentificacion.LICENCIA:
                    ButtonEscanearTipoIdentificacion.Visibility = ViewStates.Invisible;
                    ButtonLeerCodigo.Visibility = ViewStates.Invisible;
                    EditTextTipoIdentificacion.InputType = Android.Text.InputTypes.ClassText | Android.Text.InputTypes.TextFlagNoSuggestions;
                    break;

                case (int)EnumTiposIdentificacion.NIT:
                    ButtonEscanearTipoIdentificacion.Visibility = ViewStates.Invisible;
                    ButtonLeerCodigo.Visibility = ViewStates.Invisible;
                    EditTextTipoIdentificacion.InputType = Android.Text.InputTypes.ClassText | Android.Text.InputTypes.TextFlagNoSuggestions;
                    break;

                case (int)EnumTiposIdentificacion.CODIGOQR:
                    ButtonEscanearTipoIdentificacion.Visibility = ViewStates.Invisible;
                    //VALIDACION: NO SE MUESTRA BOTON DE LEER QR PARA EL U8000, YA QUE ESTE DISPOSITIVO ABRE DIRECTAMENTE LA CÁMARA DE FOTO PARA QUE EL USUARIO TOME LA FOTO A LA CÉDULA. 
                    if (vgPreferencias.tipoTerminal == "U8000")
                        ButtonLeerCodigo.Visibility = ViewStates.Invisible;
                    else
                        ButtonLeerCodigo.Visibility = ViewStates.Visible;

                    EditTextTipoIdentificacion.InputType = Android.Text.InputTypes.ClassNumber;
                    break;

                default:
                    break;
            }
        }

        private void ButtonTipoIdentificacion_Click(object sender, EventArgs e)
        {
            // Validation runs on the UI thread before the progress dialog appears; a missing type
            // or an empty number only shows a toast.
            if (!validarFormularioEnviar())
            {
                return;
            }

            // Indeterminate, non-cancelable dialog that stays up until the worker thread finishes
            // enviarIdentificacion and posts the dismissal back to the UI thread.
            var progressDialog = ProgressDialog.Show(this, "Ejecutando", "Por favor espere un momento ...", true, false);
            new Thread(new ThreadStart(delegate
            {
                enviarIdentificacion();
                RunOnUiThread(() => { progressDialog.Dismiss(); });

            })).Start();

        }

        private void enviarIdentificacion()
        {
            int selectedId = radiogroup.CheckedRadioButtonId;
            RadioButton radioButtonTipoDocumento = radiogroup.FindViewById<RadioButton>(selectedId);
            // The enum name of the radio id becomes the document type sent on, e.g. an id equal to
            // (int)EnumTiposIdentificacion.CC gives "CC"; an id with no matching member gives
            // null.
            var paramtipoDocumento = Enum.GetName(typeof(EnumTiposIdentificacion), radioButtonTipoDocumento.Id);
            // Trimmed, matching the emptiness check in validarFormularioEnviar.
            var paramIdentificacion = EditTextTipoIdentificacion.Text.Trim();

            // Modules are tested in the same order as in cargarRadioTiposIdentificacion, so the
            // customer screen opened belongs to the module whose document types filled the list.
            // If none is active, nothing is started and this screen stays open.
            if (vgPreferencias.modulosActivos.Contains("FIDTE"))
            {
                var localIntent = new Intent(this, typeof(ClienteFidelizacionQuadatorActivity));
                localIntent.PutExtra("IdTipoDocumentoFid", paramtipoDocumento);
                localIntent.PutExtra("DocumentoFid", paramIdentificacion);
                this.StartActivity(localIntent);
                this.Finish();
            }			
            else if (vgPreferencias.modulosActivos.Contains("PNCOL"))
            {
                var localIntent = new Intent(this, typeof(ClienteFidelizacionPuntosColombiaActivity));
                localIntent.PutExtra("IdTipoDocumentoFid", paramtipoDocumento);
                localIntent.PutExtra("DocumentoFid", paramIdentificacion);
                this.StartActivity(localIntent);
                this.Finish();
            }
            else if (vgPreferencias.modulosActivos.Contains("FIDCA"))
            {
                var localIntent = new Intent(this, typeof(ClienteFidelizacionCampeonActivity));
                localIntent.PutExtra("IdTipoDocumentoFid", paramtipoDocumento);
                localIntent.PutExtra("DocumentoFid", paramIdentificacion);
                this.StartActivity(localIntent);
                this.Finish();
            }

            else if (vgPreferencias.modulosActivos.Contains("LEALP"))
            {
                var localIntent = new Intent(this, typeof(ClienteFidelizacionLealActivity));
                localIntent.PutExtra("IdTipoDocumentoFid", paramtipoDocumento);
                localIntent.PutExtra("DocumentoFid", paramIdentificacion);
                // LEALP is the only branch that also passes a TipoLeal extra.
                localIntent.PutExtra("TipoLeal", "LEALP");
                this.StartActivity(localIntent);
                this.Finish();
            }
        }

        private bool validarFormularioEnviar()
        {
            int selectedId = radiogroup.CheckedRadioButtonId;
            // -1 is the RadioGroup value for no selection.
            if (selectedId == -1)
            {
                string msg = "Seleccion un tipo de documento";
                RunOnUiThread(() => { Toast.MakeText(this, msg, ToastLength.Short).Show(); });
                return false;
            }

            // Whitespace-only input counts as empty because of the Trim.
            if (EditTextTipoIdentificacion.Text.Trim().Length == 0)
            {
                string msg = "Ingrese un número de documento";
                RunOnUiThread(() => { Toast.MakeText(this, msg, ToastLength.Short).Show(); });
                return false;
            }
            return true;
        }

        private async void ButtonLeerCodigo_Click(object sender, EventArgs e)
        {
            // The scanner library is initialized with the application before each scan.
            ZXing.Mobile.MobileBarcodeScanner.Initialize(Application);

            var scanner = new ZXing.Mobile.MobileBarcodeScanner();
            scanner.UseCustomOverlay = false;

            // Native scanning waits one second (1000 ms) before the first analyzed frame and
            // between frames.
            var options = new ZXing.Mobile.MobileBarcodeScanningOptions
            {
                UseNativeScanning = true,
                InitialDelayBeforeAnalyzingFrames = 1000,
                DelayBetweenAnalyzingFrames = 1000
            };

            scanner.TopText = "Sostenga la cámara frente al código \nA unos 6 centímetros de distancia";
            scanner.BottomText = "¡Espere a que el código de barras sea escaneado automáticamente!";


            ZXing.Result result = null;
            // Awaiting keeps the UI thread free while the camera screen is open; whatever comes
            // back, including null, goes to HandleScanResult.
            result = await scanner.Scan(options);

            HandleScanResult(result);

        }

        private void HandleScanResult(ZXing.Result result)
        {
            // A null result or empty text leaves any number already typed in place.
            if (result != null && !string.IsNullOrEmpty(result.Text))
            {
                EditTextTipoIdentificacion.Text = result.Text;
            }
        }

        private void ButtonEscanearTipoIdentificacion_Click(object sender, EventArgs e)
        {
            // Stop then Start restarts the one-minute countdown from zero.
            timer.Stop();
            timer.Start();

            // Only a selected type is required here, since the number is filled in by the card
            // read.
            if (!ValidarFormulario())
            {
                return;
            }

            var progressDialog = ProgressDialog.Show(this, "Ejecutando", "Por favor espere un momento ...", true, false);
            new Thread(new ThreadStart(delegate
            {
                // Request code 1 is not checked later: OnActivityResult handles any OK result
                // according to the selected radio type.
                var mainActivity = new Intent(this, typeof(MagneticCardServiceActivity));
                this.StartActivityForResult(mainActivity, 1);
                RunOnUiThread(() => { progressDialog.Dismiss(); });
            })).Start();

        }

        private bool ValidarFormulario()
        {
            string mensaje;

            int selectedId = radiogroup.CheckedRadioButtonId;

            // Unlike validarFormularioEnviar, an empty number passes.
            if (selectedId == -1)
            {
                mensaje = "Seleccion un tipo de documento";
                RunOnUiThread(() => { Toast.MakeText(this, mensaje, ToastLength.Short).Show(); });
                return false;
            }

            return true;
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            // Any return from the card reader, OK or not, restarts the inactivity countdown.
            timer.Stop();
            timer.Start();

            // Cancelled or failed reads change nothing in the form.
            if (resultCode == Result.Ok)
            {
                int selectedId = radiogroup.CheckedRadioButtonId;
                RadioButton rb = FindViewById<RadioButton>(selectedId);


                // The reader's data comes in the "result" extra, with an optional separate
                // "track2" extra; a missing result becomes an empty string below, so the parsing
                // never sees null.
                string result = data.GetStringExtra("result");

                //SE AGREGO ESTA VARIABLE PARA TOMAR CUANDO HUBIERA TRACK 2. 

                string track2 = data.GetStringExtra("track2");

                if (result == null)
                {
                    result = "";
                }

                // Only CHIP parses the reply; every other selected type ignores it.
                switch (rb.Id)
                {
                    case (int)EnumTiposIdentificacion.CHIP:
                        // Data containing ';' is treated as two parts: the number is taken from
                        // between '=' and '^' in the first part, or else from the text before '?'
                        // in the second.
                        string[] splitResultado = result.Split(';');
                        string tarjeta = "";
                        bool esNumerico = false;

                        if (splitResultado.Length > 1)
                        {
                            splitResultado[0] = splitResultado[0].Replace("%", "");
                            var posIniTarjeta = splitResultado[0].IndexOf("=");
                            var posFinTarjeta = splitResultado[0].IndexOf("^");

                            // Example: "%B=12345^NAME;98765?" becomes "B=12345^NAME" after
                            // removing '%'. '=' is at 1 and '^' at 7, so Substring(2, 5) yields
                            // "12345".
                            if (posIniTarjeta > -1 && posFinTarjeta > posIniTarjeta)
                            {
                                // Only taken when '^' comes after '=', so the length is never
                                // negative.
                                tarjeta = splitResultado[0].Substring(posIniTarjeta + 1, posFinTarjeta - posIniTarjeta - 1);
                                // ^\d+$ accepts only one or more digits, so an empty string fails.
                                var isNumeric = new Regex(@"^\d+$");
                                esNumerico = isNumeric.Match(tarjeta).Success;
                            }
                            // If the first part gave no all-digit number, e.g. "%B=AB^X;98765?",
                            // the second part "98765?" is cut before '?' to "98765".
                            if (esNumerico)
                            {
                                EditTextTipoIdentificacion.Text = tarjeta;
                            }
                            else
                            {
                                var posIniTarjeta2 = splitResultado[1].IndexOf("?");
                                // A '?' that is missing or at index 0 leaves nothing to take, so
                                // the field is cleared, as it is for non-digit text.
                                if (posIniTarjeta2 > 0)
                                {
                                    tarjeta = splitResultado[1].Substring(0, posIniTarjeta2);
                                    var isNumeric = new Regex(@"^\d+$");
                                    esNumerico = isNumeric.Match(tarjeta).Success;
                                    if (esNumerico)
                                    {
                                        EditTextTipoIdentificacion.Text = splitResultado[1].Substring(0, posIniTarjeta2);
                                    }
                                    else
                                    {
                                        EditTextTipoIdentificacion.Text = "";
                                    }
                                }
                                else
                                {
                                    EditTextTipoIdentificacion.Text = "";
                                }
                            }
                        }
                        else if (result.IndexOf("^") > 0 && result.IndexOf("=") == -1)
                        {
                            // Reached for data without ';' that has '^' after index 0 and no '='.
                            // The number is everything before the first '^', e.g. "4567^X" gives
                            // "4567". The start is fixed at 0 and the '^' test always holds here,
                            // since splitResultado[0] is the whole result.
                            var posIniTarjeta3 = 0;
                            var posFinTarjeta3 = splitResultado[0].IndexOf("^");
                            if (posIniTarjeta3 > -1 && posFinTarjeta3 > -1)
                            {
                                tarjeta = splitResultado[0].Substring(posIniTarjeta3, posFinTarjeta3 - posIniTarjeta3);
                                var isNumeric = new Regex(@"^\d+$");
                                esNumerico = isNumeric.Match(tarjeta).Success;
                            }

                            // '%' is not stripped on this path, so "%4567^X" gives "%4567", which
                            // fails the digit test; the track2 extra is tried instead, with null
                            // treated as empty.
                            if (!esNumerico)
                            {
                                //CUANDO LA TARJETA NO VIENE EN TRACK1, SE INTENTA LEER EL TRACK2
                                tarjeta = track2 ?? "";
                                var isNumeric = new Regex(@"^\d+$");
                                esNumerico = isNumeric.Match(tarjeta).Success;
                            }

                            // When neither source yields digits, the field keeps its previous
                            // text, whereas the other branches clear it.
                            if (esNumerico)
                            {
                                EditTextTipoIdentificacion.Text = tarjeta;
                            }

                        }
                        else
                        {
                            // Data without ';' that has no '^' after the first character, or that
                            // contains '=', clears the field.
                            EditTextTipoIdentificacion.Text = "";
                        }

                        // The card-read button is shown again with its label after every OK CHIP
                        // read.
                        ButtonEscanearTipoIdentificacion.Visibility = ViewStates.Visible;
                        ButtonEscanearTipoIdentificacion.Text = "Leer Tarjeta";

                        break;


                    default:
                        break;
                }
            }
        }

        private void FindViews()
        {
            EditTextTipoIdentificacion = FindViewById<EditText>(Resource.Id.EditText_TipoIdentificacion);
            ButtonEscanearTipoIdentificacion = FindViewById<Button>(Resource.Id.Button_EscanearTipoIdentificacion);
            ButtonLeerCodigo = FindViewById<Button>(Resource.Id.Button_LeerCodigo);
            ButtonTipoIdentificacion = FindViewById<Button>(Resource.Id.Button_TipoIdentificacion);
            ButtonNoFidelizar = FindViewById<Button>(Resource.Id.Button_NoFidelizarcion);
            radiogroup = FindViewById<RadioGroup>(Resource.Id.RadioGroup_TipoIdentificacion);
            Toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
        }



        private void BindData()
        {
            // Read by the radio handler, the submit and skip paths and the list loader; created
            // once per activity instance.
            vgPreferencias = new SessionPreferences(this);

            SetSupportActionBar(Toolbar);
            SupportActionBar.Title = "Cliente Fidelidad";
            SupportActionBar.Subtitle = "Seleccion de Identificación";
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetHomeButtonEnabled(true);

            // Both scan buttons start hidden; only the radio handler reveals them, for CHIP or
            // CODIGOQR.
            ButtonEscanearTipoIdentificacion.Visibility = ViewStates.Invisible;
            ButtonLeerCodigo.Visibility = ViewStates.Invisible;

            timer = new System.Timers.Timer();
            // 60000 ms: one minute without a restart sends the screen back to the home menu
            // through Timer_Elapsed.
            timer.Interval = 60000;
            timer.Enabled = true;
            timer.Elapsed += Timer_Elapsed;
            timer.Start();
        }

        public void cargarRadioTiposIdentificacion()
        {
            //FIDELIZACION QUADATOR

            Android.Widget.LinearLayout.LayoutParams buttonLayoutParams = new Android.Widget.RadioGroup.LayoutParams(Android.Widget.RadioGroup.LayoutParams.WrapContent, Android.Widget.RadioGroup.LayoutParams.WrapContent);

            //FIDELIZACION QUADATOR
            int idposicion = vgPreferencias.idPosicion;
            // The service base address comes from the url string resource.
            var url = Resources.GetString(Resource.String.url);
            EstacionBL cl = new EstacionBL(url);

            // The first active module, in the order FIDTE, PNCOL, FIDCA, LEALP, decides which
            // document-type list is requested. With none active the list is empty, no radio
            // buttons appear, and both validations reject submission.
            List<TipoIdentificacion> tiposIdentificacion;
            //FIDELIZACION QUADATOR
            if (vgPreferencias.modulosActivos.Contains("FIDTE"))
                tiposIdentificacion = cl.traerTiposIdentificacionFidelizacionQuadator(true, true);
            else if (vgPreferencias.modulosActivos.Contains("PNCOL"))
                tiposIdentificacion = cl.traerTiposIdentificacionFidelizacionPuntosColombia();
            else if (vgPreferencias.modulosActivos.Contains("FIDCA"))
                tiposIdentificacion = cl.traerTiposIdentificacionFidelizacionCampeon();
            else if (vgPreferencias.modulosActivos.Contains("LEALP"))
                tiposIdentificacion = cl.traerTiposIdentificacionFidelizacionLealPuntos();
            else
                tiposIdentificacion = new List<TipoIdentificacion>();

            // One radio button per returned type, in the order the service returned them.
            for (var i = 0; i < tiposIdentificacion.Count; i++)
            {
                RadioButton rb = new RadioButton(this);
                //FIDELIZACION QUADATOR
                rb.TextSize = 20;
                rb.SetPadding(10, 10, 10, 20);
                var texto = tiposIdentificacion[i].tipoIdentificacion;
                rb.Text = texto;
                // The view id is the type's idTipoIdentificacion, which is how the selection maps
                // back to EnumTiposIdentificacion in the other handlers.
                rb.Id = tiposIdentificacion[i].idTipoIdentificacion;
                rb.SetTextColor(Android.Graphics.Color.Blue);
                radiogroup.AddView(rb);
            }

        }

        public void ProcessMessage(Intent intent)
        {
            String topic = intent.GetStringExtra("topic");
            String msg = intent.GetStringExtra("msg");

        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // The toolbar up button returns home without clearing the stored loyalty
            // identification, unlike the skip button and the timeout.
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
            // Back always opens the home menu; base is not called, so the default back behavior
            // never runs.
            var localIntent = new Intent(this, typeof(MenuHomeActivity));
            this.StartActivity(localIntent);
            this.Finish();
        }

        public override void OnWindowFocusChanged(bool hasFocus)
        {
            base.OnWindowFocusChanged(hasFocus);

            // When the window loses focus, for example to the notification shade, the
            // ACTION_CLOSE_SYSTEM_DIALOGS broadcast asks the system to close its dialogs.
            if (!hasFocus)
            {
                Intent closeDialog = new Intent(Intent.ActionCloseSystemDialogs);
                SendBroadcast(closeDialog);
            }
        }

        public override bool DispatchKeyEvent(KeyEvent e)
        {
            // Returning true marks the event handled, so volume key presses and releases never
            // reach the default handling and the volume does not change.
            if (_blockedKeys.Contains(e.KeyCode))
            {
                return true;
            }

            return base.DispatchKeyEvent(e);
        }
    }
}
