/*
 * Android screen for a quick sale at a position. The user picks a position from a spinner built
 * from a comma-separated list held in `SessionPreferences`, which loads up to four grade buttons
 * through `EstacionBL`. The user then chooses the "D" or "V" preset type and types an amount that
 * is regrouped with thousands separators as it is typed. The preset button writes the position,
 * grade, price, amount and type into the preferences, opens `SolicitaAutorizacionActivity` and
 * closes this screen. A position must be selected first, because the preset handler reads the
 * `vlPosicionSeleccionada`, `vlGrados` and `gradoLocal` state that selection fills.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AlertDialog = Android.App.AlertDialog;
using Android.Support.V7.App;
using Android.Graphics;
using IOTMensajes;
using EllaLix.Resources.Control;
using EllaLix.Resources.Model;
using Android;
using Android.Preferences;
using Android.Support.V7.Widget;
using Android.Media;

namespace EllaLix
{
    [Activity(Label = "VentaRapidaActivity")]
    public class VentaRapidaActivity : AppCompatActivity
    {
        SessionPreferences vgPreferencias;
        Android.Support.V7.Widget.Toolbar Toolbar;
        Spinner SpinnerPosicionC;

        Button ButtonOpcionGrado1, ButtonOpcionGrado2, ButtonOpcionGrado3, ButtonOpcionGrado4, ButtonPresetVR, ButtonOpcionVol, ButtonOpcionDin;

        EditText EditTextValorDineroVR ;

        /// <summary>
        /// "D" or "V". It starts as "D" to match the button `PintarBotones` highlights. Only "D"
        /// lets the text handler pad thousands, and the value is saved as the programming type when
        /// an amount is typed.
        /// </summary>
        string tipoPreset = "D";

        /// <summary>
        /// Set by the spinner handler and read by `cargarGrados` and the preset handler.
        /// </summary>
        Posicion vlPosicionSeleccionada;
        /// <summary>
        /// Position number parsed from the spinner text; it is passed with the looked-up position
        /// ids to `setDispensadorPosicion`.
        /// </summary>
        int posicionLocal;
        /// <summary>
        /// Index 0 to 3 into `vlGrados`, matching the highlighted grade button.
        /// </summary>
        int gradoLocal;

        /// <summary>
        /// Stays null until a position is chosen; the `posicionSeleccionada` guard keeps the preset
        /// handler from indexing it before then.
        /// </summary>
        List<Grado> vlGrados;

        /// <summary>
        /// Keys that `DispatchKeyEvent` swallows.
        /// </summary>
        readonly IList<Keycode> _blockedKeys = new[] { Keycode.VolumeUp, Keycode.VolumeDown };

        /// <summary>
        /// Cleared on the placeholder item and set after a real position's grades load.
        /// </summary>
        bool posicionSeleccionada = false;

        Switch switchMiles;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.ventarapida);

            // Order matters: `HandleEvents` subscribes to the views that `FindViews` assigns, and
            // `BindData` paints those same buttons.
            FindViews();
            HandleEvents();
            BindData();
        }

        private void BindData()
        {
            Toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
            // Must run before `SupportActionBar` is used, because the action bar property only
            // exists once a toolbar is set.
            SetSupportActionBar(Toolbar);

            SupportActionBar.Title = "Venta Rapida";
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetHomeButtonEnabled(true);

            PintarBotones();
        }

        private void HandleEvents()
        {

            ButtonOpcionGrado1.Click += ButtonOpcionGrado1_Click;
            ButtonOpcionGrado2.Click += ButtonOpcionGrado2_Click;
            ButtonOpcionGrado3.Click += ButtonOpcionGrado3_Click;
            ButtonOpcionGrado4.Click += ButtonOpcionGrado4_Click;

            ButtonPresetVR.Click += ButtonPresetVR_Click;

            ButtonOpcionVol.Click += ButtonOpcionVol_Click;
            ButtonOpcionDin.Click += ButtonOpcionDin_Click;

            EditTextValorDineroVR.AfterTextChanged += EditTextValorDineroVR_AfterTextChanged;
          }

        private void FindViews()
        {
            // Created first because `listaPosiciones` is read further down in this method.
            vgPreferencias = new SessionPreferences(this);

            ButtonOpcionGrado1 = FindViewById<Button>(Resource.Id.buttonOpcionGrado1);
            ButtonOpcionGrado2 = FindViewById<Button>(Resource.Id.buttonOpcionGrado2);
            ButtonOpcionGrado3 = FindViewById<Button>(Resource.Id.buttonOpcionGrado3);
            ButtonOpcionGrado4 = FindViewById<Button>(Resource.Id.buttonOpcionGrado4);

            ButtonPresetVR = FindViewById<Button>(Resource.Id.buttonPresetVR);
            ButtonOpcionVol = FindViewById<Button>(Resource.Id.buttonOpcionVol);
            ButtonOpcionDin = FindViewById<Button>(Resource.Id.buttonOpcionDin);

            SpinnerPosicionC = FindViewById<Spinner>(Resource.Id.spinnerPosicionC);

            EditTextValorDineroVR = FindViewById<EditText>(Resource.Id.editTextValorDineroVR);
            EditTextValorDineroVR.KeyPress += (object sender, View.KeyEventArgs e) =>
            {
                // Leaving the key unhandled lets the EditText still delete. `_borrar` makes the
                // next text change skip thousands padding, so a deleted digit is not padded back.
                e.Handled = false;
                if (e.KeyCode == Keycode.Del) _borrar = true;
            };
            switchMiles = FindViewById<Switch>(Resource.Id.switch1);

            SpinnerPosicionC.ItemSelected += SpinnerPosicionC_ItemSelected;

            var adapter = ArrayAdapter.CreateFromResource(this, Resource.Array.posicion_array, Android.Resource.Layout.SimpleSpinnerItem);
            adapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
            SpinnerPosicionC.Adapter = adapter;

            // Index 0 is a placeholder and each comma-separated entry follows, so "1,2,3" gives
            // ["Seleccione...","1","2","3"]. Entries must be integers for the selection handler's
            // `Int32.Parse`, and an empty list string yields one empty entry.
            List<string> posiciones_spinner = new List<string>();
            string[] posicionesLista = vgPreferencias.listaPosiciones.Split(',');
            posiciones_spinner.Add("Seleccione...");
            for (int i = 1; i <= posicionesLista.Length; i++)
            {
                posiciones_spinner.Add(posicionesLista[i - 1]);
            }

            var adapterPosiciones = new ArrayAdapter<string>(this, Resource.Layout.spinner_item_02, posiciones_spinner);
            adapterPosiciones.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
            SpinnerPosicionC.Adapter = adapterPosiciones;


        }

        /// <summary>
        /// Set by a Delete key press and cleared after each text change.
        /// </summary>
        bool _borrar;
        /// <summary>
        /// Strips the "," separators and, in "D" mode with the switch on, shifts typed digits in
        /// front of a trailing thousand. The result is regrouped with invariant "N0" formatting and
        /// written back. For example "5" becomes "5000" and shows as "5,000". Typing "1" after it
        /// gives "50001"; the last "000" is removed to leave "51", and the value becomes "51000",
        /// shown as "51,000".
        /// </summary>
        private void EditTextValorDineroVR_AfterTextChanged(object sender, Android.Text.AfterTextChangedEventArgs e)
        {
            string editable;

            var value = e.Editable.ToString();
            value = value.Replace(",", "");
            if (switchMiles.Checked && tipoPreset == "D" && value != "" && !_borrar)
            {

                var valorEditable = Convert.ToDouble(value, CultureInfo.InvariantCulture);
                // Values of ten million or more skip padding and are only regrouped.
                if (valorEditable < 10000000)
                {
                    if (valorEditable < 1000)
                    {
                        value = value + "000";
                    }
                    else
                    {
                        var valorSinMil = valorEditable.ToString();
                        // With no "000" present, the whole number gets "000" appended, so 1234
                        // becomes 1234000.
                        var indiceMil = valorSinMil.LastIndexOf("000", StringComparison.Ordinal);
                        if (indiceMil >= 0) valorSinMil = valorSinMil.Remove(indiceMil, 3);

                        var resultadoMil = Convert.ToDouble(valorSinMil) * 1000;
                        // Padding is dropped if it would reach 9,990,000, the same figure the
                        // preset handler uses for an empty amount.
                        if (resultadoMil < 9990000) value = valorSinMil + "000";
                    }
                }

            }
            _borrar = false;
            // Lets the parse below succeed on a lone decimal point.
            if (value == ".") value = "0.";
            editable = "";
            // "N0" drops decimals and inserts "," groups, so 51000 becomes "51,000".
            if (value != "") editable = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:N0}", float.Parse(value, CultureInfo.InvariantCulture));
            // Detached while setting Text, since the assignment would otherwise re-enter this
            // handler; the caret is then put at the end.
            EditTextValorDineroVR.AfterTextChanged -= EditTextValorDineroVR_AfterTextChanged;
            EditTextValorDineroVR.Text = editable;
            EditTextValorDineroVR.SetSelection(editable.Length);
            EditTextValorDineroVR.AfterTextChanged += EditTextValorDineroVR_AfterTextChanged;

        }

        /// <summary>
        /// Initial highlight agrees with `gradoLocal` 0 and `tipoPreset` "D".
        /// </summary>
        private void PintarBotones()
        {
            ButtonOpcionGrado1.SetBackgroundColor(Color.Blue);
            ButtonOpcionGrado2.SetBackgroundColor(Color.Gray);
            ButtonOpcionGrado3.SetBackgroundColor(Color.Gray);
            ButtonOpcionGrado4.SetBackgroundColor(Color.Gray);
            ButtonOpcionDin.SetBackgroundColor(Color.Blue);
            ButtonOpcionVol.SetBackgroundColor(Color.Gray);
        }

        /// <summary>
        /// `cargarGrados` hides all four buttons and then shows one for each grade found.
        /// </summary>
        private void OcultarBotonesGrado()
        {
            ButtonOpcionGrado1.Visibility = ViewStates.Invisible;
            ButtonOpcionGrado2.Visibility = ViewStates.Invisible;
            ButtonOpcionGrado3.Visibility = ViewStates.Invisible;
            ButtonOpcionGrado4.Visibility = ViewStates.Invisible;
        }

        /// <summary>
        /// Each grade button highlights only itself and stores its zero-based index into
        /// `vlGrados`.
        /// </summary>
        private void ButtonOpcionGrado1_Click(object sender, EventArgs e)
        {
            ButtonOpcionGrado1.SetBackgroundColor(Color.Blue);
            ButtonOpcionGrado2.SetBackgroundColor(Color.Gray);
            ButtonOpcionGrado3.SetBackgroundColor(Color.Gray);
            ButtonOpcionGrado4.SetBackgroundColor(Color.Gray);
            gradoLocal = 0;
        }

        private void ButtonOpcionGrado2_Click(object sender, EventArgs e)
        {
            ButtonOpcionGrado1.SetBackgroundColor(Color.Gray);
            ButtonOpcionGrado2.SetBackgroundColor(Color.Blue);
            ButtonOpcionGrado3.SetBackgroundColor(Color.Gray);
            ButtonOpcionGrado4.SetBackgroundColor(Color.Gray);
            gradoLocal = 1;
        }

        private void ButtonOpcionGrado3_Click(object sender, EventArgs e)
        {
            ButtonOpcionGrado1.SetBackgroundColor(Color.Gray);
            ButtonOpcionGrado2.SetBackgroundColor(Color.Gray);
            ButtonOpcionGrado3.SetBackgroundColor(Color.Blue);
            ButtonOpcionGrado4.SetBackgroundColor(Color.Gray);
            gradoLocal = 2;
        }

        private void ButtonOpcionGrado4_Click(object sender, EventArgs e)
        {
            ButtonOpcionGrado1.SetBackgroundColor(Color.Gray);
            ButtonOpcionGrado2.SetBackgroundColor(Color.Gray);
            ButtonOpcionGrado3.SetBackgroundColor(Color.Gray);
            ButtonOpcionGrado4.SetBackgroundColor(Color.Blue);
            gradoLocal = 3;
        }

        /// <summary>
        /// "D" also turns on the thousands switch, and "V" turns it off, so padding only applies in
        /// "D" mode.
        /// </summary>
        private void ButtonOpcionDin_Click(object sender, EventArgs e)
        {
            tipoPreset = "D";
            ButtonOpcionDin.SetBackgroundColor(Color.Blue);
            ButtonOpcionVol.SetBackgroundColor(Color.Gray);
            switchMiles.Checked = true;
        }

        private void ButtonOpcionVol_Click(object sender, EventArgs e)
        {
            tipoPreset = "V";
            ButtonOpcionVol.SetBackgroundColor(Color.Blue);
            ButtonOpcionDin.SetBackgroundColor(Color.Gray);
            switchMiles.Checked = false;
        }

        /// <summary>
        /// Writes every selection into the preferences, then hands off to the authorization screen.
        /// </summary>
        private void ButtonPresetVR_Click(object sender, EventArgs e)
        {
            if (posicionSeleccionada == false)
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, "Seleccione una posicion", ToastLength.Long).Show();
                });
                return;
            }

            // Rebuilt from its components to keep whole seconds only.
            var fechaActualP = new DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, System.DateTime.Now.Day, System.DateTime.Now.Hour, System.DateTime.Now.Minute, System.DateTime.Now.Second);
            vgPreferencias.setFechaProgramacion(fechaActualP, false);

            // Tipo de transaccion  EFEC
            vgPreferencias.setTipoTransaccion("EFEC");

            // Forma de pago  EFECT
            vgPreferencias.setFormaPago("EFECT");

            // Dto de posicion
            vgPreferencias.setDispensadorPosicion(vlPosicionSeleccionada.idDispensador,
                Convert.ToInt32(vlPosicionSeleccionada.idPosicion),
                Convert.ToInt32(posicionLocal));

            // An empty amount is saved as 9,990,000 with type "F"; otherwise the typed amount is
            // saved with the current preset type.
            if (EditTextValorDineroVR.Text == "")
            {
                vgPreferencias.setValorProgramado(9990000);
                vgPreferencias.setTipoProgramacion("F");
            }
            else
            {
                // The text holds "," group separators from the formatter, so it is parsed with the
                // same invariant culture that wrote it.
                vgPreferencias.setValorProgramado(float.Parse(EditTextValorDineroVR.Text, CultureInfo.InvariantCulture));
                vgPreferencias.setTipoProgramacion(tipoPreset);
            }

            // Grado y precio
            String vlCadenaConexion = this.Resources.GetString(Resource.String.conexion);
            EstacionBL vlObjEstacionBL = new EstacionBL(vlCadenaConexion);
            // The chosen grade is fetched again by id, and its price and `horaFelizJson` come from
            // that fresh record.
            Grado vlNombreGrado = vlObjEstacionBL.traerGrado(vlGrados[gradoLocal].idGrado);
            vgPreferencias.setGradoPrecio(vlNombreGrado.idGrado, vlNombreGrado.numeroGradoLocal,
                float.Parse(vlNombreGrado.precio.ToString()), vlNombreGrado.horaFelizJson, true);

            StartActivity(typeof(SolicitaAutorizacionActivity));
            // Finishing removes this screen, so back from the next screen does not return here.
            this.Finish();
        }

        /// <summary>
        /// Labels up to four buttons in list order; the `default` branch ignores grades past the
        /// fourth. `gradoLocal` is reset to 0 only when at least one grade exists.
        /// </summary>
        public void cargarGrados()
        {
            OcultarBotonesGrado();

            String vlCadenaConexion = this.Resources.GetString(Resource.String.conexion);
            EstacionBL vlObjEstacionBL = new EstacionBL(vlCadenaConexion);

            vlGrados = vlObjEstacionBL.traerGradosPosicion(vlPosicionSeleccionada.idPosicion);
            for (int i = 0; i < vlGrados.Count; i++)
            {
                string nombreProducto = vlGrados[i].familiaProducto;
                var nombreCortoProducto = TruncarNombreProducto(nombreProducto);
                switch (i)
                {
                    case 0:
                        ButtonOpcionGrado1.Text = nombreCortoProducto;
                        ButtonOpcionGrado1.Visibility = ViewStates.Visible;
                        gradoLocal = 0;
                        break;
                    case 1:
                        ButtonOpcionGrado2.Text = nombreCortoProducto;
                        ButtonOpcionGrado2.Visibility = ViewStates.Visible;
                        break;
                    case 2:
                        ButtonOpcionGrado3.Text = nombreCortoProducto;
                        ButtonOpcionGrado3.Visibility = ViewStates.Visible;
                        break;
                    case 3:
                        ButtonOpcionGrado4.Text = nombreCortoProducto;
                        ButtonOpcionGrado4.Visibility = ViewStates.Visible;
                        break;
                    default:
                        break;
                }
            }

        }

        /// <summary>
        /// Always returns exactly seven characters, because the loop runs for i = 0 through 6.
        /// Longer names are cut and shorter ones are padded with spaces, so "GASOLINA" gives
        /// "GASOLIN" and "ACPM" gives "ACPM" plus three spaces.
        /// </summary>
        private string TruncarNombreProducto(string label)
        {
            var resultado = "";
            
            var limite = 6;

            for (int i = 0; i <= limite; i++)
            {
                if (i > label.Length - 1)
                {
                    if (i <= limite)
                    {
                        resultado = resultado + " ";
                    }
                }
                else
                {
                    resultado = resultado + label[i].ToString();
                }
            }

            return resultado;

        }

        /// <summary>
        /// Reads the chosen item's text. The placeholder clears the selection flag and shows a
        /// toast. A numeric entry loads that position and its grades, sets the flag, and highlights
        /// the first grade button to match `gradoLocal` 0.
        /// </summary>
        private void SpinnerPosicionC_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            Spinner spinner = (Spinner)sender;
            string toast = "";
            string id_posicion_ini = string.Format("{0}", spinner.GetItemAtPosition(e.Position));

            if (id_posicion_ini == "Seleccione...")
            {
                toast = "Seleccione una posicion";
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, toast, ToastLength.Short).Show();
                });
                posicionSeleccionada = false;
                return;
            }

            String vlCadenaConexion = this.Resources.GetString(Resource.String.conexion);
            EstacionBL vlObjEstacionBL = new EstacionBL(vlCadenaConexion);

            // The same parsed number is used for the lookup and stored in `posicionLocal`.
            vlPosicionSeleccionada = vlObjEstacionBL.traerPosicionLocal(Int32.Parse(id_posicion_ini));
            posicionLocal = Int32.Parse(id_posicion_ini);
            cargarGrados();
            posicionSeleccionada = true;
            ButtonOpcionGrado1.SetBackgroundColor(Color.Blue);
            ButtonOpcionGrado2.SetBackgroundColor(Color.Gray);
            ButtonOpcionGrado3.SetBackgroundColor(Color.Gray);
            ButtonOpcionGrado4.SetBackgroundColor(Color.Gray);

        }

        /// <summary>
        /// Home opens `MenuHomeActivity` and finishes this screen before the base handler still
        /// runs.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Android.Resource.Id.Home)
            {
                var intent = new Intent(this, typeof(MenuHomeActivity));
                this.StartActivity(intent);
                this.Finish();
            }
            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// Back is replaced by explicit navigation to `MenuHomeActivity`, and the base method is
        /// not called.
        /// </summary>
        public override void OnBackPressed()
        {
            var intent = new Intent(this, typeof(MenuHomeActivity));
            this.StartActivity(intent);
            this.Finish();
        }

        public override void OnWindowFocusChanged(bool hasFocus)
        {

            base.OnWindowFocusChanged(hasFocus);

            // On losing focus it broadcasts the system close-dialogs action, so shades or dialogs
            // opened over the screen are dismissed.
            if (!hasFocus)
            {
                Intent closeDialog = new Intent("android.intent.action.CLOSE_SYSTEM_DIALOGS");
                SendBroadcast(closeDialog);
            }
        }

        public override bool DispatchKeyEvent(KeyEvent e)
        {
            // Returning true consumes the volume keys; all other keys dispatch normally.
            if (_blockedKeys.Contains(e.KeyCode))
            {
                return true;
            }

            return base.DispatchKeyEvent(e);
        }

    } //Fin clase
}  //Fin namespace
