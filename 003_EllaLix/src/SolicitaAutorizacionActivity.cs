/*
 * Collects the last inputs of a fuel sale and then hands the slow work to a worker thread. For any
 * sale that is not cash, it first asks the station server for an online authorization. It then
 * builds and stores a programming from the session and the authorization reply and sends it
 * through a DispensadorBL built from the MQTT settings. SessionPreferences carries the values set
 * in the earlier steps of the sale, and this screen clears its identification data once the
 * programming is stored. The outcome text goes back to the UI thread and is shown in a dialog that
 * can't be dismissed, whose only button returns to MenuHomeActivity.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using EllaLix.Resources.Control;
using EllaLix.Resources.Model;
using EllaLix.WSEllaLix;

namespace EllaLix
{
    /// <summary>
    /// Last step of the fuel sale: builds the programming from the session, asks the server's
    /// online authorization when the sale is a credit one, stores the programming and sends it to
    /// the position's controller. What came back is shown, then the main menu opens.
    /// </summary>
    [Activity(Label = "SolicitaAutorizacionActivity", ScreenOrientation = ScreenOrientation.Portrait)]
    public class SolicitaAutorizacionActivity : AppCompatActivity
    {
        /// <summary>
        /// These keys are consumed in DispatchKeyEvent, so they never reach the default handling.
        /// </summary>
        readonly IList<Keycode> _blockedKeys = new List<Keycode>() { Keycode.VolumeDown, Keycode.VolumeUp };

        Android.Support.V7.Widget.Toolbar Toolbar;
        TextView TextViewResumen;
        TextView TextViewRespuesta;
        EditText EditTextIdentificador;
        EditText EditTextKilometraje;
        EditText EditTextClave;
        Button ButtonAutorizar;

        SessionPreferences vgPreferencias;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_solicitaautorizacion);
            // FindViews must run first, because HandleEvents and BindData use the view fields it
            // fills.
            FindViews();
            HandleEvents();
            BindData();
        }

        private void FindViews()
        {
            TextViewResumen = FindViewById<TextView>(Resource.Id.TextViewResumen);
            TextViewRespuesta = FindViewById<TextView>(Resource.Id.TextViewRespuesta);
            EditTextIdentificador = FindViewById<EditText>(Resource.Id.EditTextIdentificador);
            EditTextKilometraje = FindViewById<EditText>(Resource.Id.EditTextKilometraje);
            EditTextClave = FindViewById<EditText>(Resource.Id.EditTextClave);
            ButtonAutorizar = FindViewById<Button>(Resource.Id.ButtonAutorizar);
            Toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
        }

        private void HandleEvents()
        {
            ButtonAutorizar.Click += ButtonAutorizar_Click;
        }

        private void BindData()
        {
            vgPreferencias = new SessionPreferences(this);

            SetSupportActionBar(Toolbar);
            SupportActionBar.Title = "Venta Combustible Paso 5 de 5";
            SupportActionBar.Subtitle = "Autorización";
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetHomeButtonEnabled(true);

            // F gives Lleno. V gives a volume with up to two decimals, so 12.5 becomes Volumen
            // 12.5. Any other type is money with no decimals, so 50000 becomes Dinero $ 50,000,
            // with invariant separators.
            string vlPreset = vgPreferencias.tipoProgramacion == "F" ? "Lleno"
                : vgPreferencias.tipoProgramacion == "V" ? String.Format(CultureInfo.InvariantCulture, "Volumen {0:#,##0.##}", vgPreferencias.valorProgramado)
                : String.Format(CultureInfo.InvariantCulture, "Dinero $ {0:N0}", vgPreferencias.valorProgramado);
            TextViewResumen.Text = String.Format(CultureInfo.InvariantCulture, "Posición {0} - Manguera {1}\nPrecio $ {2:#,##0.##}\n{3}\nVenta {4}",
                vgPreferencias.numeroPosicionLocal, vgPreferencias.numeroGradoLocal, vgPreferencias.precio, vlPreset, vgPreferencias.tipoTransaccion);

            // Plate and document sales have read nothing yet: the attendant types the identifier.
            // Cash sales need neither the identifier nor the mileage; a card asks for its key.
            if (vgPreferencias.tipoTransaccion != "PLACA" && vgPreferencias.tipoTransaccion != "CEDUL")
                EditTextIdentificador.Visibility = ViewStates.Gone;
            if (vgPreferencias.tipoTransaccion != "BANDA")
                EditTextClave.Visibility = ViewStates.Gone;
            if (vgPreferencias.tipoTransaccion == "EFEC")
                EditTextKilometraje.Visibility = ViewStates.Gone;
        }

        private void ButtonAutorizar_Click(object sender, EventArgs e)
        {
            // The identifier is checked only when BindData left the field visible, that is for
            // PLACA and CEDUL sales; other credit sales use the identifier the session already
            // holds.
            if (EditTextIdentificador.Visibility == ViewStates.Visible)
            {
                if (EditTextIdentificador.Text.Trim() == "")
                {
                    Toast.MakeText(this, "Ingrese la placa o el documento", ToastLength.Short).Show();
                    return;
                }
                // Stored trimmed and upper-cased, with the transaction type as its identifier
                // type; autorizarYProgramar reads identificadorWeb back from the session, so this
                // must happen before the worker starts.
                vgPreferencias.setIdentificadorWeb(EditTextIdentificador.Text.Trim().ToUpper(), vgPreferencias.tipoTransaccion);
            }
            int vlKilometraje;
            // An empty or non-numeric mileage leaves 0, so "12a" yields 0, and 0 is what gets
            // sent.
            int.TryParse(EditTextKilometraje.Text, out vlKilometraje);
            // Field values are read here on the UI thread; the worker only uses these locals.
            string vlClave = EditTextClave.Text;

            // Disabled so a second tap can't program the sale twice; the result dialog then leads
            // away from this screen.
            ButtonAutorizar.Enabled = false;
            // Indeterminate and not cancelable, so the attendant waits for the worker to finish.
            ProgressDialog progressDialog = ProgressDialog.Show(this, "Ejecutando", "Por favor espere un momento ...", true, false);
            new Thread(delegate ()
            {
                string msg;
                try
                {
                    msg = autorizarYProgramar(vlKilometraje, vlClave);
                }
                catch (Exception ex)
                {
                    // Any exception from authorization, storage or sending, including a malformed
                    // shift date, ends here as the message shown.
                    msg = "Error programando la venta: " + ex.Message;
                }
                // Views and dialogs may be touched only on the UI thread.
                RunOnUiThread(() =>
                {
                    progressDialog.Dismiss();
                    mostrarRespuesta(msg);
                });
            }).Start();
        }

        /// <summary>
        /// Returns the message to show: the authorization's refusal, or whether the programming
        /// reached the controller.
        /// </summary>
        private string autorizarYProgramar(int pKilometraje, string pClave)
        {
            EstacionBL vlEstacionBL = new EstacionBL(this.Resources.GetString(Resource.String.conexion));
            // The shift start must be exactly in yyyy-MM-dd HH:mm:ss form; any other form throws
            // FormatException, which the caller reports.
            DateTime vlFechaInicioTurno = DateTime.ParseExact(vgPreferencias.fechaInicioTurno, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            // Every transaction type other than EFEC counts as credit and goes through online
            // authorization.
            bool vlEsCredito = vgPreferencias.tipoTransaccion != "EFEC";

            string vlIdentificadorWeb = "";
            string vlTipoIdentificador = "";
            string vlPlaca = "";
            // For cash sales this reply serves as the authorization: empty number and client name,
            // the session's payment form, and whatever the other fields hold when the object is
            // created.
            RespuestaAutorizacionOnLine vlRespuesta = new RespuestaAutorizacionOnLine();
            vlRespuesta.NumeroAutorizacionOnLine = "";
            vlRespuesta.nombreCliente = "";
            vlRespuesta.idFormaPago = vgPreferencias.formaPago;

            if (vlEsCredito)
            {
                vlIdentificadorWeb = vgPreferencias.identificadorWeb;
                vlTipoIdentificador = vgPreferencias.tipoIdentificador;
                // Only a plate identifier is passed as the plate, so document and card sales start
                // with none.
                if (vlTipoIdentificador == "PLACA")
                    vlPlaca = vlIdentificadorWeb;

                vlRespuesta = vlEstacionBL.AutorizacionOnLine(vgPreferencias.idEstacion, vgPreferencias.idGrado, pKilometraje,
                    vlIdentificadorWeb, vgPreferencias.idIslero, vlFechaInicioTurno, vlTipoIdentificador, pClave,
                    vgPreferencias.idDispensador, Decimal.Parse(vgPreferencias.precio.ToString()), vlPlaca);

                // A refusal returns before anything is stored or sent.
                if (!vlRespuesta.autorizado)
                {
                    return "Venta no autorizada: " + vlRespuesta.mensajeRespuesta;
                }
                // A plate returned by the server replaces the local one, so a document or card
                // sale can still carry a plate.
                if (!String.IsNullOrEmpty(vlRespuesta.placa))
                    vlPlaca = vlRespuesta.placa;
            }

            Programacion vlProgramacion = vlEstacionBL.prepararProgramacion(vgPreferencias.idEstacion, vgPreferencias.idTurnoLocal,
                vgPreferencias.idPosicion, vgPreferencias.numeroPosicionLocal, vgPreferencias.idGrado, vgPreferencias.numeroGradoLocal,
                vgPreferencias.precio, vgPreferencias.idDispensador, vgPreferencias.numeroTerminalLocal, vgPreferencias.idIslero,
                Decimal.Parse(vgPreferencias.valorProgramado.ToString()), vgPreferencias.tipoProgramacion, vgPreferencias.tipoTransaccion,
                vlRespuesta.NumeroAutorizacionOnLine, vlPlaca, pKilometraje,
                vlRespuesta.valorDescuneto, vlRespuesta.EsPorcentajeDescuento, vlRespuesta.nombreCliente, vlRespuesta.idFormaPago, vlIdentificadorWeb,
                vlTipoIdentificador, vgPreferencias.idTipoIdentificacionFidelidad, vgPreferencias.identificacionFidelidad, vgPreferencias.idTipoSistemaFidelidad,
                vlFechaInicioTurno, vlFechaInicioTurno, vgPreferencias.fechaProgramacion, vgPreferencias.programacionPosVenta,
                vlRespuesta.saldo, vgPreferencias.acumula, vgPreferencias.redime, vlRespuesta.ModoControl,
                vlRespuesta.visitaDia, vlRespuesta.visitaSem, vlRespuesta.visitaMes,
                (float)vlRespuesta.dinDia, (float)vlRespuesta.dinSem, (float)vlRespuesta.dinMes,
                (float)vlRespuesta.volDia, (float)vlRespuesta.volSem, (float)vlRespuesta.volMes,
                vgPreferencias.puntajeFidelidad, vgPreferencias.nombreClienteFidelidad, Decimal.Parse(vgPreferencias.puntajeEnDinero.ToString()),
                vgPreferencias.puntajeExpira, vgPreferencias.fechaExpira);

            // The id returned by insertarProgramacion is set on the programming before it is sent
            // and synchronized.
            vlProgramacion.idProgramacion = vlEstacionBL.insertarProgramacion(vlProgramacion);

            // The identification belongs to this sale only.
            vgPreferencias.setIdentificadorWeb("", "");
            // This runs before the dispenser send, so the session's identification is cleared even
            // when the send fails.
            vgPreferencias.setIdentificacionFidelidad("", "", "", false, false, 0, "", 0f, 0, DateTime.Now);

            DispensadorBL vlDispensadorBL = new DispensadorBL(vgPreferencias.mqttURL, vgPreferencias.mqttUser, vgPreferencias.mqttPass, vgPreferencias.imei, vgPreferencias.mqttEsSSL);
            // On failure the programming stays stored locally, but sincronizarProgramacion is not
            // reached.
            if (!vlDispensadorBL.enviarProgramacion(vlProgramacion))
            {
                return "No fue posible enviar la programación al dispensador de la posición " + vlProgramacion.numeroPosicionLocal;
            }

            // Reached only after the dispenser accepted the programming.
            vlEstacionBL.sincronizarProgramacion(vlProgramacion, vgPreferencias.ipWebService);

            string vlMensaje = "Venta programada en la posición " + vlProgramacion.numeroPosicionLocal;
            // Credit sales add a second line with the authorization number and the client name.
            if (vlEsCredito)
                vlMensaje += "\nAutorización " + vlRespuesta.NumeroAutorizacionOnLine + " " + vlRespuesta.nombreCliente;
            return vlMensaje;
        }

        private void mostrarRespuesta(string pMensaje)
        {
            TextViewRespuesta.Text = pMensaje;

            Android.App.AlertDialog.Builder builder = new Android.App.AlertDialog.Builder(this);
            builder.SetTitle("Autorización");
            builder.SetMessage(pMensaje);
            // Not cancelable, so Aceptar is the only way out, and it leads to the main menu.
            builder.SetCancelable(false);
            builder.SetPositiveButton("Aceptar", (s, ev) => irAMenuHome());
            builder.Create();
            builder.Show();
        }

        private void irAMenuHome()
        {
            var localIntent = new Intent(this, typeof(MenuHomeActivity));
            this.StartActivity(localIntent);
            // Finishing removes this screen from the back stack, so back can't reopen the sale.
            this.Finish();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Android.Resource.Id.Home)
            {
                irAMenuHome();
                return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        public override void OnBackPressed()
        {
            // Back goes to the main menu rather than to the previous step of the sale.
            irAMenuHome();
        }

        public override void OnWindowFocusChanged(bool hasFocus)
        {
            base.OnWindowFocusChanged(hasFocus);

            // Losing focus can mean the notification shade or another system dialog opened;
            // broadcasting ActionCloseSystemDialogs asks Android to close it.
            if (!hasFocus)
            {
                Intent closeDialog = new Intent(Intent.ActionCloseSystemDialogs);
                SendBroadcast(closeDialog);
            }
        }

        public override bool DispatchKeyEvent(KeyEvent e)
        {
            // Returning true consumes the key, so volume presses do nothing on this screen.
            if (_blockedKeys.Contains(e.KeyCode))
            {
                return true;
            }
            return base.DispatchKeyEvent(e);
        }
    }
}
