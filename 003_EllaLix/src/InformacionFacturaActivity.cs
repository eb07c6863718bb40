/*
 * Collects billing details (name, identification, address) for a point-of-sale sale and saves them
 * after the user confirms. The sale identifiers and the sale's customer come from the launching
 * Intent. OnCreate reads those extras and then runs FindViews, HandleEvents and BindData in that
 * order, because the click handlers need the views to exist first. On Aceptar, the form is
 * validated, a confirmation dialog is shown, and EstacionBL.InsertarDatosFactura stores the data
 * before the activity moves to UltimasVentasActivity. Cancel and the back key return to
 * MenuHomeActivity, while volume keys are swallowed and system dialogs are closed whenever the
 * window loses focus.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V7.App;
using Android.Text;
using Android.Views;
using Android.Widget;

using static Android.Views.View;
using Android.Text.Method;
using EllaLix.Resources.Control;
using EllaLix.Resources.Model;
using Android.Database;
using Java.Security;
using Java.Nio;
using System.Security.Cryptography;
using System.Text;
using Android.Views.InputMethods;

namespace EllaLix
{
    [Activity(Label = "InformacionFacturaActivity", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class InformacionFacturaActivity : AppCompatActivity
    {
        #region Miembros de interfaz gráfica

        private EditText textNombre;
        private EditText txtIdentificacion;
        private EditText txtDireccion;

        private Button btnAceptar;
        private Button btnCancelar;

        #endregion

        #region Miembros de datos

        /// <summary>
        /// Sale context filled in OnCreate from Intent extras; the int values become 0 when an
        /// extra is missing, and the string values may be null.
        /// </summary>
        private int IdVentaLocalPOS;
        private int factura;
        private int recibo;
        private string clientePOS;
        private string nitClientePOS;

        #region Singleton SessionPreferences
        /// <summary>
        /// Created in BindData during OnCreate, so it is set before any save runs; its idEstacion
        /// is passed to every InsertarDatosFactura call.
        /// </summary>
        SessionPreferences vgPreferencias;
        #endregion

        #region Bloquear boton del celular
        /// <summary>
        /// Keys that DispatchKeyEvent consumes, so volume presses never reach the default key
        /// handling.
        /// </summary>
        private readonly IList<Keycode> _blockedKeys = new List<Keycode>
        {
            Keycode.VolumeDown,
            Keycode.VolumeUp
        };
        #endregion

        #endregion
        #region Constructores

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.InformacionFactura);
            // Extra names must match the keys used by the activity that starts this one, otherwise
            // the defaults of 0 or null are used silently.
            IdVentaLocalPOS = Intent.GetIntExtra("IdVentaLocalPOS", 0);
            recibo = Intent.GetIntExtra("Recibo", 0);
            factura = Intent.GetIntExtra("Factura", 0);
            clientePOS = Intent.GetStringExtra("ClientePOS");
            nitClientePOS = Intent.GetStringExtra("NitClientePOS");
            // Order matters: HandleEvents attaches handlers to the buttons FindViews looks up, and
            // BindData creates the preferences the Aceptar dialog later reads.
            FindViews();
            HandleEvents();
            BindData();
        }

        private void BindData()
        {
            vgPreferencias = new SessionPreferences(this);

            // Chequear el tipo de base de datos.
            string consulta = Resources.GetString(Resource.String.Consulta);

            EstacionBL Estacion = new EstacionBL(consulta);

            // Shows the invoice number from the Intent; it reads 0 when the Factura extra was not
            // supplied.
            Toast.MakeText(this, "La factura asociada es: " + factura.ToString(), ToastLength.Long).Show();

        }

        private void FindViews()
        {
            btnAceptar = FindViewById<Button>(Resource.Id.btnAceptar);
            btnCancelar = FindViewById<Button>(Resource.Id.btnCancelar);
            textNombre = FindViewById<EditText>(Resource.Id.textNombre);
            txtIdentificacion = FindViewById<EditText>(Resource.Id.txtIdentificacion);
            txtDireccion = FindViewById<EditText>(Resource.Id.txtDireccion);
        }

        private void HandleEvents()
        {
            btnAceptar.Click += btnAceptar_Click;
            btnCancelar.Click += btnCancelar_Click;
        }

        /// <summary>
        /// Identification must be a non-empty integer; the value 0 is accepted without a name or
        /// address, and any other number needs both. Examples: "abc" gives false, "0" gives true,
        /// and "123" with an empty address gives false.
        /// </summary>
        private Boolean ValidarFormulario()
        {
            Boolean sw = false;

            if (string.IsNullOrEmpty(this.txtIdentificacion.Text))
            {
                return false;
            }
            else if (!int.TryParse(txtIdentificacion.Text, out var id))
            {
                return false;
            }

            // int.Parse cannot throw here because TryParse just succeeded on the same text.
            if (int.Parse(txtIdentificacion.Text) == 0)
            {
                return true;
            }

            if (string.IsNullOrEmpty(this.textNombre.Text))
            {
                return false;
                
            }             
            else if (string.IsNullOrEmpty(this.txtDireccion.Text))
                return false;
             

            return true;
        }

        #endregion


        #region Eventos

        private void btnAceptar_Click(object sender, EventArgs e)
        {
           
            // On invalid input, only a toast is shown and no dialog opens, so nothing is saved.
            if (!ValidarFormulario())
            {
                Toast.MakeText(this, "Verifique que la información se ingresó de manera correcta", ToastLength.Short).Show();
                return;
            }
           
            Android.App.AlertDialog.Builder dialog = new Android.App.AlertDialog.Builder(this);
            dialog.SetTitle("Actualizar Datos");
            dialog.SetMessage("Porfavor verifique los datos ingresados, desea continuar?");
            // Not cancelable, so the dialog closes only through one of its two buttons.
            dialog.SetCancelable(false);                        
            
            dialog.SetPositiveButton("Aceptar", delegate (object senderAlert, DialogClickEventArgs args)
            {                
                #region Chequear el tipo de base de datos.                
                string consulta = Resources.GetString(Resource.String.Consulta);
                EstacionBL Estacion = new EstacionBL(consulta);
                #endregion
                var confActualizada = false;
                // Identification 0 saves the customer and NIT taken from the Intent with id 0 and
                // an empty address, ignoring whatever was typed in the name and address fields.
                if (int.Parse(txtIdentificacion.Text) == 0)
                {                   
                    int id = 0;
                    confActualizada = Estacion.InsertarDatosFactura(IdVentaLocalPOS, this.clientePOS, id, "", vgPreferencias.idEstacion, recibo,nitClientePOS);
                }
                else {
                    // Typed values are used here; the identification text already passed
                    // ValidarFormulario as a non-zero integer.
                    confActualizada = Estacion.InsertarDatosFactura(IdVentaLocalPOS, this.textNombre.Text, int.Parse(txtIdentificacion.Text), this.txtDireccion.Text, vgPreferencias.idEstacion, recibo, nitClientePOS);
                }
                if (confActualizada)
                {
                    // After a successful save, opens the recent sales list and finishes this
                    // activity so Back does not return to the form.
                    new System.Threading.Thread(new System.Threading.ThreadStart(() =>
                    {
                        Intent Intent = new Intent(this, typeof(UltimasVentasActivity));
                        StartActivity(Intent);
                        Finish();
                    })).Start();
                }
                else
                {
                    // On failure, the dialog closes but the form keeps its values, so the user can
                    // press Aceptar again.
                    Toast.MakeText(this, "Ocurrió un error al actualizar los datos, intente de nuevo", ToastLength.Short).Show();
                }
            });

            // Empty handler: the dialog just closes and the entered data stays on screen.
            dialog.SetNegativeButton("Cancelar", delegate (object senderAlert, DialogClickEventArgs args)
            {
            });
            //Show the dialog
            Android.App.Dialog dialog2 = dialog.Create();
            dialog2.Show();

        }


        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Asks for confirmation before leaving; confirming discards the form without saving
            // anything.
            Android.App.AlertDialog.Builder dialog = new Android.App.AlertDialog.Builder(this);
            dialog.SetTitle("Cancelar Impresión");
            dialog.SetMessage("Desea cancelar la actualización de datos?");
            dialog.SetCancelable(false);

            dialog.SetPositiveButton("Aceptar", delegate (object senderAlert, DialogClickEventArgs args)
            {
                Intent Intent = new Intent(this, typeof(MenuHomeActivity));
                StartActivity(Intent);
                Finish();
            });

            dialog.SetNegativeButton("Cancelar", delegate (object senderAlert, DialogClickEventArgs args)
            {
                return;
            });
            //Show the dialog
            Android.App.Dialog dialog2 = dialog.Create();
            dialog2.Show();

        }

        /// <summary>
        /// Back skips the confirmation used by btnCancelar and goes straight to the main menu,
        /// finishing this activity.
        /// </summary>
        public override void OnBackPressed()
        {
            Intent Intent = new Intent(this, typeof(MenuHomeActivity));
            StartActivity(Intent);
            Finish();
        }

        public override void OnWindowFocusChanged(bool hasFocus)
        {
            base.OnWindowFocusChanged(hasFocus);

            // Loss of focus (for example when the notification shade or another system dialog
            // opens) triggers a broadcast asking the system to close those dialogs.
            if (!hasFocus)
            {
                Intent closeDialog = new Intent(Intent.ActionCloseSystemDialogs);
                SendBroadcast(closeDialog);
            }
        }

        public override bool DispatchKeyEvent(KeyEvent e)
        {
            // Returning true marks the event as handled, so blocked keys never reach
            // base.DispatchKeyEvent.
            if (_blockedKeys.Contains(e.KeyCode))
            {
                return true;
            }

            return base.DispatchKeyEvent(e);
        }
        #endregion

    }

}
