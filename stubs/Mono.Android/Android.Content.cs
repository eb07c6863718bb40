// Stand-in for the Android platform: Android.Content (contexts, intents, receivers, preferences, packages, resources).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using AndroidStandIn;

namespace Android.Content
{
    [Flags]
    public enum ActivityFlags { NewTask = 268435456, ClearTop = 67108864, ClearTask = 32768, NoHistory = 1073741824, GrantReadUriPermission = 1 }

    public enum FileCreationMode { Private = 0, Append = 32768 }

    public abstract class Context : Java.Lang.Object
    {
        public const string ActivityService = "activity";
        public const string AlarmService = "alarm";
        public const string BluetoothService = "bluetooth";
        public const string ConnectivityService = "connectivity";
        public const string DevicePolicyService = "device_policy";
        public const string NotificationService = "notification";
        public const string WifiService = "wifi";
        public const string PowerService = "power";
        public const string LayoutInflaterService = "layout_inflater";
        public const string InputMethodService = "input_method";

        public virtual Context ApplicationContext => Plataforma.Aplicacion;
        public virtual string PackageName => Plataforma.NombrePaquete;
        public virtual PackageManager PackageManager { get; } = new PackageManager();
        public virtual ContentResolver ContentResolver { get; } = new ContentResolver();
        public virtual Resources Resources => Resources.Sistema;

        public string GetString(int resId) => Resources.GetString(resId);

        public virtual void StartActivity(Intent intent) => Plataforma.IniciarActividad(this, intent, -1);
        public virtual void StartActivity(Type type) => StartActivity(new Intent(this, type));
        public virtual ComponentName StartService(Intent service) => Plataforma.IniciarServicio(this, service);

        public virtual bool StopService(Intent service)
        {
            var s = Plataforma.ServiciosActivos.FirstOrDefault(x => x.GetType() == service.TipoComponente);
            if (s == null) return false;
            Plataforma.DetenerServicio(s);
            return true;
        }

        public virtual void SendBroadcast(Intent intent) => Plataforma.DifundirGlobal(intent);
        /// <summary>
        /// This stub always returns null; on Android the return value is the sticky broadcast
        /// matching the filter, or null when there is none.
        /// </summary>
        public virtual Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter) { Plataforma.RegistrarGlobal(this, receiver, filter); return null; }
        public virtual void UnregisterReceiver(BroadcastReceiver receiver) => Plataforma.DesregistrarGlobal(receiver);

        public virtual Java.Lang.Object GetSystemService(string name) => Servicios.Obtener(this, name);

        // Every permission the manifest asks for is granted on this device.
        public virtual Permission CheckSelfPermission(string permission) => Permission.Granted;

