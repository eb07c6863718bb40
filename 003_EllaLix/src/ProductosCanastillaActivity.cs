/*
 * Shows the basket products from the repository in a fast-scrolling list under a toolbar with an
 * up button. The screen is locked to portrait. OnCreate must set the layout, then find the views,
 * then bind them, because BindData uses the toolbar and list fields that FindViews fills. Volume
 * keys are swallowed, and system dialogs are closed each time the window loses focus.
 */
using System;
using System.Collections.Generic;
using EllaLix;
using EllaLix.Resources.Model;
using EllaLix.Adapters;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Support.V7.App;
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Widget;
using Android.OS;
using Android.Net;
using Android.Provider;
using Android.Content.Res;
using Android.Views;

namespace EllaLix
{
    [Activity(Label = "InventarioProductosActivity", ScreenOrientation = ScreenOrientation.Portrait)]
    public class ProductosCanastillaActivity : AppCompatActivity
    {
        /// <summary>
        /// Key codes consumed by DispatchKeyEvent before the system can handle them.
        /// </summary>
        private readonly IList<Keycode> _blockedKeys = new List<Keycode> {
            Keycode.VolumeDown, Keycode.VolumeUp
        };

        ListView ListViewProductosCanastilla;

        List<ProductoCanastilla> productosCanastilla;

        Android.Support.V7.Widget.Toolbar Toolbar;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.productosCanastilla);
            FindViews();
            HandleEvents();
            BindData();
        }

        private void BindData()
        {
            SetSupportActionBar(Toolbar);
            SupportActionBar.Title = "Productos Canastilla";
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetHomeButtonEnabled(true);
            // The list is loaded synchronously on the UI thread and handed to the adapter in a
            // single step.
            productosCanastilla = ObtenerProductosCanastilla();
            ListViewProductosCanastilla.Adapter = new ProductosCanastillaListAdapter(this, productosCanastilla);
            ListViewProductosCanastilla.FastScrollEnabled = true;

        }

        private void FindViews()
        {
            Toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
            ListViewProductosCanastilla = FindViewById<ListView>(Resource.Id.lstProductosCanastilla);
        }

        private void HandleEvents()
        {
        }

        private List<ProductoCanastilla> ObtenerProductosCanastilla()
        {
            ProductoCanastillaRepositoty _productoRepo = new ProductoCanastillaRepositoty();
            return _productoRepo.ObtenerListadoProductosCanastilla();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // The toolbar's up button finishes the activity. Unlike OnBackPressed, it does not
            // start the home menu.
            if (item.ItemId == Android.Resource.Id.Home)
                Finish();
            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// Back finishes this screen and explicitly starts MenuHomeActivity.
        /// </summary>
        public override void OnBackPressed()
        {
            Finish();
            Intent intent = new Intent(this, typeof(MenuHomeActivity));
            StartActivity(intent);
        }

        public override void OnWindowFocusChanged(bool hasFocus)
        {
            base.OnWindowFocusChanged(hasFocus);

            // Each time focus is lost, a close-system-dialogs broadcast is sent so the status bar
            // panel closes again.
            if (hasFocus == false)
            {
                //NO ALLOW TO OPEN TASKBAR
                Intent closeDialog = new Intent("android.intent.action.CLOSE_SYSTEM_DIALOGS");
                SendBroadcast(closeDialog);
            }
        }

        public override bool DispatchKeyEvent(KeyEvent e)
        {
            // Returning true marks the event as handled, so volume up and down do nothing here.
            if (_blockedKeys.Contains(e.KeyCode))
                return true;

            return base.DispatchKeyEvent(e);
        }
    }
}
