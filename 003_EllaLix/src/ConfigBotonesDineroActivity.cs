/*
 * Lets the user set the amounts for three money buttons and saves them through
 * EstacionBL.guardarBotonesDinero. Each EditText reformats itself as the user types, adding
 * thousands separators. The OK handler requires all three fields to be non-empty before saving. A
 * successful save shows a toast and leaves through OnBackPressed to the home menu; a failed save
 * keeps the screen open with an error toast.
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
using System.Collections.Generic;
using EllaLix.Resources.Control;
using Android.Views.InputMethods;
using Android.Graphics;
using Android.Content.Res;
using System.Globalization;
using Java.Text;
using Android.Telephony;
using Android.Telephony.Gsm;
using Java.Lang;
using Android.Text;
using Android.Text.Method;
using Android.Text.Style;
using Android.Graphics.Drawables;

namespace EllaLix
{
    [Activity(Label = "ConfigBotonesDineroActivity")]
    public class ConfigBotonesDineroActivity : AppCompatActivity
    {   
        Button ButtonOKConfDin; 
        EditText EditTextConfigDinero1, EditTextConfigDinero2, EditTextConfigDinero3;

        /// <summary>
        /// Looked up in BindData rather than FindViews.
        /// </summary>
        private Android.Support.V7.Widget.Toolbar Toolbar;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.ConfigBotonesDinero);

            FindViews();
            HandleEvents();
            BindData();
        }

        private void FindViews()
        {
            ButtonOKConfDin = FindViewById<Button>(Resource.Id.ButtonOK);
            EditTextConfigDinero1 = FindViewById<EditText>(Resource.Id.EditTextConfigDinero1);
            EditTextConfigDinero2 = FindViewById<EditText>(Resource.Id.EditTextConfigDinero2);
            EditTextConfigDinero3 = FindViewById<EditText>(Resource.Id.EditTextConfigDinero3);
        }

        private void HandleEvents()
        {
            ButtonOKConfDin.Click += ButtonOKConfDin_Click;
            EditTextConfigDinero1.AfterTextChanged += EditTextConfigDinero1_AfterTextChanged;
            EditTextConfigDinero2.AfterTextChanged += EditTextConfigDinero2_AfterTextChanged;
            EditTextConfigDinero3.AfterTextChanged += EditTextConfigDinero3_AfterTextChanged;
        }

        private void BindData()
        {
            Toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);

            SetSupportActionBar(Toolbar);
            SupportActionBar.Title = "Config. Botones Dinero";
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetHomeButtonEnabled(true);
        }

        private void ButtonOKConfDin_Click(object sender, EventArgs e)
        {
            // This is only an emptiness check. The texts go to guardarBotonesDinero exactly as
            // displayed, separators included, for example "12,345".
            if (EditTextConfigDinero1.Text == "" || EditTextConfigDinero2.Text == "" || EditTextConfigDinero3.Text == "")
            {

                // The click handler already runs on the UI thread, so RunOnUiThread runs the toast
                // at once.
                this.RunOnUiThread(() => Toast.MakeText(this, "Debe ingresar valores para los tres botones", ToastLength.Long).Show());
                return;
            }

            string vlTipoestacion = Resources.GetString(Resource.String.global_tipo_estacion);
            EstacionBL objEstacionBL = new EstacionBL(vlTipoestacion);

            bool vlRetorno = objEstacionBL.guardarBotonesDinero(EditTextConfigDinero1.Text, EditTextConfigDinero2.Text, EditTextConfigDinero3.Text);
            if (vlRetorno)
            {
                this.RunOnUiThread(() => Toast.MakeText(this, "Valores almacenados", ToastLength.Long).Show());
                // OnBackPressed is overridden below to open MenuHomeActivity and finish, so a
                // successful save also leaves this screen.
                OnBackPressed();
            }
            else
            {
                this.RunOnUiThread(() => Toast.MakeText(this, "No fue posible guardar los valores", ToastLength.Long).Show());
            }
        }

        /// <summary>
        /// Strips the commas from earlier formatting, parses the number with the invariant culture
        /// and writes it back with N0, which adds a comma every three digits and drops decimals.
        /// Example: typing 5 after "1,234" gives "1,2345", which becomes "12345" and then "12,345".
        /// A lone "." becomes "0.", which parses as zero and shows "0".
        /// </summary>
        private void EditTextConfigDinero1_AfterTextChanged(object sender, Android.Text.AfterTextChangedEventArgs e)
        {
            string vlCampo = e.Editable.ToString();
            vlCampo = vlCampo.Replace(",", "");

            if (vlCampo == ".")
                vlCampo = "0.";

            string resultado = "";
            // Empty text stays empty, so the field can be cleared.
            if (vlCampo != "")
                resultado = string.Format(CultureInfo.InvariantCulture, "{0:N0}", float.Parse(vlCampo, CultureInfo.InvariantCulture));

            // Setting Text raises AfterTextChanged again; unsubscribing around the write keeps the
            // handler from calling itself.
            EditTextConfigDinero1.AfterTextChanged -= this.EditTextConfigDinero1_AfterTextChanged;
            EditTextConfigDinero1.Text = resultado;
            // Puts the cursor after the last digit so typing continues at the end of the
            // reformatted text.
            EditTextConfigDinero1.SetSelection(resultado.Length);
            EditTextConfigDinero1.AfterTextChanged += this.EditTextConfigDinero1_AfterTextChanged;
        }

        /// <summary>
        /// Same formatting as EditTextConfigDinero1_AfterTextChanged, applied to the second field.
        /// </summary>
        private void EditTextConfigDinero2_AfterTextChanged(object sender, Android.Text.AfterTextChangedEventArgs e)
        {
            string vlCampo = e.Editable.ToString();
            vlCampo = vlCampo.Replace(",", "");

            if (vlCampo == ".")
                vlCampo = "0.";

            string resultado = "";
            if (vlCampo != "")
                resultado = string.Format(CultureInfo.InvariantCulture, "{0:N0}", float.Parse(vlCampo, CultureInfo.InvariantCulture));

            EditTextConfigDinero2.AfterTextChanged -= this.EditTextConfigDinero2_AfterTextChanged;
            EditTextConfigDinero2.Text = resultado;
            EditTextConfigDinero2.SetSelection(resultado.Length);
            EditTextConfigDinero2.AfterTextChanged += this.EditTextConfigDinero2_AfterTextChanged;
        }

        /// <summary>
        /// Same formatting as EditTextConfigDinero1_AfterTextChanged, applied to the third field.
        /// </summary>
        private void EditTextConfigDinero3_AfterTextChanged(object sender, Android.Text.AfterTextChangedEventArgs e)
        {
            string vlCampo = e.Editable.ToString();
            vlCampo = vlCampo.Replace(",", "");

            if (vlCampo == ".")
                vlCampo = "0.";

            string resultado = "";
            if (vlCampo != "")
                resultado = string.Format(CultureInfo.InvariantCulture, "{0:N0}", float.Parse(vlCampo, CultureInfo.InvariantCulture));

            EditTextConfigDinero3.AfterTextChanged -= this.EditTextConfigDinero3_AfterTextChanged;
            EditTextConfigDinero3.Text = resultado;
            EditTextConfigDinero3.SetSelection(resultado.Length);
            EditTextConfigDinero3.AfterTextChanged += this.EditTextConfigDinero3_AfterTextChanged;
        }

        public override bool OnOptionsItemSelected(Android.Views.IMenuItem item)
        {  
            // After starting the home menu and finishing, this still falls through to base and
            // returns its result.
            if (item.ItemId == Android.Resource.Id.Home)
            {
                Intent localIntent = new Intent(this, typeof(MenuHomeActivity));

                StartActivity(localIntent);
                Finish();
            }

            return base.OnOptionsItemSelected(item);
        }

        public override void OnBackPressed()
        {   
            // Opens the home menu without calling base; ButtonOKConfDin_Click reuses this to leave
            // after a save.
            Intent localIntent = new Intent(this, typeof(MenuHomeActivity));

            StartActivity(localIntent);
            Finish();
        }

        public override void OnWindowFocusChanged(bool hasFocus)
        {
            base.OnWindowFocusChanged(hasFocus);

            // Losing focus broadcasts ActionCloseSystemDialogs so system dialogs such as the
            // notification shade close.
            if (!hasFocus)
            {
                Intent closeDialog = new Intent(Intent.ActionCloseSystemDialogs);
                SendBroadcast(closeDialog);
            }
        }

        /// <summary>
        /// Volume keys that DispatchKeyEvent consumes.
        /// </summary>
        readonly IList<Keycode> _blockedKeys = new[] { Keycode.VolumeUp, Keycode.VolumeDown };
        public override bool DispatchKeyEvent(KeyEvent e)
        {
            // Returning true consumes volume key events; every other key goes to base handling.
            if (_blockedKeys.Contains(e.KeyCode))
                return true;

            return base.DispatchKeyEvent(e);
        }
    }
}
