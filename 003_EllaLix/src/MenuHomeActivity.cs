/*
 * Shows the main menu as a numbered list built from a table of titles and screen types. A tap
 * opens that screen and usually finishes the menu; the one entry with no screen opens the shift in
 * place instead. While the menu exists it keeps a receipt receiver registered, from OnCreate until
 * OnDestroy. Each time it comes to the foreground it sends a local broadcast naming itself. The
 * session preferences loaded in BindData are shared by the resume broadcast and the shift opening,
 * so BindData must run before either.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Android.Support.V4.Content;
using Android.Support.V7.App;
using EllaLix.Resources.Control;
using EllaLix.Resources.Model;
using Plugin.Connectivity;

namespace EllaLix
{
    /// <summary>
    /// Main (fuel) menu, opened after the login. Home and Back of every screen come back here.
    /// Each option opens its screen; the last one closes the session and goes back to the login.
    /// </summary>
    [Activity(Label = "Menu Principal", Icon = "@drawable/icon", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class MenuHomeActivity : AppCompatActivity
    {
        ListView ListViewMenuHome;
        Android.Support.V7.Widget.Toolbar Toolbar;
        SessionPreferences vgPreferencias;
        BroadcastReceiver receptorRecibo;

        // Title and screen of each option, in the order shown. Screens join this list, above the logout, as they are added.
        readonly List<KeyValuePair<string, Type>> opcionesMenuHome = new List<KeyValuePair<string, Type>>
        {
            new KeyValuePair<string, Type>("Abrir Turno", null),
            new KeyValuePair<string, Type>("Venta Combustible", typeof(TipoVentaActivity)),
            new KeyValuePair<string, Type>("Venta Rapida", typeof(VentaRapidaActivity)),
            new KeyValuePair<string, Type>("Ultimas Ventas", typeof(UltimasVentasActivity)),
            new KeyValuePair<string, Type>("Canastilla", typeof(MenuCanastillaActivity)),
            new KeyValuePair<string, Type>("Productos Canastilla", typeof(ProductosCanastillaActivity)),
            new KeyValuePair<string, Type>("Recarga Celular", typeof(ObdaRixActivity)),
            new KeyValuePair<string, Type>("Consignación", typeof(ConsignacionActivity)),
            new KeyValuePair<string, Type>("Cambio Medio de Pago", typeof(CambioMedioPagoVentaActivity)),
            new KeyValuePair<string, Type>("Fidelizar Venta", typeof(FidelizarVentaActivity)),
            new KeyValuePair<string, Type>("Impresora", typeof(ImpresionConfigActivity)),
            new KeyValuePair<string, Type>("Config. Botones Dinero", typeof(ConfigBotonesDineroActivity)),
            new KeyValuePair<string, Type>("Configuración", typeof(ConfiguracionActivity)),
            new KeyValuePair<string, Type>("Salir", typeof(KillAppActivity)),
            new KeyValuePair<string, Type>("Cerrar Sesión", typeof(MainActivity)),
        };

        /// <summary>
        /// The order matters: views are found before events are wired and before BindData sets the
        /// toolbar and adapter.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.ListaMenuHomeLayout);

            FindViews();
            HandleEvents();
            BindData();
            // The receiver stays registered for the menu's whole life and prints a sale's receipt
            // whenever SkyService reports one.
            receptorRecibo = ReciboVenta.Receptor.registrar(this);
        }

        protected override void OnDestroy()
        {
            // This releases the receiver registered in OnCreate.
            LocalBroadcastManager.GetInstance(this).UnregisterReceiver(receptorRecibo);
            base.OnDestroy();
        }

        private void BindData()
        {
            vgPreferencias = new SessionPreferences(this);

            SetSupportActionBar(Toolbar);
            SupportActionBar.Title = "Sky";
            SupportActionBar.Subtitle = "Menu Principal";

            // Numbers are 1-based from the list position, e.g. "1. Abrir Turno" … "15. Cerrar
            // Sesión"; reordering the table renumbers the screen.
            string[] menuHome = opcionesMenuHome.Select((opcion, i) => (i + 1) + ". " + opcion.Key).ToArray();
            ArrayAdapter<string> menuHomeAdapter = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleListItem1, menuHome);
            ListViewMenuHome.Adapter = menuHomeAdapter;
        }

        private void FindViews()
        {
            Toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
            ListViewMenuHome = FindViewById<ListView>(Resource.Id.listViewMenuHome);
        }

        private void HandleEvents()
        {
            ListViewMenuHome.ItemClick += ListViewMenuHome_ItemClick;
        }

        protected override void OnResume()
        {
            base.OnResume();

            // SkyService waits for this message from the menu: it relays it to the screens and pings the broker.
            Intent vlIntentBroadcast = new Intent("com.ellalix.service");
            // For station 7 the topic is "EDS/7/" followed by the IMEI from the session.
            vlIntentBroadcast.PutExtra("topic", "EDS/" + vgPreferencias.idEstacion.ToString() + "/" + vgPreferencias.imei);
            vlIntentBroadcast.PutExtra("msg", "MenuHomeActivity");
            LocalBroadcastManager.GetInstance(this).SendBroadcast(vlIntentBroadcast);
        }

        void ListViewMenuHome_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // Only "Abrir Turno" has a null screen, so it is handled here without leaving the
            // menu.
            if (opcionesMenuHome[e.Position].Value == null)
            {
                abrirTurno();
                return;
            }
            StartActivity(new Intent(this, opcionesMenuHome[e.Position].Value));
            // FidelizarVentaActivity's Home only finishes itself, back to this menu.
            if (opcionesMenuHome[e.Position].Value != typeof(FidelizarVentaActivity))
                Finish();
        }

        // Opens the attendant's shift on every position of the station (EstacionBL.abrirTuno), as the sale screens need it.
        void abrirTurno()
        {
            // A second open is refused while the session already marks a shift as open.
            if (vgPreferencias.turnoAbierto)
            {
                Toast.MakeText(this, "El turno ya esta abierto", ToastLength.Long).Show();
                return;
            }
            EstacionBL vlEstacionBl = new EstacionBL(Resources.GetString(Resource.String.SKYWEBSERVICE));
            // Each position's station number is its local number plus 15 times multipo15Posicion,
            // e.g. local 3 with 2 gives 33; the list is sent comma-separated, e.g. "1,2,33".
            string vlPosiciones = string.Join(",", vlEstacionBl.traerPosicionesTodas().Select(p => p.numeroPosicionLocal + 15 * p.multipo15Posicion));
            Turno vlTurno = vlEstacionBl.abrirTuno(vgPreferencias.idEstacion, vgPreferencias.idIslero, vlPosiciones, vgPreferencias.mqttURL, vgPreferencias.mqttUser,
                vgPreferencias.mqttPass, vgPreferencias.numeroTerminalLocal, vgPreferencias.imei, vgPreferencias.mqttEsSSL, CrossConnectivity.Current.IsConnected);
            // The stored positions are the ones the service reports open for the new shift, not
            // the full list that was sent.
            vgPreferencias.setListaPosiciones(vlEstacionBl.traerStringPosicionesAbiertas(vlTurno.idTurnoLocal, vlTurno.abierto));
            // The attendant and admin flag are kept from the session; the shift id, start date and
            // open flag come from the returned shift.
            vgPreferencias.setValoresIniciales(vlTurno.idTurnoLocal, vgPreferencias.idIslero, vlTurno.fechaInicioTurno, vlTurno.abierto, vgPreferencias.esAdmin);
            Toast.MakeText(this, "Turno abierto: posiciones " + vgPreferencias.listaPosiciones, ToastLength.Long).Show();
        }

        /// <summary>
        /// Back is ignored here; the menu is left only through its options.
        /// </summary>
        public override void OnBackPressed()
        {
        }
    }
}
