// Stand-in for the Android platform: Android.App (activities, services, dialogs, notifications, alarms).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using AndroidStandIn;

namespace Android.App
{
    public enum Result { Canceled = 0, Ok = -1, FirstUser = 1 }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public string Icon { get; set; }
        public string Theme { get; set; }
        public bool MainLauncher { get; set; }
        public ScreenOrientation ScreenOrientation { get; set; }
        public bool NoHistory { get; set; }
        public bool Enabled { get; set; } = true;
        public string Name { get; set; }
    }

    [AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Class, AllowMultiple = true)]
    public sealed class MetaDataAttribute : Attribute
    {
        public MetaDataAttribute(string name) { Name = name; }
        public string Name { get; }
        public string Resource { get; set; }
        public string Value { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ServiceAttribute : Attribute
    {
        public string Name { get; set; }
        public bool Exported { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class IntentFilterAttribute : Attribute
    {
        public IntentFilterAttribute(string[] actions) { Actions = actions; }
        public string[] Actions { get; }
        public string[] Categories { get; set; }
    }

    public class Application : ContextWrapper
    {
        public static Context Context => Plataforma.Aplicacion;
    }

    public class Activity : ContextWrapper
    {
        internal Activity solicitante;
        internal int codigoSolicitud = -1;
        internal Result codigoResultado = Result.Canceled;
        internal Intent datosResultado;
        internal bool reanudada;
        internal View contenido;
        internal readonly List<Dialog> dialogos = new List<Dialog>();
        internal AndroidStandIn.Menu menu;
        Window ventana;

        public virtual Intent Intent { get; set; }
        public bool IsFinishing { get; private set; }
        public bool IsDestroyed { get; private set; }
        public virtual Application Application => (Application)Plataforma.Aplicacion;
        public virtual Window Window => ventana ?? (ventana = new Window(this));
        public virtual MenuInflater MenuInflater => new MenuInflater(this);
        public virtual LayoutInflater LayoutInflater => LayoutInflater.From(this);
        public virtual string Title { get; set; }
        /// <summary>The title the screen shows (stand-in: the [Activity] label or what the code set).</summary>
        internal virtual string TituloMostrado => Title ?? GetType().GetCustomAttributes(typeof(ActivityAttribute), false).Cast<ActivityAttribute>().FirstOrDefault()?.Label;

        protected virtual void OnCreate(Bundle savedInstanceState) { }
        protected virtual void OnStart() { }
        protected virtual void OnResume() { }
        protected virtual void OnPause() { }
        protected virtual void OnStop() { }
        protected virtual void OnDestroy() { }
        protected virtual void OnActivityResult(int requestCode, Result resultCode, Intent data) { }
        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults) { }
        public virtual void OnBackPressed() => Finish();
        public virtual void OnUserInteraction() { }
        public virtual void OnWindowFocusChanged(bool hasFocus) { }
        public virtual bool OnCreateOptionsMenu(IMenu menu) => true;
        public virtual bool OnOptionsItemSelected(IMenuItem item) => false;

        public virtual bool DispatchKeyEvent(KeyEvent e)
        {
            // Only the release of the Back key is handled, by calling OnBackPressed. Android's
            // version first offers every key to the window's views and then to OnKeyDown or
            // OnKeyUp.
            if (e.KeyCode == Keycode.Back && e.Action == KeyEventActions.Up) { OnBackPressed(); return true; }
            return false;
        }

        public virtual void SetContentView(int layoutResID) => SetContentView(Inflador.Inflar(this, layoutResID));
        public virtual void SetContentView(View view) { contenido = view; Pantalla.Cambio(view); }

        public View FindViewById(int id) => contenido?.FindViewById(id);
        public T FindViewById<T>(int id) where T : View => (T)contenido?.FindViewById(id);

        public void RunOnUiThread(Action action) => Plataforma.EnUi(action);

        public virtual void Finish()
        {
            if (IsFinishing) return;
            IsFinishing = true;
            Plataforma.TerminarActividad(this);
        }

        public void SetResult(Result resultCode) { codigoResultado = resultCode; datosResultado = null; }
        public void SetResult(Result resultCode, Intent data) { codigoResultado = resultCode; datosResultado = data; }

        public virtual void StartActivityForResult(Intent intent, int requestCode) => Plataforma.IniciarActividad(this, intent, requestCode);
        public virtual void StartActivityForResult(Type activityType, int requestCode) => StartActivityForResult(new Intent(this, activityType), requestCode);

        // This app is neither device owner nor in the lock-task whitelist: Android only asks the user to pin the screen.
        public virtual void StartLockTask() => Plataforma.Mostrar("[sistema] la app pide fijar la pantalla (lock task no permitido: la app no es administradora)");
        public virtual void StopLockTask() { }

        /// <summary>
        /// This rebuilds the menu at once by calling OnCreateOptionsMenu, while Android only marks
        /// the menu stale and recreates it the next time it is needed.
        /// </summary>
        public virtual void InvalidateOptionsMenu() { menu = null; PrepararMenu(); }

        // ---- stand-in: the driver's entry points ----

        internal void Crear() => OnCreate(null);
        internal void Iniciar() => OnStart();
        internal void Reanudar() { OnResume(); reanudada = true; PrepararMenu(); OnWindowFocusChanged(true); }
        internal void Pausar() { OnWindowFocusChanged(false); reanudada = false; OnPause(); }
        internal void Detener() => OnStop();
        internal void Destruir() { IsDestroyed = true; OnDestroy(); }
        internal void EntregarResultado(int codigo, Result resultado, Intent datos) => OnActivityResult(codigo, resultado, datos);

        internal void PrepararMenu()
        {
            if (menu != null) return;
            menu = new AndroidStandIn.Menu();
            OnCreateOptionsMenu(menu);
        }
    }

    public abstract class Service : ContextWrapper
    {
        public virtual void OnCreate() { }
        public virtual StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId) => StartCommandResult.Sticky;
        public abstract IBinder OnBind(Intent intent);
        public virtual void OnDestroy() { }
        public virtual void OnTaskRemoved(Intent rootIntent) { }

        /// <summary>
        /// This only prints the notification, while Android also posts it and makes the service a
        /// foreground service.
        /// </summary>
        public void StartForeground(int id, Notification notification) => Plataforma.Mostrar("[notificación en primer plano " + id + "] " + notification);
        /// <summary>
        /// This does nothing, while Android drops the foreground state and, when asked, removes the
        /// notification.
        /// </summary>
        public void StopForeground(bool removeNotification) { }
        public void StopSelf() => Plataforma.DetenerServicio(this);
    }

    public enum StartCommandResult { NotSticky = 2, Sticky = 1, RedeliverIntent = 3 }

    [Flags]
    public enum StartCommandFlags { Redelivery = 1, Retry = 2 }

    // ---- Dialogs ----

    public class Dialog : Java.Lang.Object, IDialogInterface
    {
        protected readonly Context contexto;
        internal string titulo, mensaje;
        internal View vista, vistaTitulo;
        internal bool cancelable = true;
        internal string[] elementos;
        internal EventHandler<DialogClickEventArgs> alElegir;
        internal readonly Dictionary<int, Tuple<string, EventHandler<DialogClickEventArgs>>> botones = new Dictionary<int, Tuple<string, EventHandler<DialogClickEventArgs>>>();

        public Dialog(Context context) { contexto = context; }

        internal bool Mostrando { get; private set; }
        public Context Context => contexto;

        public virtual void SetTitle(string title) => titulo = title;
        public virtual void SetCancelable(bool flag) => cancelable = flag;

        public virtual void Show()
        {
            Mostrando = true;
            if (contexto is Activity a) lock (a.dialogos) a.dialogos.Add(this);
            Plataforma.Mostrar(Pantalla.DescribirDialogo(this));
        }

        public virtual void Dismiss()
        {
            if (!Mostrando) return;
            Mostrando = false;
            if (contexto is Activity a) lock (a.dialogos) a.dialogos.Remove(this);
            Plataforma.Mostrar("[diálogo cerrado] " + (titulo ?? mensaje ?? ""));
        }

        public virtual void Cancel() => Dismiss();
        /// <summary>
        /// This dismisses the dialog and removes it from the activity's list. Android's Hide only
        /// hides the window, and the dialog can be shown again.
        /// </summary>
        public virtual void Hide() => Dismiss();
        public bool IsShowing => Mostrando;

        /// <summary>Presses a button (AlertDialog: -1 positive, -2 negative, -3 neutral) or chooses an item (0..n-1).</summary>
        internal void Pulsar(int cual)
        {
            EventHandler<DialogClickEventArgs> accion = null;
            if (cual >= 0) accion = alElegir;
            else if (botones.TryGetValue(cual, out var b)) accion = b.Item2;
            else throw new ArgumentException("el diálogo no tiene ese botón");
            accion?.Invoke(this, new DialogClickEventArgs(cual));
            Dismiss();
        }
    }

    public class AlertDialog : Dialog
    {
        public const int ButtonPositive = -1, ButtonNegative = -2, ButtonNeutral = -3;

        protected internal AlertDialog(Context context) : base(context) { }

        public void SetMessage(string message) => mensaje = message;
        public void SetView(View view) => vista = view;

        public class Builder : Java.Lang.Object
        {
            readonly Context contexto;
            readonly AlertDialog plantilla;

            public Builder(Context context) { contexto = context; plantilla = new AlertDialog(context); }

            public Builder SetTitle(string title) { plantilla.titulo = title; return this; }
            public Builder SetTitle(int titleId) => SetTitle(contexto.Resources.GetString(titleId));
            public Builder SetMessage(string message) { plantilla.mensaje = message; return this; }
            public virtual Builder SetCancelable(bool cancelable) { plantilla.cancelable = cancelable; return this; }
            public virtual Builder SetCustomTitle(View customTitleView) { plantilla.vistaTitulo = customTitleView; return this; }
            public virtual Builder SetView(View view) { plantilla.vista = view; return this; }
            /// <summary>
            /// The icon is ignored here, while Android shows it beside the title.
            /// </summary>
            public virtual Builder SetIcon(int iconId) => this;
            public Builder SetItems(string[] items, EventHandler<DialogClickEventArgs> handler) { plantilla.elementos = items; plantilla.alElegir = handler; return this; }
            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) { plantilla.botones[ButtonPositive] = Tuple.Create(text, handler); return this; }
            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) { plantilla.botones[ButtonNegative] = Tuple.Create(text, handler); return this; }
            public Builder SetNeutralButton(string text, EventHandler<DialogClickEventArgs> handler) { plantilla.botones[ButtonNeutral] = Tuple.Create(text, handler); return this; }

            public virtual AlertDialog Create()
            {
                var d = new AlertDialog(contexto) { titulo = plantilla.titulo, mensaje = plantilla.mensaje, cancelable = plantilla.cancelable, vista = plantilla.vista, vistaTitulo = plantilla.vistaTitulo, elementos = plantilla.elementos, alElegir = plantilla.alElegir };
                foreach (var b in plantilla.botones) d.botones[b.Key] = b.Value;
                return d;
            }

            public virtual AlertDialog Show()
            {
                var d = Create();
                d.Show();
                return d;
            }
        }
    }

    public enum ProgressDialogStyle { Spinner = 0, Horizontal = 1 }

    public class ProgressDialog : AlertDialog
    {
        public ProgressDialog(Context context) : base(context) { }

        public virtual bool Indeterminate { get; set; }
        /// <summary>
        /// The style is ignored here, so spinner and horizontal dialogs look the same, unlike
        /// Android.
        /// </summary>
        public virtual void SetProgressStyle(ProgressDialogStyle style) { }

        public static ProgressDialog Show(Context context, string title, string message, bool indeterminate) => Show(context, title, message, indeterminate, false);

        public static ProgressDialog Show(Context context, string title, string message, bool indeterminate, bool cancelable)
        {
            var d = new ProgressDialog(context) { Indeterminate = indeterminate };
            d.SetTitle(title);
            d.SetMessage(message);
            d.SetCancelable(cancelable);
            d.Show();
            return d;
        }
    }

    // ---- Notifications ----

    public enum NotificationImportance { None = 0, Min = 1, Low = 2, Default = 3, High = 4 }

    public class NotificationChannel : Java.Lang.Object
    {
        public NotificationChannel(string id, string name, NotificationImportance importance) { Id = id; Name = name; Importance = importance; }
        public string Id { get; }
        public string Name { get; }
        public NotificationImportance Importance { get; }
        public string Description { get; set; }
    }

    public class Notification : Java.Lang.Object
    {
        internal string titulo, texto, canal;
        internal bool continua;
        internal PendingIntent alTocar;

        public override string ToString() => (titulo ?? "") + (texto != null ? ": " + texto : "") + (canal != null ? " (canal " + canal + ")" : "");

        public class Builder : Java.Lang.Object
        {
            readonly Notification n = new Notification();
            public Builder(Context context) { }
            public Builder(Context context, string channelId) { n.canal = channelId; }
            public Builder SetContentTitle(string title) { n.titulo = title; return this; }
            public Builder SetContentText(string text) { n.texto = text; return this; }
            public virtual Builder SetSmallIcon(int icon) => this;
            public virtual Builder SetOngoing(bool ongoing) { n.continua = ongoing; return this; }
            public virtual Builder SetContentIntent(PendingIntent intent) { n.alTocar = intent; return this; }
            /// <summary>
            /// The flag is ignored here, while Android removes an auto-cancel notification when the
            /// user taps it.
            /// </summary>
            public virtual Builder SetAutoCancel(bool autoCancel) => this;
            public virtual Notification Build() => n;
        }
    }

    public class NotificationManager : Java.Lang.Object
    {
        internal NotificationManager() { }
        /// <summary>
        /// This does nothing, while Android registers the channel so notifications can be posted on
        /// it.
        /// </summary>
        public virtual void CreateNotificationChannel(NotificationChannel channel) { }
        public virtual void Notify(int id, Notification notification) => Plataforma.Mostrar("[notificación " + id + "] " + notification);
        /// <summary>
        /// This does nothing, while Android removes the posted notification with that id.
        /// </summary>
        public virtual void Cancel(int id) { }
    }

    // ---- Pending intents and alarms ----

    [Flags]
    public enum PendingIntentFlags { UpdateCurrent = 134217728, CancelCurrent = 268435456, OneShot = 1073741824, Immutable = 67108864 }

    public sealed class PendingIntent : Java.Lang.Object
    {
        readonly Context contexto;
        readonly Intent intent;
        readonly char tipo;
        readonly int codigo;

        PendingIntent(Context context, Intent intent, char tipo, int codigo) { contexto = context; this.intent = intent; this.tipo = tipo; this.codigo = codigo; }

        /// <summary>
        /// The flags of all three factories are ignored here. Android uses them to update or cancel
        /// an existing pending intent, limit it to one use, or make it immutable.
        /// </summary>
        public static PendingIntent GetBroadcast(Context context, int requestCode, Intent intent, PendingIntentFlags flags) => new PendingIntent(context, intent, 'b', requestCode);
        public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, PendingIntentFlags flags) => new PendingIntent(context, intent, 'a', requestCode);
        public static PendingIntent GetService(Context context, int requestCode, Intent intent, PendingIntentFlags flags) => new PendingIntent(context, intent, 's', requestCode);

        /// <summary>Identity as Android sees it: kind, request code, action and target class.</summary>
        internal string Clave => tipo + "|" + codigo + "|" + intent.Action + "|" + intent.TipoComponente?.FullName;

        public void Send()
        {
            if (tipo == 'b') Plataforma.DifundirGlobal(intent);
            else if (tipo == 'a') Plataforma.IniciarActividad(contexto, intent, -1);
            else Plataforma.IniciarServicio(contexto, intent);
        }
    }

    public enum AlarmType { RtcWakeup = 0, Rtc = 1, ElapsedRealtimeWakeup = 2, ElapsedRealtime = 3 }

    public class AlarmManager : Java.Lang.Object
    {
        static readonly Dictionary<string, System.Threading.Timer> alarmas = new Dictionary<string, System.Threading.Timer>();

        internal AlarmManager() { }

        /// <summary>
        /// The alarm type is ignored here, and triggerAtMillis is always read as wall-clock Unix
        /// milliseconds, while Android counts the elapsed-realtime types from boot. Set also fires
        /// exactly here, where Android may delay it.
        /// </summary>
        public virtual void Set(AlarmType type, long triggerAtMillis, PendingIntent operation) => Programar(triggerAtMillis, operation);
        public virtual void SetExact(AlarmType type, long triggerAtMillis, PendingIntent operation) => Programar(triggerAtMillis, operation);
        public virtual void SetExactAndAllowWhileIdle(AlarmType type, long triggerAtMillis, PendingIntent operation) => Programar(triggerAtMillis, operation);

        public virtual void Cancel(PendingIntent operation)
        {
            lock (alarmas)
                if (alarmas.TryGetValue(operation.Clave, out var t)) { t.Dispose(); alarmas.Remove(operation.Clave); }
        }

        // An alarm set again with an equal PendingIntent replaces the earlier one.
        void Programar(long momento, PendingIntent operacion)
        {
            Cancel(operacion);
            long espera = Math.Max(0, momento - DateTimeOffset.Now.ToUnixTimeMilliseconds());
            System.Threading.Timer t = null;
            t = new System.Threading.Timer(_ =>
            {
                lock (alarmas) { if (!alarmas.TryGetValue(operacion.Clave, out var actual) || actual != t) return; alarmas.Remove(operacion.Clave); }
                t.Dispose();
                operacion.Send();
            });
            lock (alarmas) alarmas[operacion.Clave] = t;
            t.Change(espera, System.Threading.Timeout.Infinite);
        }
    }

    // ---- System managers ----

    public class ActivityManager : Java.Lang.Object
    {
        internal ActivityManager() { }

        public virtual bool IsInLockTaskMode => false;
        public virtual LockTaskMode LockTaskModeState => LockTaskMode.None;

        public virtual IList<RunningServiceInfo> GetRunningServices(int maxNum)
            => Plataforma.ServiciosActivos.Take(maxNum).Select(s => new RunningServiceInfo { Service = new ComponentName(Plataforma.NombrePaquete, s.GetType().FullName), Process = Plataforma.NombrePaquete }).ToList();

        /// <summary>
        /// This does nothing, while Android kills that package's background processes.
        /// </summary>
        public virtual void KillBackgroundProcesses(string packageName) { }

        public class RunningServiceInfo : Java.Lang.Object
        {
            public ComponentName Service { get; set; }
            public string Process { get; set; }
        }
    }

    public enum LockTaskMode { None = 0, Locked = 1, Pinned = 2 }
}

