/*
 * Shows the settings screen, where a switch turns kiosk mode on or off and the terminal identifier
 * from the session preferences is displayed. OnCreate runs FindViews, HandleEvents and BindData in
 * that order, so the switch handler is already attached when BindData sets the saved state. The
 * kiosk flag lives under one key in the default shared preferences. Turning it off also goes
 * through SetAdmin. Back, up, volume keys and focus loss are overridden to keep the user inside
 * the app's screens.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.OS;
using EllaLix.Resources.Control;
using Android.Content.PM;
using Android.Widget;
using Android.Support.V7.App;
using Android.Graphics;
using Android.Views;
using Android.App.Admin;
using Android.Preferences;
using Android.Content;
using Android.App;
using Android.Support.V7.Widget;

using Android.Support.V4.App;


namespace EllaLix
{
    [Activity(Label = "ConfiguracionActivity", ScreenOrientation = ScreenOrientation.Portrait)]
    public class ConfiguracionActivity : AppCompatActivity
    {
        readonly IList<Keycode> _blockedKeys = new[] { Keycode.VolumeUp, Keycode.VolumeDown };

        private SessionPreferences vgPreferencias;

        private Button ButtonGuardar;

        private TextView TextViewTerminal;

        private Android.Support.V7.Widget.Toolbar Toolbar;

        private Switch SwitchModoKiosko;

        /// <summary>
        /// Shared-preferences key for the kiosk flag; the reader and both writer branches must use
        /// this same key.
        /// </summary>
        private const string PrefKioskMode = "pref_kiosk_mode";


        protected override void OnCreate(Bundle savedInstanceState)
        {


            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.configuracion);

            FindViews();
            HandleEvents();

            BindData();
        }




          


        private void BindData()
        {

            SetSupportActionBar(Toolbar);

            SupportActionBar.Title = "Configuración";
            SupportActionBar.SetHomeAsUpIndicator(Resource.Drawable.ic_go_previus);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);


            


             // Created here rather than in OnCreate, so vgPreferencias stays null until BindData
             // has run.
             vgPreferencias = new SessionPreferences(this);

            // A missing key reads as false, so a fresh install shows the switch off. If this
            // assignment changes the switch state, the CheckedChange handler runs and writes the
            // same value back.
            if (IsKioskModeActive())
            {
                SwitchModoKiosko.Checked = true;
            }
            else
            {
                SwitchModoKiosko.Checked = false;
            }

            TextViewTerminal.Text = vgPreferencias.imei;

        }

        bool IsKioskModeActive()
        {
            var prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            return prefs.GetBoolean(PrefKioskMode, false);
        }

        private void FindViews()
        {

            TextViewTerminal = FindViewById<TextView>(Resource.Id.tvConfigTerminal);
            SwitchModoKiosko = FindViewById<Switch>(Resource.Id.tvModoKioskoSwitch);
            Toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);


        }

        private void HandleEvents()
        {
            SwitchModoKiosko.CheckedChange +=  SwitchModoKiosko_CheckedChange;

        }

        private void SwitchModoKiosko_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            // Turning on only stores the flag; SetAdmin is not called here, so no admin request or
            // lock task starts from this screen.
            if (e.IsChecked)
            {
                var prefs = PreferenceManager.GetDefaultSharedPreferences(this);
                var editor = prefs.Edit();
                editor.PutBoolean(PrefKioskMode, true);
                editor.Commit();
            }
            else
            {

                // Turning off first removes admin rights and stops lock task mode; quitarOwner is
                // false, so device-owner status is kept.
                SetAdmin(false, false);

                var prefs = PreferenceManager.GetDefaultSharedPreferences(this);
                var editor = prefs.Edit();
                editor.PutBoolean(PrefKioskMode, false);
                editor.Commit();


            }


        }

        /// <summary>
        /// Picks one of three actions from enabled and whether the DeviceAdmin receiver is active:
        /// request admin rights through the system dialog, pin the app with lock task mode, or
        /// remove admin rights and unpin. When enabled is false and admin is not active, nothing
        /// happens.
        /// </summary>
        private void SetAdmin(bool enabled, bool quitarOwner)
        {

            var manager = (ActivityManager)GetSystemService(ActivityService);
            var devicePolicyManager = (DevicePolicyManager)GetSystemService(Context.DevicePolicyService);
            var name = new ComponentName(this, Java.Lang.Class.FromType(typeof(DeviceAdmin)));

            var isAdminActive = devicePolicyManager.IsAdminActive(name);
            var isDeviceOwner = devicePolicyManager.IsDeviceOwnerApp(PackageName);

            var intentFilter = new IntentFilter(Intent.ActionMain);
            intentFilter.AddCategory(Intent.CategoryHome);
            intentFilter.AddCategory(Intent.ActionView);

            if (enabled && !isAdminActive)
            {


                var intent = new Intent(DevicePolicyManager.ActionAddDeviceAdmin);
                intent.PutExtra(DevicePolicyManager.ExtraDeviceAdmin, name);
                intent.PutExtra(DevicePolicyManager.ExtraAddExplanation, "Device administrator");
                StartActivityForResult(intent, 0);






            }
            else if (enabled && isAdminActive)
            {

                if (!manager.IsInLockTaskMode)
                {

                    if (isDeviceOwner)
                    {

                        // Only a device owner may allow-list packages; once this package is
                        // listed, StartLockTask pins the app without asking the user.
                        devicePolicyManager.SetLockTaskPackages(name, new[] { PackageName });

                    }

                    StartLockTask();

                }




            }
            else if (!enabled && isAdminActive)
            {
                devicePolicyManager.RemoveActiveAdmin(name);

                // Device ownership is cleared only when the caller asks for it and the app
                // actually holds it.
                if (isDeviceOwner && quitarOwner)
                {
                    devicePolicyManager.ClearDeviceOwnerApp(PackageName);
                }

                StopLockTask();



            }



        }



        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // The toolbar up arrow restarts the home menu and finishes this activity instead of
            // relying on the back stack.
            if (item.ItemId == Android.Resource.Id.Home)
            {
                var activity = new Intent(this, typeof(MenuHomeActivity));           //Activity a la que se quiera regresar
                StartActivity(activity);
                Finish();
            }
            return base.OnOptionsItemSelected(item);
        }

        public override void OnBackPressed()
        {


            // Back is replaced entirely; base.OnBackPressed is not called.
            var activity = new Intent(this, typeof(MenuHomeActivity));           //Activity a la que se quiera regresar
            StartActivity(activity);
            Finish();

        }

        public override void OnWindowFocusChanged(bool hasFocus)
        {
            base.OnWindowFocusChanged(hasFocus);
            // Losing focus, as when the notification shade is pulled down, sends a broadcast that
            // closes those system dialogs.
            if (!hasFocus)
            {
                // Close every kind of system dialog
                var closeDialog = new Intent(Intent.ActionCloseSystemDialogs);
                SendBroadcast(closeDialog);
            }
        }

        public override bool DispatchKeyEvent(KeyEvent e)
        {
            if (_blockedKeys.Contains(e.KeyCode))
            {
                // Returning true marks the volume key as handled, so the volume does not change.
                return true;
            }

            return base.DispatchKeyEvent(e);
        }



    }
}
