/*
 * Screen for entering a mobile top-up: a phone number, an operator from a spinner, an amount and a
 * key. OnCreate finds the views, attaches handlers, fills the preset amounts and loads the
 * operator list, in that order. The seven preset buttons copy amounts from opcionesDinero into the
 * amount field. Aceptar checks the fields, adds session values from SessionPreferences and passes
 * a DatosRecarga to RealizarRecarga. Cancel, the toolbar Home button and Back each open
 * MenuHomeActivity and finish this activity, which also swallows volume keys and broadcasts a
 * close-system-dialogs intent when its window loses focus.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.App;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using EllaLix.Resources.Control;
using System;
using System.Collections.Generic;
using System.Linq;

namespace EllaLix
{
    [Activity(ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, Label = "ObdaRixActivity" , Icon = "@drawable/icon")]
    public class ObdaRixActivity : AppCompatActivity
    {
        #region attributes
        private EditText EditTextNumeroRecarga;
        private EditText EditTextValorDinero;
        private EditText EditTextClave;
        private Spinner SpinnerOperador;
        private Button ButtonOpcionDinero1;
        private Button ButtonOpcionDinero2;
        private Button ButtonOpcionDinero3;
        private Button ButtonOpcionDinero4;
        private Button ButtonOpcionDinero5;
        private Button ButtonOpcionDinero6;
        private Button ButtonOpcionDinero7;
        private Android.Support.V7.Widget.Toolbar Toolbar;
        private Button ButtonAceptar;
        private Button ButtonCancelar;
        /// <summary>
        /// Raw preset amounts as digit-only strings. Index 0 to 6 belongs to ButtonOpcionDinero1 to
        /// 7, both for the button label and for the text copied on click.
        /// </summary>
        private List<string> opcionesDinero;
        /// <summary>
        /// Created in BindData and read only by ButtonAceptar_Click, which takes station,
        /// attendant, shift and shift start from it.
        /// </summary>
        private SessionPreferences vgPreferencias;
        /// <summary>
        /// Keys that DispatchKeyEvent consumes before normal handling.
        /// </summary>
        private readonly IList<Keycode> _blockedKeys = new[] { Keycode.VolumeDown, Keycode.VolumeUp };
        #endregion

        #region Events
        protected override void OnCreate(Bundle savedInstanceState)
        {
            // FindViews must run before HandleEvents, BindData and CargarOperadores, because those
            // read the view fields and would hit null references otherwise.
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.ObdaRixActivity);

            FindViews();
            HandleEvents();
            BindData();
            CargarOperadores();
        }

        private void CargarOperadores()
        {
            List<string> lstOperadores = new List<string>();

            // The prompt sits at position 0, so real operators start at index 1.
            // ButtonAceptar_Click sends this position as codigoProveedor; picking the third entry
            // sends "2".
            lstOperadores.Add("Seleccione Operador...");
            lstOperadores.Add("Claro");
            lstOperadores.Add("Movistar");
            lstOperadores.Add("Tigo");
            lstOperadores.Add("ETB");


            // Collapsed items use the app's own aligned layout, while open dropdown rows use the
            // platform's simple dropdown layout.
            ArrayAdapter<string> adaptadorOperadores = new ArrayAdapter<string>(this, Resource.Layout.spinner_item_alineacion, lstOperadores);
            adaptadorOperadores.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
            SpinnerOperador.Adapter = adaptadorOperadores;
        }

        private void FindViews()
        {
            EditTextNumeroRecarga = FindViewById<EditText>(Resource.Id.EditTextNumeroRecarga);

            SpinnerOperador = FindViewById<Spinner>(Resource.Id.SpinnerOperador);

            EditTextValorDinero = FindViewById<EditText>(Resource.Id.EditTextValorDinero);

            EditTextClave = FindViewById<EditText>(Resource.Id.EditTextClave);

            ButtonOpcionDinero1 = FindViewById<Button>(Resource.Id.ButtonOpcionDinero1);
            ButtonOpcionDinero2 = FindViewById<Button>(Resource.Id.ButtonOpcionDinero2);
            ButtonOpcionDinero3 = FindViewById<Button>(Resource.Id.ButtonOpcionDinero3);
            ButtonOpcionDinero4 = FindViewById<Button>(Resource.Id.ButtonOpcionDinero4);
            ButtonOpcionDinero5 = FindViewById<Button>(Resource.Id.ButtonOpcionDinero5);
            ButtonOpcionDinero6 = FindViewById<Button>(Resource.Id.ButtonOpcionDinero6);
            ButtonOpcionDinero7 = FindViewById<Button>(Resource.Id.ButtonOpcionDinero7);

            Toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);

            ButtonAceptar = FindViewById<Button>(Resource.Id.ButtonAceptar);

            ButtonCancelar = FindViewById<Button>(Resource.Id.ButtonCancelar);

        }

        private void HandleEvents()
        {
            ButtonOpcionDinero1.Click += ButtonOpcionDinero1_Click;

            ButtonOpcionDinero2.Click += ButtonOpcionDinero2_Click;

            ButtonOpcionDinero3.Click += ButtonOpcionDinero3_Click;

            ButtonOpcionDinero4.Click += ButtonOpcionDinero4_Click;

            ButtonOpcionDinero5.Click += ButtonOpcionDinero5_Click;

            ButtonOpcionDinero6.Click += ButtonOpcionDinero6_Click;

            ButtonOpcionDinero7.Click += ButtonOpcionDinero7_Click;

            ButtonAceptar.Click += ButtonAceptar_Click;

            ButtonCancelar.Click += ButtonCancelar_Click;
        }

        private void BindData()
        {
            vgPreferencias = new SessionPreferences(this);

            // SupportActionBar is only available after the toolbar is installed here, so the title
            // and Home settings must follow this call.
            SetSupportActionBar(Toolbar);

            SupportActionBar.Title = "Venta Punto Red";
            SupportActionBar.Subtitle = "Recarga linea celular";

            // Shows the Up arrow. Its tap arrives in OnOptionsItemSelected as
            // Android.Resource.Id.Home.
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetHomeButtonEnabled(true);

            opcionesDinero = new List<string>();

            opcionesDinero.Add("1000");
            opcionesDinero.Add("2000");
            opcionesDinero.Add("5000");
            opcionesDinero.Add("10000");
            opcionesDinero.Add("15000");
            opcionesDinero.Add("20000");
            opcionesDinero.Add("50000");


            // N0 with invariant culture adds comma grouping and no decimals, so "15000" is shown
            // as "15,000". The list keeps the unformatted value for the field.
            ButtonOpcionDinero1.Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:N0}", float.Parse(opcionesDinero[0]));
            ButtonOpcionDinero2.Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:N0}", float.Parse(opcionesDinero[1]));
            ButtonOpcionDinero3.Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:N0}", float.Parse(opcionesDinero[2]));
            ButtonOpcionDinero4.Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:N0}", float.Parse(opcionesDinero[3]));
            ButtonOpcionDinero5.Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:N0}", float.Parse(opcionesDinero[4]));
            ButtonOpcionDinero6.Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:N0}", float.Parse(opcionesDinero[5]));
            ButtonOpcionDinero7.Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:N0}", float.Parse(opcionesDinero[6]));
            
        }

        private void ButtonAceptar_Click(object sender, EventArgs e)
        {
            int vlValorRecarga;
            // Only an exactly empty number is rejected here. Whitespace or a partial number passes
            // this check.
            if (EditTextNumeroRecarga.Text == "")
            {
                Toast.MakeText(this, "Ingrese el número de celular", ToastLength.Short).Show();
                return;
            }
            // The amount must parse as a plain int. Preset clicks write digit-only text like
            // "2000", which parses. Typed text such as "2,000", a blank field or letters shows the
            // toast instead.
            if (!int.TryParse(EditTextValorDinero.Text, out vlValorRecarga))
            {
                Toast.MakeText(this, "Ingrese el valor de la recarga", ToastLength.Short).Show();
                return;
            }

            // fechaInicioTurno must be stored as "yyyy-MM-dd HH:mm:ss", or ParseExact throws a
            // FormatException. codigoProveedor is the spinner index and proveedor is the shown
            // label. The service URL comes from a string resource.
            new RealizarRecarga(this).Execute(new DatosRecarga { idEstacion = vgPreferencias.idEstacion, idIslero = vgPreferencias.idIslero, idCorte = vgPreferencias.idTurnoLocal,
                fechaInicioTurno = DateTime.ParseExact(vgPreferencias.fechaInicioTurno, "yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture), fechaRecarga = DateTime.Now,
                numeroRecarga = EditTextNumeroRecarga.Text, valorRecarga = vlValorRecarga, codigoProveedor = SpinnerOperador.SelectedItemPosition.ToString(),
                proveedor = SpinnerOperador.SelectedItem.ToString(), clave = EditTextClave.Text, url = Resources.GetString(Resource.String.SERVICIO_OBDARIX) });
        }

        private void ButtonCancelar_Click(object sender, EventArgs e)
        {

            // Cancel does the same as Back and Home: it starts the menu and calls Finish, so this
            // screen does not stay on the back stack.
            Intent intent = new Intent(this, typeof(MenuHomeActivity));
            StartActivity(intent);
            Finish();
        }

        private void ButtonOpcionDinero1_Click(object sender, EventArgs e)
        {
            // Writes the unformatted string, not the comma-formatted button label, so the
            // int.TryParse check in ButtonAceptar_Click succeeds.
            EditTextValorDinero.Text = opcionesDinero[0];
        }

        private void ButtonOpcionDinero2_Click(object sender, EventArgs e)
        {
            EditTextValorDinero.Text = opcionesDinero[1];
        }

        private void ButtonOpcionDinero3_Click(object sender, EventArgs e)
        {
            EditTextValorDinero.Text = opcionesDinero[2];
        }

        private void ButtonOpcionDinero4_Click(object sender, EventArgs e)
        {
            EditTextValorDinero.Text = opcionesDinero[3];
        }

        private void ButtonOpcionDinero5_Click(object sender, EventArgs e)
        {
            EditTextValorDinero.Text = opcionesDinero[4];
        }

        private void ButtonOpcionDinero6_Click(object sender, EventArgs e)
        {
            EditTextValorDinero.Text = opcionesDinero[5];
        }

        private void ButtonOpcionDinero7_Click(object sender, EventArgs e)
        {
            EditTextValorDinero.Text = opcionesDinero[6];
        }



        #endregion

        #region Control

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // Only the Up arrow leads home. Any other item, and the Up arrow too, still goes on to
            // the base handler.
            if (item.ItemId == Android.Resource.Id.Home)
            {
                Intent intent = new Intent(this, typeof(MenuHomeActivity));
                StartActivity(intent);
                Finish();
            }
            return base.OnOptionsItemSelected(item);
        }

        public override void OnBackPressed()
        {
            // Replaces the default back behaviour, which would just finish. It always opens
            // MenuHomeActivity first.
            Intent intent = new Intent(this, typeof(MenuHomeActivity));
            StartActivity(intent);
            Finish();
        }

        public override void OnWindowFocusChanged(bool hasFocus)
        {
            base.OnWindowFocusChanged(hasFocus);
            // Focus is lost when something covers the window, such as a system panel or dialog.
            // The broadcast asks the system to close its dialogs, and it is sent on each loss of
            // focus.
            if (!hasFocus)
            {
                Intent closeDialog = new Intent("android.intent.action.CLOSE_SYSTEM_DIALOGS");
                SendBroadcast(closeDialog);
            }
        }

        public override bool DispatchKeyEvent(KeyEvent e)
        {
            // Returning true marks the event as handled. Both press and release of the volume keys
            // are dropped, so the base class and the system volume control never get them. All
            // other keys pass through unchanged.
            if (_blockedKeys.Contains(e.KeyCode))
            {
                return true;
            }
            else
            {
                return base.DispatchKeyEvent(e);
            }
        }
        #endregion

    }
}
