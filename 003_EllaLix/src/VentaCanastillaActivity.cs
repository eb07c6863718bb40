/*
 * Runs a till for shop goods: each add looks a barcode up through EstacionBL and merges it into
 * the in-memory list vgDetalleVenta, and mostrarDetalle redraws the list view and total from that
 * list after every change. Registering totals the same list into a VentaCanastilla along with
 * session values, asks for a credit authorization when the session is on store credit, and sends
 * the sale. It then either links the authorization to the new sale id or records a cash payment.
 * The receipt comes from the static TextoRecibo and goes to the partial ImprimirRecibo, and the
 * list is then replaced with an empty one. Volume keys are swallowed, and system dialogs are
 * closed whenever the window loses focus.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using EllaLix.Resources.Control;
using EllaLix.Resources.Model;

namespace EllaLix
{
    /// <summary>
    /// A shop sale: products added by barcode with their quantity, the total shown, and the sale
    /// registered with the web service (on store credit when the session says so, else paid in
    /// cash), then its receipt printed. The screen stays open, empty, for the next sale.
    /// </summary>
    [Activity(Label = "VentaCanastillaActivity", ScreenOrientation = ScreenOrientation.Portrait)]
    public partial class VentaCanastillaActivity : AppCompatActivity
    {
        /// <summary>
        /// Volume keys consumed by DispatchKeyEvent, so they never reach the system.
        /// </summary>
        readonly IList<Keycode> _blockedKeys = new[] { Keycode.VolumeDown, Keycode.VolumeUp };

        private EditText EditTextCodigoBarras;
        private EditText EditTextCantidad;
        private EditText EditTextClaveCredito;
        private Button ButtonAgregarProducto;
        private Button ButtonRegistrarVenta;
        private ListView ListViewDetalleVenta;
        private TextView TextViewTotalVenta;
        private Android.Support.V7.Widget.Toolbar Toolbar;

        private SessionPreferences vgPreferencias;
        /// <summary>
        /// The sale being built, with one entry per product id; adding, registering and drawing all
        /// read this same list.
        /// </summary>
        private List<DetalleVentaCanastilla> vgDetalleVenta = new List<DetalleVentaCanastilla>();

        /// <summary>
        /// FindViews has to run first, because HandleEvents and BindData use the view fields it
        /// fills.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.VentaCanastilla);

            FindViews();
            HandleEvents();
            BindData();
        }

        private void FindViews()
        {
            Toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
            EditTextCodigoBarras = FindViewById<EditText>(Resource.Id.EditTextCodigoBarras);
            EditTextCantidad = FindViewById<EditText>(Resource.Id.EditTextCantidad);
            EditTextClaveCredito = FindViewById<EditText>(Resource.Id.EditTextClaveCredito);
            ButtonAgregarProducto = FindViewById<Button>(Resource.Id.ButtonAgregarProducto);
            ButtonRegistrarVenta = FindViewById<Button>(Resource.Id.ButtonRegistrarVenta);
            ListViewDetalleVenta = FindViewById<ListView>(Resource.Id.ListViewDetalleVenta);
            TextViewTotalVenta = FindViewById<TextView>(Resource.Id.TextViewTotalVenta);
        }

        private void HandleEvents()
        {
            ButtonAgregarProducto.Click += ButtonAgregarProducto_Click;
            ButtonRegistrarVenta.Click += ButtonRegistrarVenta_Click;
        }

        private void BindData()
        {
            // The session is read once here, and both click handlers and the receipt use this
            // instance.
            vgPreferencias = new SessionPreferences(this);

            SetSupportActionBar(Toolbar);
            SupportActionBar.Title = "Modulo Canastilla";
            SupportActionBar.Subtitle = "Venta Canastilla";
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetHomeButtonEnabled(true);

            // The credit key is asked only for a sale on store credit.
            EditTextClaveCredito.Visibility = vgPreferencias.creditoCanastilla ? ViewStates.Visible : ViewStates.Gone;

            // Draws the empty list and a zero total at start.
            mostrarDetalle();
        }

        private void ButtonAgregarProducto_Click(object sender, EventArgs e)
        {
            // Trimmed, so a barcode of only spaces counts as empty.
            string vlCodigoBarras = EditTextCodigoBarras.Text.Trim();
            int vlCantidad;

            if (vlCodigoBarras == "")
            {
                Toast.MakeText(this, "Ingrese el código de barras", ToastLength.Short).Show();
                return;
            }

            // Rejects text that is not an integer and any value of zero or less, so "abc", "0" and
            // "-2" all show the toast.
            if (!int.TryParse(EditTextCantidad.Text.Trim(), out vlCantidad) || vlCantidad <= 0)
            {
                Toast.MakeText(this, "Ingrese la cantidad", ToastLength.Short).Show();
                return;
            }

            // A new service helper for each click, with its address taken from the SKYWEBSERVICE
            // string resource.
            EstacionBL objEstacionBL = new EstacionBL(Resources.GetString(Resource.String.SKYWEBSERVICE));
            ProductoCanastilla producto = objEstacionBL.traerProductoCanastilla(vgPreferencias.idEstacion, vlCodigoBarras);

            // An unknown barcode (or no answer from the server) comes back as an empty product.
            if (producto.IdProducto == 0)
            {
                Toast.MakeText(this, "Producto no encontrado: " + vlCodigoBarras, ToastLength.Long).Show();
                return;
            }

            // The same product read again adds to its line.
            DetalleVentaCanastilla detalle = vgDetalleVenta.FirstOrDefault(d => d.idProductoCanastilla == producto.IdProducto);
            if (detalle == null)
            {
                detalle = new DetalleVentaCanastilla
                {
                    idProductoCanastilla = producto.IdProducto,
                    nombreProducto = producto.Nombre,
                    precioUnitario = producto.Precio,
                    codigoBarras = producto.CodigoBarras
                };
                vgDetalleVenta.Add(detalle);
            }

            // Impuesto is the product's tax rate in percent; the line keeps the tax amount and its
            // total with the tax.
            detalle.cantidad += vlCantidad;
            // Tax is recomputed from the line's whole quantity, not added per scan. Example: price
            // 1000 at 19 percent, 3 units, gives 1000*3*19/100 = 570 tax and a total of 3570; a
            // second scan of 2 units makes it 5 units, 950 tax and 5950.
            detalle.impuesto = Math.Round(detalle.precioUnitario * detalle.cantidad * producto.Impuesto / 100, 2);
            detalle.total = detalle.precioUnitario * detalle.cantidad + detalle.impuesto;

            EditTextCodigoBarras.Text = "";
            // Clears the barcode for the next scan and puts the quantity back to 1.
            EditTextCantidad.Text = "1";
            mostrarDetalle();
        }

        private void ButtonRegistrarVenta_Click(object sender, EventArgs e)
        {
            // An empty sale is never sent.
            if (vgDetalleVenta.Count == 0)
            {
                Toast.MakeText(this, "Agregue al menos un producto", ToastLength.Short).Show();
                return;
            }

            // The session stores the shift start as text; any other shape throws FormatException
            // before anything is sent.
            DateTime vlFechaInicioTurno = DateTime.ParseExact(vgPreferencias.fechaInicioTurno, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            // valorBruto is price times quantity without tax, and impuesto is the sum of the
            // already rounded line taxes. NIT and client are sent blank and the discount is zero.
            VentaCanastilla ventaCanastilla = new VentaCanastilla
            {
                idEstacion = vgPreferencias.idEstacion,
                fechaVenta = DateTime.Now,
                nit = "",
                cliente = "",
                valorBruto = vgDetalleVenta.Sum(d => d.precioUnitario * d.cantidad),
                impuesto = vgDetalleVenta.Sum(d => d.impuesto),
                descuento = 0,
                detalleVentaCanastilla = vgDetalleVenta,
                idIslero = vgPreferencias.idIslero,
                fechaInicioTurno = vlFechaInicioTurno,
                numeroTerminalLocal = vgPreferencias.numeroTerminalLocal,
                imei = vgPreferencias.imei
            };
            // With no discount, the net always equals the sum of the line totals. Example: lines
            // of 3570 and 2380 give 5000 gross plus 950 tax, so 5950 net.
            ventaCanastilla.valorNeto = ventaCanastilla.valorBruto + ventaCanastilla.impuesto - ventaCanastilla.descuento;

            // The same helper serves the authorization, the registration and the payment or link
            // call.
            EstacionBL objEstacionBL = new EstacionBL(Resources.GetString(Resource.String.SKYWEBSERVICE));

            // On store credit the amount is authorized first; a rejection stops the sale.
            var autorizacion = vgPreferencias.creditoCanastilla
                ? objEstacionBL.solicitarAutorizacionCanastillaOnLine(new SolicitudVentaCanastillaCreditoModel
                {
                    IdEstacion = vgPreferencias.idEstacion,
                    IdentificadorWeb = vgPreferencias.identificadorWeb,
                    IdTipoIdentificador = vgPreferencias.tipoIdentificador,
                    IdIslero = vgPreferencias.idIslero,
                    FechaInicioTurno = vlFechaInicioTurno,
                    ClaveIdentificador = EditTextClaveCredito.Text,
                    ValorSolicitado = ventaCanastilla.valorNeto
                })
                : null;
            // Only the "RECH" state stops the sale, and nothing has been registered at that point.
            // Any other state, or no authorization when not on credit, goes on to registration.
            if (autorizacion != null && autorizacion.IdEstadoAutorizacion == "RECH")
            {
                Toast.MakeText(this, autorizacion.Mensaje, ToastLength.Long).Show();
                return;
            }

            // The variable now holds the sale returned by the service, and an id of 0 from it is
            // treated as failure.
            ventaCanastilla = objEstacionBL.registrarVentaCanastilla(ventaCanastilla);
            if (ventaCanastilla.idVentaCanastilla == 0)
            {
                Toast.MakeText(this, "No fue posible registrar la venta", ToastLength.Long).Show();
                return;
            }

            // Runs only after registration, because it needs the new sale id to tie the
            // authorization to it.
            if (autorizacion != null)
                objEstacionBL.RegistrarVentaAutorizacionCanastilla(autorizacion.IdAutorizacionCreditoCanasta, ventaCanastilla.idVentaCanastilla);
            else
            {
                // A sale not on store credit is paid in cash, its net value.
                ventaCanastilla.pagosVenta = new List<PagoVenta> { new PagoVenta { idFormaPago = "EFECT", valor = ventaCanastilla.valorNeto } };
                objEstacionBL.insertarVariasFormasPagoAVentaCanastillaEfectivo(ventaCanastilla);
            }

            Toast.MakeText(this, "Venta No. " + ventaCanastilla.idVentaCanastilla + " registrada", ToastLength.Long).Show();
            // Built from the returned sale, so the receipt shows the id the service assigned.
            ImprimirRecibo(TextoRecibo(ventaCanastilla, vgPreferencias));

            // A new list rather than Clear leaves the list that was handed to the sale object
            // untouched.
            vgDetalleVenta = new List<DetalleVentaCanastilla>();
            // The credit key is cleared so it is not reused on the next sale.
            EditTextClaveCredito.Text = "";
            mostrarDetalle();
        }

        private void mostrarDetalle()
        {
            // One row per product with its tax-inclusive total. N0 with the invariant culture
            // drops decimals and groups thousands with commas, so 5950 shows as "5,950".
            string[] lineas = vgDetalleVenta.Select(d => d.cantidad + " x " + d.nombreProducto + "  $" + d.total.ToString("N0", CultureInfo.InvariantCulture)).ToArray();
            ListViewDetalleVenta.Adapter = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleListItem1, lineas);
            // Recomputed from the list on every call, so it is 0 when the list is empty.
            TextViewTotalVenta.Text = "Total: $" + vgDetalleVenta.Sum(d => d.total).ToString("N0", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The receipt of a shop sale, as printed after the sale and reprinted from
        /// UltimasVentasCanastillaActivity.
        /// </summary>
        public static string TextoRecibo(VentaCanastilla pVentaCanastilla, SessionPreferences pPreferencias)
        {
            // The invariant culture keeps dates and amounts the same whatever the device locale
            // is.
            CultureInfo cultura = CultureInfo.InvariantCulture;
            StringBuilder recibo = new StringBuilder();
            recibo.Append(pPreferencias.encabezadoRecibo + "\n        VENTA CANASTILLA\n\n");
            recibo.Append("Venta No.: " + pVentaCanastilla.idVentaCanastilla + "\n");
            recibo.Append("Fecha: " + pVentaCanastilla.fechaVenta.ToString("yyyy-MM-dd HH:mm:ss", cultura) + "\n\n");
            // Each product line uses the same layout as the on-screen list.
            foreach (DetalleVentaCanastilla detalle in pVentaCanastilla.detalleVentaCanastilla)
                recibo.Append(detalle.cantidad + " x " + detalle.nombreProducto + "  $" + detalle.total.ToString("N0", cultura) + "\n");
            recibo.Append("\nSubtotal: $" + pVentaCanastilla.valorBruto.ToString("N0", cultura) + "\n");
            recibo.Append("Impuesto: $" + pVentaCanastilla.impuesto.ToString("N0", cultura) + "\n");
            // Prints valorNeto, which equals Subtotal plus Impuesto because the discount is zero.
            recibo.Append("Total: $" + pVentaCanastilla.valorNeto.ToString("N0", cultura) + "\n\n");
            recibo.Append(pPreferencias.pieDePaginaRecibo);
            return recibo.ToString();
        }

        /// <summary>
        /// Prints through PrintServiceActivity (VentaCanastillaActivity.Impresion.cs, built with the printing screens).
        /// </summary>
        partial void ImprimirRecibo(string pRecibo);

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Android.Resource.Id.Home)
            {
                StartActivity(new Intent(this, typeof(MenuCanastillaActivity)));
                // Finishing after starting the menu leaves only one copy of the menu on the back
                // stack.
                Finish();
            }
            return base.OnOptionsItemSelected(item);
        }

        public override void OnBackPressed()
        {
            // The shop menu finished itself when this screen was chosen, so back opens it again.
            StartActivity(new Intent(this, typeof(MenuCanastillaActivity)));
            Finish();
        }

        public override void OnWindowFocusChanged(bool hasFocus)
        {
            base.OnWindowFocusChanged(hasFocus);
            // On focus loss, a close-system-dialogs broadcast dismisses system overlays such as
            // the notification shade.
            if (!hasFocus)
            {
                var closeDialog = new Intent(Intent.ActionCloseSystemDialogs);
                SendBroadcast(closeDialog);
            }
        }

        public override bool DispatchKeyEvent(KeyEvent e)
        {
            if (_blockedKeys.Contains(e.KeyCode))
            {
                // Returning true marks both the press and the release as handled, so the volume
                // never changes.
                return true;
            }

            return base.DispatchKeyEvent(e);
        }
    }
}
