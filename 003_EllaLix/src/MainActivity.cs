/*
 * Runs the login screen of a station terminal app and the startup work around it. On launch it
 * checks storage permissions, then seeds the local database and preferences from the web service
 * while a preference flag allows it. BindData then identifies the terminal, fills in saved
 * credentials and starts the background services when the network and message broker answer. On
 * terminals whose type is not "CEL" it also pushes itself toward being the home app and uses
 * device-admin and lock-task calls to pin the screen. Logins are checked against the station
 * service, while fixed user/key pairs instead release the lock or download and install a new APK.
 * Worker threads started from button handlers share the fields with the UI thread and reach the UI
 * only through RunOnUiThread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net;
using Java.Net;
using Android.App;
using Android.App.Admin;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.App;
using Android.Support.V4.Content;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using Android;
using Android.Provider;
using EllaLix.Resources.Control;
using EllaLix.WSEllaLix;
using EllaLix.Resources.Model;
using Terminal = EllaLix.Resources.Model.Terminal;
using Estacion = EllaLix.Resources.Model.Estacion;
using Turno = EllaLix.Resources.Model.Turno;
using System.Security.Cryptography;
using Java.IO;
using Android.Net;
using Android.Content.PM;
using System.Threading;
using System.Collections;
using Android.Net.Wifi;
using Android.Hardware;
using Android.Preferences;
using Encripcion.Encrypter;
using Android.Support.V7.Widget;
using Android.Util;
using System.Timers;

namespace EllaLix
{
    /// <summary>
    /// Declared both as the main launcher and with the HOME and DEFAULT categories, so the system
    /// can offer this activity as the device's home screen.
    /// </summary>
    [Activity(Label = "Sky", MainLauncher = true, Icon = "@drawable/icon", ScreenOrientation = ScreenOrientation.Portrait)]
    [IntentFilter(new[] { Intent.ActionMain },
        Categories = new[] { Intent.CategoryHome, Intent.CategoryDefault, Intent.CategoryLauncher })]

    public class MainActivity : AppCompatActivity
    {
        Button ButtonSync;
        Button ButtonLogin;
        Button ButtonTest;
        CheckBox CheckBoxRecordarme;
        EditText EditTextClave;
        EditText EditTextUsuario;
        // Created in BindData and registered only between OnResume and OnPause; it forwards every
        // local broadcast it gets to ProcessMessage.
        Receiver mReceiver;
        TextView TextViewTituloVersion;
        TextView TextViewFechaHora;       

        // Session and configuration store read throughout; actualizarBaseDatos replaces this
        // instance from a worker thread, so later reads see the freshly loaded values.
        private SessionPreferences vgPreferencias;


        DevicePolicyManager mDevicePolicyManager;
        PackageManager mPackageManager;
        ComponentName mAdminComponentName;

        // Set by BindData: true only when both the stored station id and the server's terminal
        // record have a non-zero station; ProcesarLogin refuses normal logins while it is false.
        private bool vlTerminalIdentificado;
        // Keys swallowed by DispatchKeyEvent, so the volume buttons do nothing on this screen.
        private readonly IList<Keycode> _blockedKeys = new[] { Keycode.VolumeDown, Keycode.VolumeUp };

        // Dimming timer: fires once 30 seconds after the last user interaction, and
        // OnUserInteraction restores brightness and restarts it.
        System.Timers.Timer timerBrillo;

        // Shared-preferences key read by IsKioskModeActive and set to false by
        // iniciarActualizacion before an update; a missing key reads as false.
        const string PrefKioskMode = "pref_kiosk_mode";

        // Startup gate: on API 23 and above both storage permissions must be granted before
        // iniciarSistema and BindData run. If either is missing, both are requested with request
        // code 2 and startup resumes in OnRequestPermissionsResult. Below API 23 these permissions
        // are granted at install, so startup runs at once.
        private void checkPermission()
        {
            if (Android.OS.Build.VERSION.SdkInt >= BuildVersionCodes.M)
            {
                if (CheckSelfPermission(Manifest.Permission.ReadExternalStorage) != Android.Content.PM.Permission.Granted
                    || CheckSelfPermission(Manifest.Permission.WriteExternalStorage) != Android.Content.PM.Permission.Granted)
                {
                    ActivityCompat.RequestPermissions(this, new String[] { Manifest.Permission.ReadExternalStorage,
                    Manifest.Permission.WriteExternalStorage}, 2);
                }
                else
                {
                    // iniciarSistema comes first because it stores the station id and broker
                    // settings that BindData reads.
                    iniciarSistema();
                    BindData();
                }
            }
            else
            {
                iniciarSistema();
                BindData();
            }
        }

        // Any request code resumes startup, and the only request made here is code 2 from
        // checkPermission. Only the first entry of grantResults decides; if it is not granted,
        // neither iniciarSistema nor BindData runs in this pass.
        public async override void OnRequestPermissionsResult(int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults)
        {
            if (grantResults.Length > 0 && grantResults[0] == Android.Content.PM.Permission.Granted)
            {
                iniciarSistema();
                BindData();
            }
        }

        // Views must be found before events are hooked and before checkPermission, because the
        // startup work it may trigger writes into those views. Preferences must exist before the
        // terminal-type checks below read them.
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.LoginActivity);

            // Keeps the display from sleeping; dimming is handled by the brightness timer instead.
            this.Window.AddFlags(WindowManagerFlags.KeepScreenOn);

            FindViews();
            HandleEvents();

            vgPreferencias = new SessionPreferences(this);
            // Each creation of this screen leaves calibration mode off.
            vgPreferencias.setModoCalibracion(false);

            // For this terminal type the on-screen keyboard is not shown when the login fields get
            // focus.
            if (vgPreferencias.tipoTerminal == "PDA3505")
            {
                EditTextUsuario.ShowSoftInputOnFocus = false;
                EditTextClave.ShowSoftInputOnFocus = false;
            }

            checkPermission();

            // Terminals whose type is not "CEL" are pushed to make this app the home screen, and
            // BindData also applies device-admin control to them.
            if (vgPreferencias.tipoTerminal != "CEL")
            {
                if (!isMyAppLauncherDefault())
                {
                    // Temporarily enables FakeLauncherActivity and fires a HOME intent with
                    // NewTask so the system resolves the home app again. The component is then set
                    // back to its manifest default state; DontKillApp keeps this process alive
                    // through both changes.
                    ComponentName activity = new ComponentName(this, Java.Lang.Class.FromType(typeof(FakeLauncherActivity)));
                    global::Android.App.Application.Context.ApplicationContext.PackageManager.SetComponentEnabledSetting(activity,
                        ComponentEnabledState.Enabled, ComponentEnableOption.DontKillApp);

                    Intent intentLauncher = new Intent(Intent.ActionMain); 
                    intentLauncher.AddCategory(Intent.CategoryHome);
                    intentLauncher.SetFlags(ActivityFlags.NewTask);
                    this.StartActivity(intentLauncher);

                    global::Android.App.Application.Context.ApplicationContext.PackageManager.SetComponentEnabledSetting(activity,
                        ComponentEnabledState.Default, ComponentEnableOption.DontKillApp);
                }
            }
            // Starts the first 30-second dimming countdown; setting Enabled to true already starts
            // the timer, and Start repeats that.
            timerBrillo = new System.Timers.Timer();
            timerBrillo.Interval = 30000; 
            timerBrillo.Enabled = true;
            timerBrillo.Elapsed += TimerBrillo_Elapsed;
            timerBrillo.Start();

        }

        // Resolves the HOME intent with MatchDefaultOnly and compares the package of the resolved
        // activity with this package; the result is true only when this app is the one resolved.
        private bool isMyAppLauncherDefault()
        {
            Intent filter = new Intent(Intent.ActionMain);
            filter.AddCategory(Intent.CategoryHome);

            ResolveInfo info = global::Android.App.Application.Context.ApplicationContext.PackageManager.ResolveActivity(filter, PackageInfoFlags.MatchDefaultOnly);

            string str = info.ActivityInfo.PackageName;
            string str2 = this.PackageName;
            if(str2.Equals(str))
            {
                return true;
            }
            return false;
        }

        // Elapsed runs on a thread-pool thread, so the window change is posted to the UI thread.
        // Stopping the timer makes the screen dim once and stay dark until the next interaction
        // restarts it.
        private void TimerBrillo_Elapsed(object sender, ElapsedEventArgs e)
        {
            RunOnUiThread(() =>
            {
                BajarBrilloPantalla();

            });
            timerBrillo.Stop();
        }

        // Called for each touch, key or trackball event: it restores brightness to 0.4 and
        // restarts the 30-second countdown. Removing and then re-adding the handler keeps exactly
        // one subscription, so a single tick never runs the handler twice.
        public override void OnUserInteraction()
        {

            WindowManagerLayoutParams layout = new WindowManagerLayoutParams();
            layout.CopyFrom(Window.Attributes);
            layout.ScreenBrightness = 0.4f;
            Window.Attributes = layout;
            timerBrillo.Stop();
            timerBrillo.Interval = 30000;
            timerBrillo.Enabled = true;
            timerBrillo.Elapsed -= TimerBrillo_Elapsed;
            timerBrillo.Elapsed += TimerBrillo_Elapsed;
            timerBrillo.Start();
        }

        // Any failure while stopping the timer is ignored so base.OnDestroy always runs.
        protected override void OnDestroy()
        {
            try
            {
                 timerBrillo.Stop();
            }
            catch{}
            base.OnDestroy();
        }

        // Brightness 0.0 is set as an override on this window's attributes only; the copy keeps
        // every other window attribute unchanged.
        private void BajarBrilloPantalla()
        {
            WindowManagerLayoutParams layout = new WindowManagerLayoutParams();
            layout.CopyFrom(Window.Attributes);
            layout.ScreenBrightness = 0.0f;
            Window.Attributes = layout;
        }

        // Reads the kiosk flag from the default shared preferences, falling back to false.
        private static bool IsKioskModeActive(Context context)
        {
            ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(context);
            return prefs.GetBoolean(PrefKioskMode, false);
        }

        // Applies or releases kiosk control. With enabled true, it asks for the admin component
        // through the system screen if it is not active. When active, device owner and not yet
        // locked, it whitelists this package, writes two secure settings and blocks adding users
        // and factory reset, then pins the screen if lock task is permitted. With enabled false
        // and an active admin, it removes the admin, clears device ownership if quitarOwner is
        // set, and stops lock task.
        void SetAdmin(bool enabled, bool quitarOwner)
        {
            ActivityManager activityManager = (ActivityManager)GetSystemService(ActivityService);
            DevicePolicyManager dpm = (DevicePolicyManager)GetSystemService(DevicePolicyService);

            IntentFilter filter = new IntentFilter(Intent.ActionMain);
            filter.AddCategory(Intent.CategoryHome);
            filter.AddCategory(Intent.CategoryDefault);

            ComponentName mDeviceAdmin = new ComponentName(this, Java.Lang.Class.FromType(typeof(DeviceAdmin)));
            ComponentName deviceAdmin = new ComponentName(this, Java.Lang.Class.FromType(typeof(MainActivity)));

            // Admin state is read once here, so a grant made on the add-admin screen is not seen
            // by this call; OnActivityResult starts lock task for that case.
            bool isActive = dpm.IsAdminActive(mDeviceAdmin);
            bool isOwner = dpm.IsDeviceOwnerApp(PackageName);
            if (isOwner)
            {
                RunOnUiThread(() => {
                    Toast.MakeText(this, "Is Owner!!", ToastLength.Long).Show();
                });
            }
            else
            {
                RunOnUiThread(() => {
                    Toast.MakeText(this, "Is Not Owner", ToastLength.Long).Show();
                });
            }
            if (enabled & isActive)
            {
                RunOnUiThread(() => {
                    Toast.MakeText(this, "Admin previamente activo", ToastLength.Long).Show();
                });
            }
            if (enabled)
            {
                if (!isActive)
                {
                    Intent intent = new Intent(DevicePolicyManager.ActionAddDeviceAdmin);
                    intent.PutExtra(DevicePolicyManager.ExtraDeviceAdmin, mDeviceAdmin);
                    intent.PutExtra(DevicePolicyManager.ExtraAddExplanation, "Device administrator");
                    // Request code 0 is the only code this activity passes to
                    // StartActivityForResult, so OnActivityResult treats any Ok result as this
                    // grant.
                    StartActivityForResult(intent, 0);
                }

                // These calls need device-owner rights, and the lock-task check keeps them from
                // being re-applied while the screen is already pinned.
                if (isActive & isOwner & !activityManager.IsInLockTaskMode)
                {
                    dpm.SetLockTaskPackages(mDeviceAdmin, new String[] { PackageName });
                    RunOnUiThread(() => { Toast.MakeText(this, "SetLockTaskPackages", ToastLength.Long).Show(); }
                    );

                    dpm.SetSecureSetting(mDeviceAdmin, "location_mode", "1");
                    dpm.SetSecureSetting(mDeviceAdmin, "skip_first_use_hints", "1");

                    RunOnUiThread(() => { Toast.MakeText(this, "Settings Aplicados", ToastLength.Long).Show(); }
                    );
                    
                    dpm.AddUserRestriction(mDeviceAdmin, UserManager.DisallowAddUser);
                    dpm.AddUserRestriction(mDeviceAdmin, UserManager.DisallowFactoryReset);

                }

                // Lock task starts only when this package is permitted, which the owner branch
                // above sets up; the method returns right after pinning.
                if (isActive && dpm.IsLockTaskPermitted(PackageName))
                {
                    StartLockTask();
                    RunOnUiThread(() => { Toast.MakeText(this, "StartLockTask", ToastLength.Long).Show(); }
                    );
                    return;
                }
            }
            else if (!enabled && isActive)
            {

                // The admin is removed first, and ClearDeviceOwnerApp runs only when the caller
                // passes quitarOwner true.
                dpm.RemoveActiveAdmin(mDeviceAdmin);
                if(isOwner && quitarOwner)
                {
                    dpm.ClearDeviceOwnerApp(PackageName);
                    RunOnUiThread(() => { Toast.MakeText(this, "ClearDeviceOwnerApp", ToastLength.Long).Show(); }
                          );
                }
                StopLockTask();
                RunOnUiThread(() => { Toast.MakeText(this, "StopLockTask", ToastLength.Long).Show(); }
                       );
            }

        }

        // Any Ok result starts lock task; the only activity started for a result here is the
        // add-admin request in SetAdmin.
        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            if (resultCode == Result.Ok)
            {
                StartLockTask();
            }
        }

        // Scans running services for one whose process name equals this package name and whose
        // class name ends with the given type's name. For example, a service class
        // "pkg.SincronizaService" matches typeof(SincronizaService). Services in a separately
        // named process do not match.
        public bool IsServiceRunning(Context context, Type serviceClass)
        {
            ActivityManager manager = (ActivityManager)context.GetSystemService(Context.ActivityService);

            foreach (ActivityManager.RunningServiceInfo service in
              manager.GetRunningServices(Int32.MaxValue))
            {
                if (service.Process == context.PackageName)
                {
                    if (service.Service.ClassName.EndsWith(serviceClass.Name))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        // For every running service in a process named after this package, asks the system to kill
        // that package's background processes; the return value is false in every case.
        public bool killProcess(Context context, Type serviceClass)
        {
            var manager = (ActivityManager)GetSystemService(Context.ActivityService);

            foreach (ActivityManager.RunningServiceInfo service in
              manager.GetRunningServices(Int32.MaxValue))
            {
                if (service.Process == context.PackageName)
                {
                    manager.KillBackgroundProcesses(service.Process);
                }
            }

            return false;
        }
        // Second half of startup, run after iniciarSistema. It builds the receiver, hides the
        // system bars, shows version, IMEI and time, applies kiosk control for non-"CEL"
        // terminals, then checks the terminal with the web service. Background services start only
        // for an identified terminal with a non-zero Wi-Fi level and a reachable broker, and any
        // exception becomes a toast.
        private async void BindData()
        {
            try
            {

                mReceiver = new Receiver(this);

                View decorView = Window.DecorView;
                // Hide both the navigation bar and the status bar.
                var uiOptions = SystemUiFlags.LayoutFullscreen
                | SystemUiFlags.Fullscreen
                | SystemUiFlags.HideNavigation
                | SystemUiFlags.ImmersiveSticky;
                // SystemUiVisibility is typed as StatusBarVisibility here, so the flag set is
                // cast; ImmersiveSticky lets a swipe show the bars briefly before they hide again.
                decorView.SystemUiVisibility = (StatusBarVisibility)uiOptions;

                // Appends to the text the layout gives this view, so the title reads that text
                // plus the version name, then the IMEI on a new line.
                TextViewTituloVersion.Text += PackageManager.GetPackageInfo(Android.App.Application.Context.ApplicationContext.PackageName, 0).VersionName;
                TextViewTituloVersion.Text += "\n\r" + vgPreferencias.imei;
                TextViewFechaHora.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss");
                if (vgPreferencias.tipoTerminal != "CEL")
                {
                    // If enabling kiosk control throws, control is released instead and the error
                    // is shown.
                    try
                    {
                        SetAdmin(true, false);
                    }
                    catch (Exception ex)
                    {
                        SetAdmin(false, false);
                        RunOnUiThread(() =>
                        {
                            Toast.MakeText(this, "Catch " + ex.Message, ToastLength.Long).Show();
                        });
                    }
                }

                var resources = Resources;
                string pUrl = resources.GetString(Resource.String.SKYWEBSERVICE);
                var vlEstacionBl = new EstacionBL(pUrl);

                Terminal vlTerminal = vlEstacionBl.traerTerminal(vgPreferencias.imei);
                // A zero on either side means no station is assigned; iniciarSistema stores 0 when
                // the terminal has no record.
                if (vgPreferencias.idEstacion == 0 || vlTerminal.idEstacion == 0)
                {

                    vlTerminalIdentificado = false;
                    RunOnUiThread(() =>
                    {
                        Toast.MakeText(this, "Verifique la configuración del terminal " + vgPreferencias.imei, ToastLength.Long).Show();
                    }
                    );
                }
                else
                {
                    vlTerminalIdentificado = true;
                    // Saved credentials are reloaded only when both parts are non-empty;
                    // ProcesarLogin saves empty strings when the remember box is cleared.
                    if (this.vgPreferencias.usuario != "" && this.vgPreferencias.clave != "")
                    {
                        EditTextUsuario.Text = this.vgPreferencias.usuario;
                        EditTextClave.Text = this.vgPreferencias.clave;
                        CheckBoxRecordarme.Checked = true;
                    }
                    else
                    {
                        EditTextUsuario.Text = string.Empty;
                        EditTextClave.Text = string.Empty;
                        CheckBoxRecordarme.Checked = false;
                    }

                    // Level 0 is the lowest of the five buckets from medirWifi, and in that case
                    // no service is started.
                    int vlNivelWifi = medirWifi();
                    if (vlNivelWifi == 0)
                    {
                        RunOnUiThread(() =>
                        {
                            Toast.MakeText(this, "Nivel de Wifi = 0 ", ToastLength.Short).Show();
                        }
                        );
                    }
                    else
                    {
                        bool bIsReachable;
                        // Only the "SKY" controller needs the broker check. The heartbeat runs on
                        // a pool thread so the network call does not block the UI thread, and
                        // other controllers count as reachable.
                        if(vgPreferencias.idControladorEDS == "SKY")
                        {
                            bIsReachable = await System.Threading.Tasks.Task.Run(() => this.IsReachableMQTT());
                        }
                        else
                        {
                            bIsReachable = true;
                        }

                        if (bIsReachable)
                        {
                            if (vgPreferencias.idControladorEDS == "SKY")
                            {
                                // Each service starts only if no running instance is found, so
                                // running BindData again does not start duplicates.
                                bool isSkyServiceRunning = this.IsServiceRunning(this, typeof(SkyService));
                                if (!isSkyServiceRunning)
                                {
                                    RunOnUiThread(() =>
                                    {
                                        Toast.MakeText(this, "Iniciando SkyService", ToastLength.Long).Show();
                                    }
                                    );

                                    Intent intent = new Intent(this, typeof(SkyService));
                                    this.StartService(intent);
                                }
                            }

                                // The sync service starts for every controller type once the
                                // reachability check passes.
                                bool isSincronizaServiceRunning = this.IsServiceRunning(this, typeof(SincronizaService));
                                if (!isSincronizaServiceRunning)
                                {
                                    RunOnUiThread(() =>
                                    {
                                        Toast.MakeText(this, "Iniciando Sincronizador", ToastLength.Long).Show();
                                    }
                                    );

                                    Intent intentSincroniza = new Intent(this, typeof(SincronizaService));
                                    this.StartService(intentSincroniza);
                                }

                        }
                        else
                        {
                            RunOnUiThread(() =>
                            {
                                Toast.MakeText(this, "No es posible conectar al Broker " + vgPreferencias.mqttURL + ", valide configuración", ToastLength.Long).Show();
                            }
                            );
                        }
                    }

                }



            }
            catch (Exception ex)
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, "Catch " + ex.Message, ToastLength.Long).Show();
                }
                );
                return;
            }
        }


        // Reachability is judged by whether a heartbeat for this IMEI and station, tagged
        // "MainActivity", is sent successfully with the stored broker URL, user, password and SSL
        // setting.
        public bool IsReachableMQTT()
        {
            bool  vlResult;

            DispensadorBL vlDispensador = new DispensadorBL(vgPreferencias.mqttURL, vgPreferencias.mqttUser, vgPreferencias.mqttPass, vgPreferencias.imei, vgPreferencias.mqttEsSSL);
            vlResult = vlDispensador.enviarHeartbeat(vgPreferencias.imei, vgPreferencias.idEstacion.ToString(), "MainActivity");
            return vlResult;

        }


        void FindViews()
        {
            ButtonLogin = FindViewById<Button>(Resource.Id.ButtonLogin);
            ButtonSync = FindViewById<Button>(Resource.Id.ButtonSync);
            ButtonTest = FindViewById<Button>(Resource.Id.ButtonTest);
            CheckBoxRecordarme = FindViewById<CheckBox>(Resource.Id.CheckBoxRecordarme);
            EditTextClave = FindViewById<EditText>(Resource.Id.EditTextClave);
            EditTextUsuario = FindViewById<EditText>(Resource.Id.EditTextUsuario);
            TextViewTituloVersion = FindViewById<TextView>(Resource.Id.TextViewTituloVersion);
            TextViewFechaHora = FindViewById<TextView>(Resource.Id.TextViewFechaHora);

        }


        void HandleEvents()
        {
            ButtonSync.Click += ButtonSync_Click;
            ButtonLogin.Click += ButtonLogin_Click;
            ButtonTest.Click += ButtonTest_Click;
        }

        // Disables the button against repeat taps, then opens the test login screen and finishes
        // this one from a worker thread; the dialog is dismissed on the UI thread.
        private void ButtonTest_Click(object sender, EventArgs e)
        {

            ButtonTest.Enabled = false;
            ProgressDialog progressDialog = ProgressDialog.Show(this, "Ejecutando", "Por favor espere un momento ...", true, false);
            new Thread(new ThreadStart(delegate
            {

                Intent siguiente = null;
                siguiente = new Intent(this, typeof(LoginTestSkyActivity));
                StartActivity(siguiente);
                Finish();


                RunOnUiThread(() =>
                {
                    progressDialog.Dismiss();
                });
            })).Start();
        }

        // Broker messages are received only while the activity is in the foreground; OnPause
        // unregisters the receiver, so messages sent while paused are not handled here.
        protected override void OnResume()
        {
            base.OnResume();
            LocalBroadcastManager.GetInstance(this).RegisterReceiver(mReceiver, new IntentFilter("com.ellalix.mqtt"));
        }

        protected override void OnPause()
        {
            LocalBroadcastManager.GetInstance(this).UnregisterReceiver(mReceiver);
            base.OnPause();
        }

        // Runs actualizarBaseDatos off the UI thread because it makes several blocking web calls;
        // the non-cancelable dialog blocks input until it ends.
        private void ButtonSync_Click(object sender, EventArgs e)
        {
            ProgressDialog progressDialog = ProgressDialog.Show(this, "Ejecutando", "Por favor espere un momento ...", true, false);
            new Thread(new ThreadStart(delegate
            {
                actualizarBaseDatos();

                RunOnUiThread(() =>
                {
                    progressDialog.Dismiss();
                });

            })).Start();

        }

        // Manual refresh: it tests the web service at the stored IP, then looks up the terminal by
        // Android ID and runs the traer and insertar calls for its station. Receipt, cut-off and
        // broker settings and the module list are then copied into preferences. It runs on a
        // worker thread, so each toast is posted to the UI thread, and any failure stops the rest
        // of the refresh and shows its message.
        public void actualizarBaseDatos()
        {
            var resources = Resources;
            string pUrl = resources.GetString(Resource.String.SKYWEBSERVICE);
            var vlEstacionBl = new EstacionBL(pUrl);
            // Reloads preferences so that values saved since startup are used; this replaces the
            // shared field.
            vgPreferencias = new SessionPreferences(this);
            bool bIsReachable = false;
            try
            {
                bIsReachable = vlEstacionBl.ecotest(vgPreferencias.ipWebService);
            }
            catch (Exception ex)
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                }
                    );

                bIsReachable = false;
            }

            if (bIsReachable)
            {

                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, "Actualizando...", ToastLength.Long).Show();
                }
                    );
                try
                {
                    string vlAndroidId = Android.Provider.Settings.Secure.GetString(ContentResolver, Android.Provider.Settings.Secure.AndroidId);
                    Terminal vlTerminal = vlEstacionBl.traerTerminal(vlAndroidId);
                    vlEstacionBl.traerFormasPago(vlTerminal.idEstacion);
                    vlEstacionBl.traerTanques(vlTerminal.idEstacion);

                    vlEstacionBl.insertarEstacion(vlTerminal.idEstacion);
                    vlEstacionBl.insertarEstacionModulo(vlTerminal.idEstacion);
                    vlEstacionBl.insertarMapeoEstacion(vlTerminal.idEstacion, vlAndroidId);
                    vlEstacionBl.insertarIslerosEstacion(vlTerminal.idEstacion);
                    vlEstacionBl.insertarDatafonos(vlTerminal.idEstacion);

                    Estacion vlEstacion = vlEstacionBl.traerEstacion(vlTerminal.idEstacion);
                    vgPreferencias.setHorasCorte(vlEstacion.horasCorte);
                    vgPreferencias.setCerrarTurnoEnCorte(vlEstacion.cerrarTurnoEnCorte);
                    vgPreferencias.setEncabezadoRecibo(vlEstacion.EncabezadoRecibo);
                    vgPreferencias.setPieDePaginaRecibo(vlEstacion.PieDePaginaRecibo);

                    vgPreferencias.setMqttURL(vlEstacion.mqttURL);
                    vgPreferencias.setMqttEsSSL(vlEstacion.mqttSSL);
                    vgPreferencias.setMqttUser(vlEstacion.mqttUser);
                    vgPreferencias.setMqttPass(vlEstacion.mqttPass);
                    List<EstacionModulo> vlEstacionModulo = vlEstacionBl.traerEstacionModulo(vlTerminal.idEstacion);
                    string vlModulosActivos = "";
                    // Joins module ids with ";" and trims the final separator: ids A and B give
                    // "A;B;" and then "A;B", and no modules leave an empty string.
                    for (int i = 0; i < vlEstacionModulo.Count; i++)
                    {
                        vlModulosActivos += vlEstacionModulo[i].IdModulo + ";";
                    }
                    if (vlModulosActivos.Length > 0)
                    {
                        vlModulosActivos = vlModulosActivos.Substring(0, vlModulosActivos.Length - 1);
                    }
                    vgPreferencias.setModulosActivos(vlModulosActivos);

                }
                catch (Exception ex)
                {
                    RunOnUiThread(() =>
                    {
                        Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                    }
                        );
                }
            }
            else
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, "Sin acceso a internet, verifique la red", ToastLength.Long).Show();
                }
                    );
            }

        }

        // When both fields start with the update prefix, ProcesarLogin runs directly on the UI
        // thread, so the update path, which creates its own dialog and thread, starts from the UI
        // thread. Every other login runs on a worker thread behind a wait dialog.
        private void ButtonLogin_Click(object sender, EventArgs e)
        {
            if (EditTextUsuario.Text.StartsWith("135791100") &&
                EditTextClave.Text.StartsWith("135791100"))
            {
                ProcesarLogin();
            }
            else
            {
                ProgressDialog progressDialog = ProgressDialog.Show(this, "Ejecutando", "Por favor espere un momento ...", true, false);
                new Thread(new ThreadStart(delegate
                {
                    ProcesarLogin();

                    RunOnUiThread(() =>
                    {
                        progressDialog.Dismiss();
                    });

                })).Start();
            }
        }

        // Checks run in this order: empty user, empty key, then three fixed user/key pairs before
        // any server call. The first pair releases kiosk control, the second also clears device
        // ownership, and the third downloads an APK named from the user field. Only after those
        // checks does it require an identified terminal and authenticate with the station service.
        private void ProcesarLogin()
        {
            if (!EditTextUsuario.Text.Equals(""))
            {
                if (EditTextClave.Text.Equals(""))
                {
                    RunOnUiThread(() =>
                    {
                        Toast.MakeText(this, "Ingrese la clave", ToastLength.Long).Show();
                    });
                    return;
                }
                else
                {

                    if (EditTextUsuario.Text.Equals("1357911") &&
                        EditTextClave.Text.Equals("1357911"))
                    {
                        this.SetAdmin(false, false);
                        return;

                    }
                    else if (EditTextUsuario.Text.Equals("13579111311") &&
                                EditTextClave.Text.Equals("13579111311"))
                    {
                        this.SetAdmin(false, true);
                        return;
                    }
                    else if (EditTextUsuario.Text.StartsWith("135791100") &&
                                EditTextClave.Text.StartsWith("135791100"))
                    {

                        // The APK name is the user text with the prefix removed plus "-1.apk"; for
                        // example, "135791100app" gives "app-1.apk".
                        string pNombreAPK = EditTextUsuario.Text.Replace("135791100", "");
                        pNombreAPK += "-1.apk";
                        iniciarActualizacion(pNombreAPK);
                        return;
                    }


                    if (vlTerminalIdentificado == false)
                    {
                        RunOnUiThread(() =>
                        {
                            Toast.MakeText(this, "Verifique la configuración del terminal " + vgPreferencias.imei, ToastLength.Long).Show();
                        }
                        );
                        return;

                    }
                    else
                    {
                        var resources = Resources;
                        string pUrl = resources.GetString(Resource.String.SKYWEBSERVICE);
                        var vlEstacionBl = new EstacionBL(pUrl);
                        EncriptionHelper vlEncriptador = new EncriptionHelper();

                        // The key is encrypted before it is sent, but the plain text is what gets
                        // saved when remember is checked.
                        String vlClaveEnc = vlEncriptador.Encrypt(EditTextClave.Text);

                        RespuestaAutenticaIslero vlRespuestaAutenticaIsleroSessionIslero = vlEstacionBl.autenticarIslero(EditTextUsuario.Text, vlClaveEnc, vgPreferencias.idEstacion);
                        if (vlRespuestaAutenticaIsleroSessionIslero.autenticado == false)
                        {
                            RunOnUiThread(() =>
                            {
                                Toast.MakeText(this, vlRespuestaAutenticaIsleroSessionIslero.msg, ToastLength.Long).Show();
                            });
                            return;
                        }
                        else
                        {
                            // The last shift for the authenticated islero id decides which
                            // positions are open, and that list is stored as a string in
                            // preferences.
                            Turno vlTurno = vlEstacionBl.traerUltimoTurno(vlRespuestaAutenticaIsleroSessionIslero.idEstacion, vlRespuestaAutenticaIsleroSessionIslero.idIslero);

                            string vlStringPosicionesAbiertas = vlEstacionBl.traerStringPosicionesAbiertas(vlTurno.idTurnoLocal, vlTurno.abierto);
                            vgPreferencias.setListaPosiciones(vlStringPosicionesAbiertas);



                            // An authenticated answer can still carry a message. Only an empty
                            // message opens the home menu; otherwise the session values are reset
                            // to zeros and the message is shown.
                            if (vlRespuestaAutenticaIsleroSessionIslero.msg == "")
                            {
                                if (CheckBoxRecordarme.Checked == true)
                                {
                                    vgPreferencias.setUsuarioClave(EditTextUsuario.Text, EditTextClave.Text);
                                }
                                else
                                {
                                    vgPreferencias.setUsuarioClave("", "");
                                }
                                vgPreferencias.setValoresIniciales(vlTurno.idTurnoLocal, vlRespuestaAutenticaIsleroSessionIslero.idIslero, vlTurno.fechaInicioTurno, vlTurno.abierto, vlRespuestaAutenticaIsleroSessionIslero.esAdmin);
                                StartActivity(typeof(MenuHomeActivity));
                                // Finish removes this screen from the task once the menu has been
                                // started.
                                Finish();

                            }
                            else
                            {
                                vgPreferencias.setValoresIniciales(0, 0, DateTime.Now, false, false);
                                RunOnUiThread(() =>
                                {
                                    Toast.MakeText(this, vlRespuestaAutenticaIsleroSessionIslero.msg, ToastLength.Long).Show();
                                });
                            }
                        }

                    }

                }


            }
            else
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, "Ingrese el usuario", ToastLength.Long).Show();
                });
                return;
            }
        }

        // Bootstrap guarded by the iniciarSistema preference: it creates the local database, tests
        // the web service, registers and reads this terminal by Android ID, then stores terminal,
        // station and module settings. The flag is cleared first, so a failure later in this
        // method is not retried on the next launch. Without a terminal record, zero and empty
        // values are stored, which BindData then reports as an unconfigured terminal.
        public void iniciarSistema()
        {
            if (vgPreferencias.iniciarSistema == true)
            {
                vgPreferencias.setIniciarSistema(false);
                var resources = Resources;
                string pUrl = resources.GetString(Resource.String.SKYWEBSERVICE);

                var vlEstacionBl = new EstacionBL(pUrl);
                vlEstacionBl.CrearBaseDatos();
                bool bIsReachable = false;
                try
                {
                    // The service IP is stored only when this test passes; otherwise terminal
                    // registration and the station refresh below are skipped.
                    bIsReachable = vlEstacionBl.ecotest("");
                }
                catch (Exception ex)
                {
                    RunOnUiThread(() =>
                    {
                        Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                    }
                        );

                    bIsReachable = false;
                }

                if (bIsReachable)
                {
                    vgPreferencias.setIpWebService(resources.GetString(Resource.String.IPWEBSERVICE));
                }

                string vlAndroidId = Android.Provider.Settings.Secure.GetString(ContentResolver, Android.Provider.Settings.Secure.AndroidId);
                try
                {
                    // Registration failures are ignored so the terminal lookup below still runs.
                    if (bIsReachable)
                    {
                        vlEstacionBl.insertarTerminal(vlAndroidId);
                    }
                }
                catch
                {
                }

                Terminal vlTerminal = vlEstacionBl.traerTerminal(vlAndroidId);
                // An empty or null IMEI on the returned record means the terminal is not set up.
                if (vlTerminal.imei != "" && vlTerminal.imei != null)
                {
                    vgPreferencias.setValoresInicialesTerminal(vlTerminal.numeroTerminalLocal, vlTerminal.tipo, vlTerminal.imprimir, vlTerminal.lectorBanda);
                    try
                    {
                        if (bIsReachable)
                        {
                            vlEstacionBl.insertarEstacion(vlTerminal.idEstacion);
                            vlEstacionBl.insertarEstacionModulo(vlTerminal.idEstacion);
                        }
                    }
                    catch (Exception ex)
                    {

                    }

                    Estacion vlEstacion = vlEstacionBl.traerEstacion(vlTerminal.idEstacion);

                    List<EstacionModulo> vlEstacionModulo = vlEstacionBl.traerEstacionModulo(vlTerminal.idEstacion);
                    string vlModulosActivos = "";
                    int vlValorMillaLifeMiles = 0;
                    // Defaults used when the module or key is absent: 0 for the first FIDTE value
                    // and 5 for MinutosPosVenta.
                    int vlMinutosPosVenta = 5;

                    string vlMac = "";
                    string vlCodigoIdentificacion = "";

                    for (int i = 0; i < vlEstacionModulo.Count; i++)
                    {
                        vlModulosActivos += vlEstacionModulo[i].IdModulo + ";";

                        if (vlEstacionModulo[i].IdModulo == "FIDTE")
                        {
                            // Entries are split on ";;", and each entry is tried against both
                            // keys. int.Parse fails on the key whose prefix was not removed, and
                            // the empty catch keeps the current value. For example, an entry with
                            // the first key set to 10, followed by "MinutosPosVenta::7", gives 10
                            // and then 7.
                            string[] _parametrosConfig = vlEstacionModulo[i].ParametrosConfig.Split(new String[] { ";;" }, StringSplitOptions.RemoveEmptyEntries);
                            vlValorMillaLifeMiles = 0;
                            vlMinutosPosVenta = 5;
                            for (int j = 0; j < _parametrosConfig.Length; j++)
                            {
                                try
                                {
                                    vlValorMillaLifeMiles = int.Parse(_parametrosConfig[j].Replace("ValorMillaLifeMiles::", ""));
                                }
                                catch { }
                                try
                                {
                                    vlMinutosPosVenta = int.Parse(_parametrosConfig[j].Replace("MinutosPosVenta::", ""));
                                }
                                catch { }
                            }
                        }

                        else if (vlEstacionModulo[i].IdModulo == "VEEDE")
                        {
                            // Each entry overwrites vlMac with its text minus "MAC::", so the last
                            // entry wins; "MAC::AB;;MAC::CD" yields "CD".
                            string[] _parametrosConfig = vlEstacionModulo[i].ParametrosConfig.Split(new String[] { ";;" }, StringSplitOptions.RemoveEmptyEntries);

                            vlMac = "";
                            for (int j = 0; j < _parametrosConfig.Length; j++)
                            {
                                try
                                {
                                    vlMac = _parametrosConfig[j].Replace("MAC::", "");
                                }
                                catch { }

                            }
                        }
                        else if (vlEstacionModulo[i].IdModulo == "IDENT")
                        {
                            // The whole IDENT config string is stored without parsing.
                            vlCodigoIdentificacion = vlEstacionModulo[i].ParametrosConfig;
                        }
                    }
                    if (vlModulosActivos.Length > 0)
                    {
                        vlModulosActivos = vlModulosActivos.Substring(0, vlModulosActivos.Length - 1);
                    }

                    // The arguments must follow the parameter order of setValoresInicialesEstacion
                    // exactly; many are strings, so a swapped pair still compiles.
                    vgPreferencias.setValoresInicialesEstacion(vlEstacion.idEstacion, vlEstacion.nombreEstacion, vlEstacion.direccion, vlEstacion.telefono
                        , vlEstacion.nit, vlEstacion.mqttURL, vlEstacion.mqttUser, vlEstacion.mqttPass, vlAndroidId, vlEstacion.CalificacionDian, vlEstacion.idControladorEDS
                        , vlModulosActivos, vlEstacion.idBandera, vlValorMillaLifeMiles, vlEstacion.mqttSSL, vlEstacion.horasCorte, vlEstacion.cerrarTurnoEnCorte, vlMinutosPosVenta,
                        vlMac, vlCodigoIdentificacion,vlEstacion.EncabezadoRecibo, vlEstacion.PieDePaginaRecibo);

                }
                else
                {
                    // The zero station id stored here is what makes BindData report an
                    // unconfigured terminal.
                    vgPreferencias.setValoresInicialesTerminal(0, "", true, false);
                    vgPreferencias.setValoresInicialesEstacion(0, "", "", "", "", "", "", "", vlAndroidId, "", "", "", "", 0, false, "", false, 0,
                        "", "", "", "");
                }

            }
        }

        // Buckets the current connection's RSSI into levels 0 to 4 with CalculateSignalLevel;
        // BindData treats 0 as no usable Wi-Fi.
        private int medirWifi()
        {
            Android.Net.Wifi.WifiManager wifiManager = ((Android.Net.Wifi.WifiManager)this.GetSystemService(Context.WifiService));
            int numberOfLevels = 5;
            Android.Net.Wifi.WifiInfo wifiInfo = wifiManager.ConnectionInfo;
            int vlLevel = 0;
            vlLevel = Android.Net.Wifi.WifiManager.CalculateSignalLevel(wifiInfo.Rssi, numberOfLevels);
            return vlLevel;
        }


        // Handles messages relayed by Receiver, reading topic and msg from the intent extras.
        // "ERROR" with "MQTT" finishes the activity and kills this process. A message on this
        // terminal's topic (for example "EDS/12/ABC" for station 12 and IMEI ABC) that starts with
        // "Actualiza_" starts an update. "Actualiza_app.apk" downloads "app.apk" with no suffix
        // added.
        public void ProcessMessage(Android.Content.Intent intent)
        {
            string topic = intent.GetStringExtra("topic");
            string msg = intent.GetStringExtra("msg");

            if (topic == "ERROR" && msg == "MQTT")
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, "Error de conexion con el servidor de Mensajeria", ToastLength.Long).Show();
                }
                );
                Finish();
                global::Android.OS.Process.KillProcess(global::Android.OS.Process.MyPid());
            }

            if (topic == "EDS/" + vgPreferencias.idEstacion + "/" + vgPreferencias.imei && msg.StartsWith("Actualiza_"))
            {
                string pNombreAPK = msg.Replace("Actualiza_", "");
                iniciarActualizacion(pNombreAPK);
            }
        }


        // Clears the kiosk preference and releases device admin and lock task before the installer
        // is launched. The URL is built by cutting the web service URL at its last "/":
        // "base/Service" with "app-1.apk" gives "base/app-1.apk". The download then runs on a
        // worker thread behind a dialog.
        private void iniciarActualizacion(string pNombreAPK)
        {
            string KioskActiveKey = PrefKioskMode;
            ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            ISharedPreferencesEditor editor = prefs.Edit();
            editor.PutBoolean(KioskActiveKey, false);
            // Commit writes synchronously, so the flag is saved before admin is released.
            editor.Commit();

            SetAdmin(false, false);

            var resources = Resources;
            string urlRemota = resources.GetString(Resource.String.SKYWEBSERVICE);

            string nombreApk = pNombreAPK;
            urlRemota = urlRemota.Substring(0, urlRemota.LastIndexOf(@"/"));
            urlRemota = urlRemota + @"/" + nombreApk;

            Java.Net.URL vlURL = new Java.Net.URL(urlRemota);
            ProgressDialog progressDialog = ProgressDialog.Show(this, "Obteniendo Aplicación", "Por favor espere un momento ...", true, false);
            new Thread(new ThreadStart(delegate
            {
                
                descargarAPK(vlURL);

                RunOnUiThread(() =>
                {
                    progressDialog.Dismiss();
                });

            })).Start();
        }

        // Downloads to a fixed file name at the root of public external storage, replacing any
        // earlier download, then opens the system installer. On Android 7.0 and later the file
        // goes out as a FileProvider content URI with read permission, since file URIs cannot
        // leave the app there. Earlier versions use a file URI with the package-archive MIME type,
        // and any error, including a failed download, shows as a toast.
        private void descargarAPK(Java.Net.URL purl)
        {
            DateTime myTime = DateTime.Now;
            string formattedTime = myTime.ToString("yyyyMMddHHmmss");
            
            Java.IO.File apkStorage = new Java.IO.File(Android.OS.Environment.GetExternalStoragePublicDirectory(""), "pritalio.ellalix-Signed.apk");


            try
            {
                Java.Net.URL url = purl;
                
                var webClient = new WebClient();

                var proxy = WebRequest.DefaultWebProxy;

                webClient.Proxy = proxy;

                // Fixed network credentials are sent with the download request, which goes through
                // the default system proxy.
                webClient.Credentials = new NetworkCredential("<USERNAME>", "<PASSWORD>");
                webClient.DownloadFile( ((Java.Lang.Object) url).ToString(), ((Java.Lang.Object)apkStorage).ToString());

                if (Android.OS.Build.VERSION.SdkInt > BuildVersionCodes.M)
                {
                    // The authority passed is the package name, so the manifest's provider must
                    // declare that same authority.
                    var apkUri = FileProvider.GetUriForFile(this.ApplicationContext, this.PackageName, apkStorage);

                    Intent intent = new Intent("android.intent.action.INSTALL_PACKAGE");
                    intent.SetData(apkUri);
                    intent.SetFlags(ActivityFlags.GrantReadUriPermission);
                    this.StartActivity(intent);
                }
                else
                {
                    Android.Net.Uri apkUri = Android.Net.Uri.FromFile(apkStorage);
                    Intent intent = new Intent(Intent.ActionView);
                    intent.SetDataAndType(apkUri, "application/vnd.android.package-archive");
                    intent.SetFlags(ActivityFlags.NewTask);
                     this.StartActivity(intent);
                }
            }
            catch (Exception ex)
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, "Catch " + ex.Message, ToastLength.Long).Show();
                });
            }
        }

        // Empty override: the back button does nothing on the login screen.
        public override void OnBackPressed()
        {
        }


        // Returning true consumes volume key events before any view sees them; all other keys are
        // dispatched normally.
        public override bool DispatchKeyEvent(KeyEvent e)
        {
            if (_blockedKeys.Contains(e.KeyCode))
            {
                return true;
            }

            return base.DispatchKeyEvent(e);


        }

        // These helpers call Toast directly, so they must run on the UI thread; their texts match
        // the toasts BindData posts inline.
        void mostrarMensajeDesconectado()
        {
            Toast.MakeText(this, "Verifique la configuración del terminal " + vgPreferencias.imei, ToastLength.Long).Show();
        }
        private void mostrarMensajeNivelWifiCero()
        {
            Toast.MakeText(this, "Nivel de Wifi = 0 ", ToastLength.Short).Show();
        }

        private void mostrarMensajeIniciarSkyService()
        {
            Toast.MakeText(this, "Iniciando SkyService", ToastLength.Long).Show();
        }

        private void mostrarMensajeIniciarSincronizador()
        {
            Toast.MakeText(this, "Iniciando Sincronizador", ToastLength.Long).Show();
        }

        private void mostrarMensajeNoConectaMosquitto()
        {
            Toast.MakeText(this, "No es posible conectar al Broker " + vgPreferencias.mqttURL + ", valide configuración", ToastLength.Long).Show();
        }

        // Holds a reference to its activity and passes each intent to ProcessMessage.
        // LocalBroadcastManager delivers on the main thread, so the handler may touch UI state
        // directly.
        internal class Receiver : BroadcastReceiver
        {
            private MainActivity owner;

            public Receiver(MainActivity owner)
            {
                this.owner = owner;
            }

            public override void OnReceive(Context context, Intent intent)
            {
                owner.ProcessMessage(intent);
            }
        }
    }
}
