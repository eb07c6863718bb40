/*
 * An Android activity that shows a fixed two-item list and, when an item is tapped, starts the
 * matching activity and finishes itself. OnCreate looks up the views, attaches the click handler
 * and then fills the toolbar and list. Options-menu items are matched by their displayed title.
 * Back always leads to MenuHomeActivity. Volume keys are swallowed, and system dialogs are closed
 * whenever the window loses focus.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using IOTMensajes;
using Android.Content.Res;

using Newtonsoft.Json;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Net.Http;
using System.Net.Http.Headers;

namespace EllaLix
{
    [Activity(Label = "Menu Canastilla", Icon = "@drawable/icon", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class MenuCanastillaActivity : AppCompatActivity
    {

        ListView ListViewMenuCanastilla;
        string[] menuCanastilla;


        Android.Support.V7.Widget.Toolbar Toolbar;

        /// <summary>
        /// Checked in DispatchKeyEvent, which consumes these keys.
        /// </summary>
        readonly IList<Keycode> _blockedKeys = new[] { Keycode.VolumeDown, Keycode.VolumeUp };

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.ListaMenuCanastillaLayout);

            // FindViews must run first, because HandleEvents and BindData use
            // ListViewMenuCanastilla and Toolbar, which are null until it assigns them.
            FindViews();
            HandleEvents();
            BindData();
        }

        private void BindData()
        {

            // SetSupportActionBar has to come before the title and subtitle are set, because
            // SupportActionBar is only available once a toolbar has been registered.
            SetSupportActionBar(Toolbar);
            SupportActionBar.Title = "Modulo Canastilla";
            SupportActionBar.Subtitle = "Menu Principal";

            menuCanastilla = new string[] {

                "1. Venta Canastilla","2. Ultimas Ventas"
            };

            ArrayAdapter<string> menuCanastillaAdapter = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleListItem1, menuCanastilla);
            ListViewMenuCanastilla.Adapter = menuCanastillaAdapter;

        }

        private void FindViews()
        {
            Toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar_actionbar);
            ListViewMenuCanastilla = FindViewById<ListView>(Resource.Id.listViewMenuCanastilla);
        }

        private void HandleEvents()
        {
            ListViewMenuCanastilla.ItemClick += ListViewMenuCanastilla_ItemClick;
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.options_menuCanastilla, menu);
            return base.OnCreateOptionsMenu(menu);
        }

        void ListViewMenuCanastilla_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // The position indexes menuCanastilla: 0 is "1. Venta Canastilla" and 1 is "2. Ultimas
            // Ventas". If the array is reordered, these cases must change with it. Any other
            // position does nothing.
            switch (e.Position)
            {
                case 0:
                    StartActivity(new Intent(this, typeof(VentaCanastillaActivity)));
                    Finish();
                    break;
                case 1:
                    StartActivity(new Intent(this, typeof(UltimasVentasCanastillaActivity)));
                    Finish();
                    break;

            }
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // Items are compared by their visible title text, so renaming a title in the menu
            // resource stops its branch from matching. Every item, matched or not, still reaches
            // the base call.
            if (item.TitleFormatted.ToString().Equals("Combustible"))
            {
                var nuevaActividad = new Intent(this, typeof(MenuHomeActivity));
                StartActivity(nuevaActividad);
                Finish();
            }

            if (item.TitleFormatted.ToString().Equals("Salir"))
            {
                var nuevaActividad = new Intent(this, typeof(MainActivity));
                StartActivity(nuevaActividad);
                Finish();
            }

            return base.OnOptionsItemSelected(item);
        }

        public override void OnBackPressed()
        {

            // Back starts MenuHomeActivity as a new activity and finishes this one. The base
            // method is not called, so the default back behaviour never runs.
            var nuevaActividad = new Intent(this, typeof(MenuHomeActivity));
            StartActivity(nuevaActividad);
            Finish();
        }

        public override void OnWindowFocusChanged(bool hasFocus)
        {
            base.OnWindowFocusChanged(hasFocus);

            if (!hasFocus)
            {
                // Broadcasting ActionCloseSystemDialogs dismisses system dialogs each time the
                // window loses focus.
                var closeDialog = new Intent(Intent.ActionCloseSystemDialogs);
                SendBroadcast(closeDialog);
            }
        }

        public override bool DispatchKeyEvent(KeyEvent e)
        {
            if (_blockedKeys.Contains(e.KeyCode))
            {
                // Returning true marks the event as handled, so neither key-down nor key-up for
                // volume reaches base handling.
                return true;
            }

            return base.DispatchKeyEvent(e);
        }

    }
}
