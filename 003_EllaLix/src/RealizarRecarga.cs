/*
 * Sends a mobile top-up request to the remote service on a background thread and handles the
 * outcome on the UI thread. DatosRecarga carries every input, including the service URL and
 * password. RealizarRecarga shows a spinner in OnPreExecute and keeps the input in a field during
 * RunInBackground. In OnPostExecute it either shows an error dialog, or it stores the sale in the
 * local database and opens the success screen. The context is held through a weak reference, and
 * the dialog and result handling are skipped once it has been collected.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json.Linq;
using ServiciosObdarix_Pritalio;
using EllaLix.Resources.Control;
using EllaLix.Resources.Model;

namespace EllaLix
{
    /// <summary>
    /// Holds the input for one top-up. Url and clave configure the service client, and the other
    /// fields become call arguments and, on success, the local sale record and the extras for the
    /// success screen.
    /// </summary>
    public class DatosRecarga
    {
        public int idEstacion { get; set; }
        public int idIslero { get; set; }
        public int idCorte { get; set; }
        public DateTime fechaInicioTurno { get; set; }
        public DateTime fechaRecarga { get; set; }
        public string numeroRecarga { get; set; } //Número celular donde se aplica la recarga
        public int valorRecarga { get; set; }
        public string codigoProveedor { get; set; }
        public string proveedor { get; set; }
        public string url { get; set; }
        public string clave { get; set; }
    }

    public class RealizarRecarga : AsyncTask <DatosRecarga, int, RespuestaRecarga> //params, progress, result
    {
        /// <summary>
        /// Get() returns null once the context has been collected, so both uses cast the result and
        /// check it for null.
        /// </summary>
        Java.Lang.Ref.WeakReference contextRef;
        ProgressDialog progress;
        /// <summary>
        /// Set in RunInBackground and read only in the success branch of OnPostExecute. AsyncTask
        /// runs OnPostExecute after RunInBackground returns, so the value is already set there.
        /// </summary>
        DatosRecarga datosRecarga;

        public RealizarRecarga(Context pContext)
        {
            this.contextRef = new Java.Lang.Ref.WeakReference(pContext);
        }

        /// <summary>
        /// Runs on the UI thread before the background call. The spinner cannot be cancelled, so it
        /// stays up until OnPostExecute dismisses it.
        /// </summary>
        protected override void OnPreExecute()
        {
            base.OnPreExecute();
            Context context = (Context)contextRef.Get();

            if (context != null)
            {
                progress = new ProgressDialog(context);
                progress.Indeterminate = true;
                progress.SetProgressStyle(ProgressDialogStyle.Spinner);
                progress.SetMessage("Procesando su solicitud de recarga");
                progress.SetCancelable(false);
                progress.Show();
            }
        }

        /// <summary>
        /// Takes the top-up data as the first parameter. The station id is both the user name on
        /// the client credentials and an argument to the call, and the password is used the same
        /// way.
        /// </summary>
        protected override RespuestaRecarga RunInBackground(params DatosRecarga[] @params)
        {
            try
            {
                DatosRecarga datos = @params[0];
                datosRecarga = datos;
                BasicHttpBinding binding = new BasicHttpBinding();
                binding.Security.Mode = BasicHttpSecurityMode.None;
                binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Basic; //Seguridad que solicita el consumo del servicio
            
                EndpointAddress endpoint = new EndpointAddress(datos.url);
                ServiciosObdarixClient client = new ServiciosObdarixClient(binding, endpoint);
                client.ClientCredentials.UserName.UserName = datos.idEstacion.ToString();
                client.ClientCredentials.UserName.Password = datos.clave; // clave

                RespuestaRecarga response = client.RealizarRecarga(datos.idEstacion, datos.fechaInicioTurno, datos.idIslero, datos.idCorte, datos.numeroRecarga, datos.valorRecarga, datos.codigoProveedor, datos.proveedor, datos.fechaRecarga, datos.idEstacion.ToString(), datos.clave);
                client.Close();

                return response;
            }
            catch (FaultException fe)
            {
                // A service fault is reported to the user as a wrong password. Codigo holds the
                // exception's type name, which is never "00", so OnPostExecute treats it as an
                // error.
                RespuestaRecarga response = new RespuestaRecarga
                {
                    codigo = fe.GetType().Name,
                    estado = false,
                    mensaje = "Clave incorrecta. Verifique y vuelva a intentar.",
                    datos = null
                };

                return response;
            }
            catch (Exception e)
            {
                // Any other failure keeps the exception message in codigo. Estado false alone is
                // enough to send OnPostExecute to the error branch.
                RespuestaRecarga response = new RespuestaRecarga
                {
                    codigo = e.Message,
                    estado = false,
                    mensaje = "Problemas de comunicación con el servidor. No fue posible procesar la recarga.",
                    datos = null
                };

                return response;
            }
        }

        /// <summary>
        /// Dismisses the spinner first and then branches on the response. Success needs estado true
        /// and a non-null codigo equal to "00", and anything else shows the error dialog.
        /// </summary>
        protected override void OnPostExecute(RespuestaRecarga result)
        {
            base.OnPostExecute(result);
            progress.Dismiss();

            Context context = (Context)contextRef.Get();

            if (context != null)
            {
                // The null check comes first, so Equals is never called on a null codigo. For
                // example, estado true with codigo "05" still counts as a failure.
                if (result.codigo == null || result.estado == false || !result.codigo.Equals("00"))
                {
                    AlertDialog.Builder builder = new AlertDialog.Builder(context);
                    TextView myMsg = new TextView(context);
                    myMsg.Text = "ERROR AL REALIZAR LA RECARGA";
                    myMsg.TextSize = 18;
                    myMsg.SetTypeface(null, TypefaceStyle.Bold);
                    myMsg.Gravity = GravityFlags.Center;
                    builder.SetCustomTitle(myMsg);

                    LinearLayout.LayoutParams pms = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
                    pms.SetMargins(7, 0, 5, 0);
                    TextView textView = new TextView(context);
                    textView.Text = "\n No se realizó la recarga. " + result.mensaje;
                    textView.Gravity = GravityFlags.Center;
                    // This view is replaced by the later SetView(row), so the dialog shows the row
                    // that holds the icon and this text.
                    builder.SetView(textView);
                    textView.LayoutParameters = pms;

                    ImageView iv = new ImageView(context);
                    iv.SetImageResource(Resource.Drawable.error);

                    // The icon changes only when the message contains this exact phrase, and
                    // Contains compares case-sensitively.
                    if (result.mensaje.Contains("Credenciales incorrectas"))
                    {
                        iv.SetImageResource(Resource.Drawable.credencialIncorrecta);
                    }

                    // These LayoutParams values are in pixels, not density-independent units.
                    LinearLayout.LayoutParams layoutParams = new LinearLayout.LayoutParams(180, 180);
                    iv.LayoutParameters = layoutParams;
                    iv.SetScaleType(ImageView.ScaleType.CenterInside);

                    LinearLayout row = new LinearLayout(context);
                    row.Layout(16, 16, 16, 0);
                    LinearLayout.LayoutParams rowParams = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent);
                    row.Orientation = Orientation.Horizontal;

                    row.AddView(iv);
                    row.AddView(textView);

                    builder.SetView(row);

                    // The handler is empty, so the button only closes the dialog, which
                    // AlertDialog buttons do by default.
                    builder.SetPositiveButton("ACEPTAR", (senderAlert, args) =>
                    {
                        
                    });

                    builder.Show();
                }
                else //Todoooo correcto
                {
                    // The database name comes from string resources and is passed to EstacionBL as
                    // its connection string.
                    string conexionString = context.Resources.GetString(Resource.String.database_name);
                    EstacionBL estacionBL = new EstacionBL(conexionString);

                    // Category, package and SKU fields are left null here.
                    // NumeroAutorizacionObdarix is null when the response has no datos, and
                    // valorCompra is stored as text, so 10000 becomes "10000".
                    VentaObdarix venta = new VentaObdarix
                    {
                        categoria = null, 
                        codigoCategoria = null,
                        paquete = null, 
                        codigoPaquete = null, 
                        sku = null, 
                        esCopia = false, 
                        codigoProveedor = datosRecarga.codigoProveedor,
                        proveedor = datosRecarga.proveedor,
                        fechaCompra = datosRecarga.fechaRecarga,
                        numeroAutorizacionObdarix = result.datos?.idTransaccion,
                        numeroCompra = datosRecarga.numeroRecarga,
                        valorCompra = datosRecarga.valorRecarga.ToString(),
                        fechaInicioTurno = datosRecarga.fechaInicioTurno,
                        idCorte = datosRecarga.idCorte,
                        idEstacion = datosRecarga.idEstacion,
                        idIslero = datosRecarga.idIslero,
                        idLocalTransaccionBDPritalio = result.idLocalTransaccionBDPritalio
                    };

                    // The returned id goes to the success screen as the idVentaObdarixLocal extra.
                    int idVentaObdarixLocal = estacionBL.InsertarVentaObdarix(venta);

                    Intent intent = new Intent(context, typeof(ObdarixExitoRecargaActivity));
                    // DateTime.ToString() formats the date with the device's current culture.
                    intent.PutExtra("fechaRecarga", datosRecarga.fechaRecarga.ToString());
                    intent.PutExtra("numeroRecarga", datosRecarga.numeroRecarga);
                    intent.PutExtra("valorRecarga", datosRecarga.valorRecarga);
                    intent.PutExtra("operadorRecarga", datosRecarga.proveedor);
                    intent.PutExtra("idVentaObdarixLocal", idVentaObdarixLocal);
                    intent.PutExtra("idLocalTransaccionBDPritalio", result.idLocalTransaccionBDPritalio);

                    if (result.datos != null) //Si los datos no son null, cargar el número de autorización
                    {
                        intent.PutExtra("numeroAutorizacion", result.datos.idTransaccion);
                    } else
                    {
                        intent.PutExtra("numeroAutorizacion", "Temporalmente no disponible");
                    }

                    // The cast requires the context given to the constructor to be an Activity.
                    // Finishing it after StartActivity leaves the success screen in its place.
                    context.StartActivity(intent);
                    ((Activity)context).Finish();
                }
            }
        }
    }
}
