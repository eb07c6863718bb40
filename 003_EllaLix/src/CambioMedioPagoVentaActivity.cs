/*
 * Shows a screen titled "Cambio Medio de Pago" whose only set-up is its toolbar. OnCreate inflates
 * the layout and then calls FindViews, HandleEvents and BindData in that order, so the toolbar
 * exists before BindData makes it the action bar. The toolbar's home button and the back button
 * both return to MenuHomeActivity. Volume keys are swallowed, and system dialogs are closed
 * whenever the window loses focus.
 */
using System;
using Android;
using Android.App;
using Android.OS;
using Android.Support.V7.App;
using Android.Util;
using Android.Views;
using Android.Widget;
using EllaLix.Resources.Control;
using EllaLix.Resources.Model;
using Android.Support.V7.Widget;
using Typeface = Android.Graphics.Typeface;
using Toolbar = Android.Support.V7.Widget.Toolbar;
using System.Collections.Generic;
using Android.Content;

namespace EllaLix
{
    [Activity(Label = "CambioMedioPagoVentaActivity", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class CambioMedioPagoVentaActivity : AppCompatActivity
    {
        /// <summary>
        /// DispatchKeyEvent consumes every key in this list, so those keys never reach the default
        /// handling.
        /// </summary>
        private readonly IList<Keycode> _blockedKeys = new List<Keycode> { Keycode.VolumeDown, Keycode.VolumeUp };

        private Toolbar Toolbar;

        protected override void OnCreate(Bundle savedInstanceState)
        {

            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.CambioMedioPagoVenta);

            FindViews();
            HandleEvents();
            BindData();

        }

        private void BindData()
        {
            // SupportActionBar, used on the next lines, refers to this toolbar only after this
            // call, so FindViews must already have run.
            SetSupportActionBar(Toolbar);
            SupportActionBar.Title = "Cambio Medio de Pago";
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetHomeButtonEnabled(true);
        }

        private void FindViews()
        {
            Toolbar = FindViewById<Toolbar>(Resource.Id.toolbar);
        }

        private void HandleEvents()
        {

        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // Home starts a fresh MenuHomeActivity instead of navigating up, and the event still
            // falls through to the base handler afterwards.
            if (item.ItemId == Android.Resource.Id.Home)
            {
                var intent = new Intent(this, typeof(MenuHomeActivity));
                StartActivity(intent);
                this.Finish();
            }
            return base.OnOptionsItemSelected(item);
        }

        public override void OnBackPressed()
        {
            var intent = new Intent(this, typeof(MenuHomeActivity));
            StartActivity(intent);
            this.Finish();
        }

        public override void OnWindowFocusChanged(bool hasFocus)
        {
            base.OnWindowFocusChanged(hasFocus);

            // Losing focus, for example when the status bar is pulled down, sends the
            // close-system-dialogs broadcast so this screen stays in front.
            if (!hasFocus)
            {
                var closeDialog = new Intent("android.intent.action.CLOSE_SYSTEM_DIALOGS");
                SendBroadcast(closeDialog);
            }
        }

        public override bool DispatchKeyEvent(KeyEvent e)
        {
            // Returning true marks volume up and down as handled, so the volume cannot change
            // while this screen is shown.
            if (_blockedKeys.Contains(e.KeyCode))
                return true;

            return base.DispatchKeyEvent(e);
        }
    }
}