namespace Android.App.Admin
{
    // This device has the app neither as an active admin nor as device owner.
    public class DevicePolicyManager : Java.Lang.Object
    {
        public const string ActionAddDeviceAdmin = "android.app.action.ADD_DEVICE_ADMIN";
        public const string ExtraDeviceAdmin = "android.app.extra.DEVICE_ADMIN";
        public const string ExtraAddExplanation = "android.app.extra.ADD_EXPLANATION";

        internal DevicePolicyManager() { }

        public virtual bool IsAdminActive(ComponentName admin) => false;
        public virtual bool IsDeviceOwnerApp(string packageName) => false;
        public virtual bool IsLockTaskPermitted(string pkg) => false;

        static Java.Lang.SecurityException NoEsAdministrador(ComponentName admin) => new Java.Lang.SecurityException("No active admin " + admin);

        public virtual void SetLockTaskPackages(ComponentName admin, string[] packages) => throw NoEsAdministrador(admin);
        public virtual void AddUserRestriction(ComponentName admin, string key) => throw NoEsAdministrador(admin);
        public virtual void SetSecureSetting(ComponentName admin, string setting, string value) => throw NoEsAdministrador(admin);
        public virtual void ClearDeviceOwnerApp(string packageName) => throw new Java.Lang.SecurityException("clearDeviceOwner can only be called by the device owner");
        public virtual void RemoveActiveAdmin(ComponentName admin) { }
    }

    public class DeviceAdminReceiver : BroadcastReceiver
    {
        /// <summary>
        /// This is empty here, while Android's DeviceAdminReceiver turns admin broadcasts into
        /// calls such as OnEnabled and OnDisabled.
        /// </summary>
        public override void OnReceive(Context context, Intent intent) { }
    }
}