        public virtual ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode) => Preferencias.Abrir(name);

        public virtual Java.IO.File FilesDir => new Java.IO.File(System.IO.Directory.CreateDirectory(System.IO.Path.Combine(Plataforma.CarpetaDatos, "files")).FullName);
    }

    public class ContextWrapper : Context { }

    public class ContentResolver : Java.Lang.Object { }

    public class ComponentName : Java.Lang.Object, IParcelable
    {
        public ComponentName(Context context, Java.Lang.Class cls) { PackageName = context.PackageName; ClassName = cls.Tipo.FullName; }
        public ComponentName(Context context, Type cls) { PackageName = context.PackageName; ClassName = cls.FullName; }
        public ComponentName(string pkg, string cls) { PackageName = pkg; ClassName = cls; }
        public virtual string PackageName { get; }
        public virtual string ClassName { get; }
        public override string ToString() => PackageName + "/" + ClassName;
    }

    public class Intent : Java.Lang.Object
    {
        public const string ActionMain = "android.intent.action.MAIN";
        public const string ActionView = "android.intent.action.VIEW";
        public const string ActionCloseSystemDialogs = "android.intent.action.CLOSE_SYSTEM_DIALOGS";
        public const string CategoryDefault = "android.intent.category.DEFAULT";
        public const string CategoryHome = "android.intent.category.HOME";
        public const string CategoryLauncher = "android.intent.category.LAUNCHER";
        public const string ExtraText = "android.intent.extra.TEXT";

        readonly Bundle extras = new Bundle();
        readonly List<string> categorias = new List<string>();

        public Intent() { }
        public Intent(string action) { Action = action; }
        public Intent(string action, Android.Net.Uri uri) { Action = action; Data = uri; }
        public Intent(Context packageContext, Type type) { TipoComponente = type; }
        public Intent(Context packageContext, Java.Lang.Class cls) { TipoComponente = cls.Tipo; }
        public Intent(Intent o) { Action = o.Action; Data = o.Data; Type = o.Type; Flags = o.Flags; TipoComponente = o.TipoComponente; extras.PutAll(o.extras); categorias.AddRange(o.categorias); }

        /// <summary>The app class an explicit intent names (stand-in only).</summary>
        internal Type TipoComponente { get; private set; }

        public virtual string Action { get; set; }
        public virtual Android.Net.Uri Data { get; set; }
        public virtual string Type { get; set; }
        public virtual ActivityFlags Flags { get; set; }
        public virtual ICollection<string> Categories => categorias;
        public virtual Bundle Extras => extras.IsEmpty ? null : new Bundle(extras);

        public virtual Intent SetAction(string action) { Action = action; return this; }
        public virtual Intent SetType(string type) { Type = type; return this; }
        public virtual Intent SetData(Android.Net.Uri data) { Data = data; return this; }
        public virtual Intent SetDataAndType(Android.Net.Uri data, string type) { Data = data; Type = type; return this; }
        public virtual Intent SetFlags(ActivityFlags flags) { Flags = flags; return this; }
        public virtual Intent AddFlags(ActivityFlags flags) { Flags |= flags; return this; }
        /// <summary>
        /// Categories are kept in a list, so adding one twice stores it twice; Android keeps intent
        /// categories as a set.
        /// </summary>
        public virtual Intent AddCategory(string category) { categorias.Add(category); return this; }
        public virtual Intent SetClass(Context packageContext, Type type) { TipoComponente = type; return this; }

        public virtual Intent PutExtra(string name, string value) { extras.Poner(name, value); return this; }
        public virtual Intent PutExtra(string name, int value) { extras.Poner(name, value); return this; }
        public virtual Intent PutExtra(string name, long value) { extras.Poner(name, value); return this; }
        public virtual Intent PutExtra(string name, bool value) { extras.Poner(name, value); return this; }
        public virtual Intent PutExtra(string name, double value) { extras.Poner(name, value); return this; }
        public virtual Intent PutExtra(string name, float value) { extras.Poner(name, value); return this; }
        public virtual Intent PutExtra(string name, byte[] value) { extras.Poner(name, value); return this; }
        public virtual Intent PutExtra(string name, string[] value) { extras.Poner(name, value); return this; }
        public virtual Intent PutExtra(string name, IParcelable value) { extras.Poner(name, value); return this; }
        public virtual Intent PutExtra(string name, Bundle value) { extras.Poner(name, value); return this; }
        public virtual Intent PutExtras(Bundle bundle) { extras.PutAll(bundle); return this; }

        public virtual bool HasExtra(string name) => extras.ContainsKey(name);
        public virtual string GetStringExtra(string name) => extras.GetString(name);
        public virtual int GetIntExtra(string name, int defaultValue) => extras.GetInt(name, defaultValue);
        public virtual long GetLongExtra(string name, long defaultValue) => extras.GetLong(name, defaultValue);
        public virtual bool GetBooleanExtra(string name, bool defaultValue) => extras.GetBoolean(name, defaultValue);
        public virtual double GetDoubleExtra(string name, double defaultValue) => extras.GetDouble(name, defaultValue);
        public virtual float GetFloatExtra(string name, float defaultValue) => extras.Tomar(name) is float f ? f : defaultValue;
        public virtual byte[] GetByteArrayExtra(string name) => extras.Tomar(name) as byte[];
        public virtual string[] GetStringArrayExtra(string name) => extras.GetStringArray(name);
        public virtual Java.Lang.Object GetParcelableExtra(string name) => extras.Tomar(name) as Java.Lang.Object;
        public virtual Bundle GetBundleExtra(string name) => extras.Tomar(name) as Bundle;

        public override string ToString()
        {
            var partes = new List<string>();
            if (TipoComponente != null) partes.Add("clase=" + TipoComponente.Name);
            if (Action != null) partes.Add("acción=" + Action);
            if (categorias.Count > 0) partes.Add("categorías=" + string.Join(",", categorias));
            if (Data != null) partes.Add("datos=" + Data);
            if (Type != null) partes.Add("tipo=" + Type);
            if (!extras.IsEmpty) partes.Add("extras=" + extras);
            return "Intent { " + string.Join(" ", partes) + " }";
        }
    }

    public class IntentFilter : Java.Lang.Object
    {
        readonly List<string> acciones = new List<string>();
        readonly List<string> categorias = new List<string>();
        public IntentFilter() { }
        public IntentFilter(string action) { acciones.Add(action); }
        public void AddAction(string action) => acciones.Add(action);
        public void AddCategory(string category) => categorias.Add(category);
        /// <summary>
        /// Only the action is matched here, and categories added to the filter are ignored; Android
        /// also requires every category of the intent to appear in the filter.
        /// </summary>
        internal bool Coincide(Intent intent) => intent.Action != null && acciones.Contains(intent.Action);
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class BroadcastReceiverAttribute : Attribute
    {
        public string Name { get; set; }
        public string Label { get; set; }
        public string Permission { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Exported { get; set; }
    }

    public abstract class BroadcastReceiver : Java.Lang.Object
    {
        public abstract void OnReceive(Context context, Intent intent);
    }

    public interface IDialogInterface : Android.Runtime.IJavaObject
    {
        void Dismiss();
    }

    public class DialogClickEventArgs : EventArgs
    {
        public DialogClickEventArgs(int which) { Which = which; }
        public int Which { get; }
    }

    public interface ISharedPreferences : Android.Runtime.IJavaObject
    {
        bool Contains(string key);
        ISharedPreferencesEditor Edit();
        IDictionary<string, object> All { get; }
        bool GetBoolean(string key, bool defValue);
        float GetFloat(string key, float defValue);
        int GetInt(string key, int defValue);
        long GetLong(string key, long defValue);
        string GetString(string key, string defValue);
    }

    public interface ISharedPreferencesEditor : Android.Runtime.IJavaObject
    {
        ISharedPreferencesEditor PutBoolean(string key, bool value);
        ISharedPreferencesEditor PutFloat(string key, float value);
        ISharedPreferencesEditor PutInt(string key, int value);
        ISharedPreferencesEditor PutLong(string key, long value);
        ISharedPreferencesEditor PutString(string key, string value);
        ISharedPreferencesEditor Remove(string key);
        ISharedPreferencesEditor Clear();
        bool Commit();
        void Apply();
    }
}

namespace Android.Content.PM
{
    public enum Permission { Denied = -1, Granted = 0 }

    [Flags]
    public enum PackageInfoFlags { Activities = 1, MatchDefaultOnly = 65536 }

    public enum ComponentEnabledState { Default = 0, Enabled = 1, Disabled = 2 }

    [Flags]
    public enum ComponentEnableOption { DontKillApp = 1 }

    public enum ScreenOrientation { Unspecified = -1, Landscape = 0, Portrait = 1, Sensor = 4, SensorLandscape = 6, SensorPortrait = 7 }

    public class PackageItemInfo : Java.Lang.Object
    {
        public string Name { get; set; }
        public string PackageName { get; set; }
    }

    public class ComponentInfo : PackageItemInfo { }
    public class ActivityInfo : ComponentInfo { }

    public class ResolveInfo : Java.Lang.Object
    {
        public ActivityInfo ActivityInfo { get; set; }
    }

    public class PackageInfo : Java.Lang.Object
    {
        public string PackageName { get; set; }
        public string VersionName { get; set; }
        public int VersionCode { get; set; }
    }

    public class PackageManager : Java.Lang.Object
    {
        internal PackageManager() { }

        public virtual PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags)
        {
            // Only this app's own package is known, so any other package name throws, even one
            // that Android would find installed.
            if (packageName != Plataforma.NombrePaquete) throw new NameNotFoundException(packageName);
            // The version code is fixed at 1 here, while Android reports the installed app's real
            // version code.
            return new PackageInfo { PackageName = packageName, VersionName = Plataforma.VersionApp, VersionCode = 1 };
        }

        // Resolves to this app when one of its activities declares a filter for the intent (the app is the launcher), else to the system.
        public virtual ResolveInfo ResolveActivity(Intent intent, PackageInfoFlags flags)
        {
            var tipo = Plataforma.TiposApp.FirstOrDefault(t => t.GetCustomAttributes(typeof(IntentFilterAttribute), false)
                .Cast<IntentFilterAttribute>().Any(f => f.Actions.Contains(intent.Action) && intent.Categories.All(c => f.Categories != null && f.Categories.Contains(c))));
            var paquete = tipo != null ? Plataforma.NombrePaquete : "android";
            return new ResolveInfo { ActivityInfo = new ActivityInfo { PackageName = paquete, Name = tipo?.FullName ?? "com.android.internal.app.ResolverActivity" } };
        }

        public virtual void SetComponentEnabledSetting(ComponentName componentName, ComponentEnabledState newState, ComponentEnableOption flags)
            => Plataforma.Mostrar("[paquete] componente " + componentName.ClassName + " " + newState);

        public class NameNotFoundException : Android.Util.AndroidException
        {
            public NameNotFoundException(string name) : base(name) { }
        }
    }
}

namespace Android.Content.Res
{
    public class Resources : Java.Lang.Object
    {
        internal static readonly Resources Sistema = new Resources();
        Resources() { }

        public virtual string GetString(int id) => RecursosApp.Texto(id);
        public virtual string[] GetStringArray(int id) => RecursosApp.Lista(id);
        public virtual int GetInteger(int id) => int.Parse(RecursosApp.Valor("integer", id));
        public virtual bool GetBoolean(int id) => bool.Parse(RecursosApp.Valor("bool", id));

        public class NotFoundException : Android.Util.AndroidException
        {
            public NotFoundException(string name) : base(name) { }
        }
    }
}
