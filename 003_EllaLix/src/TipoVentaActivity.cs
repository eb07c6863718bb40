/*
 * Shows only the sale-type buttons the session allows and records the choice in SessionPreferences
 * before opening the position screen. Visibility is decided once in BindData: cash only for a SKY
 * controller, Quadator loyalty only for other controllers with FIDTE active, and credit whenever
 * GEREN is active. The credit button opens a list of identification media read from the session,
 * and each label maps to its own transaction code. BindData also resets the cash-payment and
 * basket-credit flags on every entry, and back or up always returns to the home menu.
 */
using System;
using System.Collections.Generic;
using System.Linq;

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
using Android.Support.V7.Widget;
using EllaLix.Resources.Control;

namespace EllaLix
{
    /// <summary>
    /// Step 1 of the fuel sale: choose cash, credit by identification medium, or Quadator loyalty.
    /// Each of these stores a transaction type and then opens the next step.
    /// </summary>
    [Activity(Label = "TipoVentaActivity", ScreenOrientation = Android.Content.PM.ScreenOrientation.SensorPortrait)]
    public class TipoVentaActivity : AppCompatActivity
    {
        Button ButtonEfectivo;
        Button ButtonCredito;
        Button ButtonFidelizarQuadator;
        Android.Support.V7.Widget.Toolbar Toolbar;

        //FIDELIZACION QUADATOR
        readonly IList<Keycode> _blockedKeys = new List<Keycode>() { Keycode.VolumeDown, Keycode.VolumeUp };
        /// <summary>
        /// Session store that is read for the controller and active modules, and written with the
        /// transaction type by every choice.
        /// </summary>
        SessionPreferences vgPreferencias;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_tipoventa);
            FindViews();
            HandleEvents();
            BindData();
        }

        private void BindData()
        {
            vgPreferencias = new SessionPreferences(this);
            SetSupportActionBar(Toolbar);
            //Paso 1 de 5

            SupportActionBar.Title = "Venta Combustible Paso 1 de 5";
            SupportActionBar.Subtitle = "Tipo Venta";
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetHomeButtonEnabled(true);
            // This flag and the basket-credit flag below are both reset to false each time step 1
            // opens, before any choice is made.
            vgPreferencias.setventaPagoEfectivo(false);
            // Needs vgPreferencias, created above, to decide which buttons show.
            validarModulosActivos();

            //INICIALIZA EN FALSE ELE EL SI SE NECESITA VALIDACION DE CEDULA EN COMBUSTIBLE Y CANASTILLA.
            vgPreferencias.setcreditoCanastilla(false);
        }

        private void validarModulosActivos()
        {
            //OCULTAR BOTONES.
            ButtonEfectivo.Visibility = ViewStates.Gone;
            ButtonFidelizarQuadator.Visibility = ViewStates.Gone;
            ButtonCredito.Visibility = ViewStates.Gone;

            //SI LA VENTA ES POR SKY
            if (vgPreferencias.idControladorEDS == "SKY")
            {
                // A SKY controller gets cash and, if GEREN is active, credit; the loyalty button
                // stays hidden even when FIDTE is active.
                ButtonEfectivo.Visibility = ViewStates.Visible;
            }
            else
            {
                //POSICIONES POR POS
                //VALIDAR SI EXISTE FIDELIZACION QUADATOR
                if (vgPreferencias.modulosActivos.Contains("FIDTE"))
                    ButtonFidelizarQuadator.Visibility = ViewStates.Visible;
            }

            // Credit depends only on GEREN, whatever the controller; a non-SKY session with
            // neither FIDTE nor GEREN shows no buttons at all.
            if (vgPreferencias.modulosActivos.Contains("GEREN"))
                ButtonCredito.Visibility = ViewStates.Visible;
        }

        private void FindViews()
        {
            ButtonEfectivo = FindViewById<Button>(Resource.Id.Button_FormaPagoEfectivo);
            ButtonCredito = FindViewById<Button>(Resource.Id.Button_FormaPagoCredito);
            ButtonFidelizarQuadator = FindViewById<Button>(Resource.Id.Button_FidelizarQuadator);
            Toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
        }

        private void HandleEvents()
        {
            ButtonEfectivo.Click += ButtonTipoVentaEfectivo_Click;
            ButtonCredito.Click += ButtonTipoVentaCredito_Click;
            ButtonFidelizarQuadator.Click += ButtonFidelizarQuadator_Click;
        }

        private void ButtonFidelizarQuadator_Click(object sender, EventArgs e)
        {
            // Records the same EFEC code as cash; the IdModuloSKY extra set to FIDTE is the only
            // difference from ButtonTipoVentaEfectivo_Click.
            vgPreferencias.setTipoTransaccion("EFEC");
            var localIntent = new Intent(this, typeof(PosicionV2Activity));
            //ENVIAR UN PARAMETRO
            localIntent.PutExtra("IdModuloSKY", "FIDTE");
            this.StartActivity(localIntent);
            this.Finish();
        }

        private void ButtonTipoVentaCredito_Click(object sender, EventArgs e)
        {
            string[] color_options = new string[] { };
            // Media labels are separated by ";;" with empty entries dropped, e.g.
            // "Chip;;;;TAG;;Placa" gives Chip, TAG and Placa; an empty list falls back to Chip and
            // TAG.
            string[] ids = vgPreferencias.identificadores.Split(new string[] { ";;" }, StringSplitOptions.RemoveEmptyEntries);
            if (ids.Length > 0)
            {
                // Copies the labels one by one into the dialog's item array.
                color_options = new string[ids.Length];
                for (int i = 0; i < ids.Length; i++)
                {
                    color_options[i] = ids[i];
                }
            }
            else
            {
                color_options = new string[2];
                color_options[0] = "Chip";
                color_options[1] = "TAG";
            }


            Android.App.AlertDialog.Builder builder;
            builder = new Android.App.AlertDialog.Builder(this);
            builder.SetTitle("Seleccione un medio de identificación");
            builder.SetNegativeButton("Cancel", CancelClicked);
            // Labels are matched exactly and case-sensitively, each to a transaction code: Chip to
            // IBUT, Placa to PLACA, Documento to CEDUL, Tarjeta ME and BANDA both to BANDA, with
            // TAG and RF-ID kept as they are. A label matching none only closes the list and
            // leaves this screen open.
            builder.SetItems(color_options, (o, ex) =>
            {
                if (color_options[ex.Which] == "Chip")
                {
                    vgPreferencias.setTipoTransaccion("IBUT");
                    var localIntent = new Intent(this, typeof(PosicionV2Activity));
                    this.StartActivity(localIntent);
                    this.Finish();
                }
                else if (color_options[ex.Which] == "Placa")
                {
                    vgPreferencias.setTipoTransaccion("PLACA");
                    var localIntent = new Intent(this, typeof(PosicionV2Activity));
                    this.StartActivity(localIntent);
                    this.Finish();
                }
                else if (color_options[ex.Which] == "Documento")
                {
                    vgPreferencias.setTipoTransaccion("CEDUL");
                    var localIntent = new Intent(this, typeof(PosicionV2Activity));
                    this.StartActivity(localIntent);
                    this.Finish();
                }
                else if (color_options[ex.Which] == "Tarjeta ME")
                {
                    vgPreferencias.setTipoTransaccion("BANDA");
                    var localIntent = new Intent(this, typeof(PosicionV2Activity));
                    this.StartActivity(localIntent);
                    this.Finish();
                }
                else if (color_options[ex.Which] == "BANDA")
                {
                    vgPreferencias.setTipoTransaccion("BANDA");
                    var localIntent = new Intent(this, typeof(PosicionV2Activity));
                    this.StartActivity(localIntent);
                    this.Finish();
                }
                else if (color_options[ex.Which] == "Consulta Saldo ME")
                {
                    // The balance query is the only medium that opens SolicitaSaldoActivity
                    // instead of the position screen.
                    vgPreferencias.setTipoTransaccion("SALME");
                    var localIntent = new Intent(this, typeof(SolicitaSaldoActivity));
                    this.StartActivity(localIntent);
                    this.Finish();
                }
                else if (color_options[ex.Which] == "TAG")
                {
                    vgPreferencias.setTipoTransaccion("TAG");
                    var localIntent = new Intent(this, typeof(PosicionV2Activity));
                    this.StartActivity(localIntent);
                    this.Finish();
                }
				else if (color_options[ex.Which] == "RF-ID")
                {
                    vgPreferencias.setTipoTransaccion("RF-ID");
                    var localIntent = new Intent(this, typeof(PosicionV2Activity));
                    this.StartActivity(localIntent);
                    this.Finish();
                }
            });
            builder.Create();
            builder.Show();
        }

        /// <summary>
        /// Closes the list without recording a transaction type.
        /// </summary>
        private void CancelClicked(object sender, DialogClickEventArgs e)
        {
            ((Dialog)sender).Dismiss();
        }
        private void ButtonTipoVentaEfectivo_Click(object sender, EventArgs e)
        {
            // Cash records EFEC and opens the position screen with no extra.
            vgPreferencias.setTipoTransaccion("EFEC");
            var localIntent = new Intent(this, typeof(PosicionV2Activity));
            this.StartActivity(localIntent);
            this.Finish();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // The up button leaves for the home menu just as back does, without storing a sale
            // type.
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
            // Back skips the base handler, so it never simply closes the screen; it always opens
            // the home menu.
            var localIntent = new Intent(this, typeof(MenuHomeActivity));
            this.StartActivity(localIntent);
            this.Finish();
        }

        public override void OnWindowFocusChanged(bool hasFocus)
        {
            base.OnWindowFocusChanged(hasFocus);

            // Losing window focus broadcasts ACTION_CLOSE_SYSTEM_DIALOGS so that open system
            // dialogs are closed.
            if (!hasFocus)
            {
                Intent closeDialog = new Intent(Intent.ActionCloseSystemDialogs);
                SendBroadcast(closeDialog);
            }
        }

        /*VALIDACION TECLAS BLOQUEADAS*/
        public override bool DispatchKeyEvent(KeyEvent e)
        {

            // Blocked volume keys are reported as handled and never reach the system.
            if (_blockedKeys.Contains(e.KeyCode))
            {
                return true;
            }

            return base.DispatchKeyEvent(e);
        }
    }
}
