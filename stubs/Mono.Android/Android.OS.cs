// Stand-in for the Android platform: Android.OS (bundles, build info, async tasks, handlers, power, storage).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using AndroidStandIn;

namespace Android.OS
{
    public enum BuildVersionCodes { Kitkat = 19, Lollipop = 21, M = 23, N = 24, O = 26, P = 28 }

    public sealed class Build : Java.Lang.Object
    {
        public sealed class VERSION : Java.Lang.Object
        {
            // A device on Android 8.0 (API 26).
            public static BuildVersionCodes SdkInt => BuildVersionCodes.O;
            public static string Release => "8.0.0";
        }
    }

    public interface IParcelable : Android.Runtime.IJavaObject { }

    public interface IBinder : Android.Runtime.IJavaObject { }

    public class Binder : Java.Lang.Object, IBinder { }

    public class BaseBundle : Java.Lang.Object
    {
        internal readonly Dictionary<string, object> valores = new Dictionary<string, object>();

        internal void Poner(string clave, object valor) { lock (valores) valores[clave] = valor; }
        internal object Tomar(string clave) { lock (valores) return valores.TryGetValue(clave, out var v) ? v : null; }

        public bool IsEmpty => valores.Count == 0;
        public int Size() => valores.Count;
        public bool ContainsKey(string key) { lock (valores) return valores.ContainsKey(key); }
        public ICollection<string> KeySet() { lock (valores) return valores.Keys.ToList(); }
        public void Remove(string key) { lock (valores) valores.Remove(key); }

        public void PutString(string key, string value) => Poner(key, value);
        public void PutInt(string key, int value) => Poner(key, value);
        public void PutLong(string key, long value) => Poner(key, value);
        public void PutBoolean(string key, bool value) => Poner(key, value);
        public void PutDouble(string key, double value) => Poner(key, value);
        public void PutStringArray(string key, string[] value) => Poner(key, value);

        public string GetString(string key) => Tomar(key) as string;
        public string GetString(string key, string defaultValue) => Tomar(key) as string ?? defaultValue;
        public int GetInt(string key, int defaultValue = 0) => Tomar(key) is int v ? v : defaultValue;
        public long GetLong(string key, long defaultValue = 0) => Tomar(key) is long v ? v : defaultValue;
        public bool GetBoolean(string key, bool defaultValue = false) => Tomar(key) is bool v ? v : defaultValue;
        public double GetDouble(string key, double defaultValue = 0) => Tomar(key) is double v ? v : defaultValue;
        public string[] GetStringArray(string key) => Tomar(key) as string[];

        public override string ToString()
        {
            lock (valores)
                return "{" + string.Join(", ", valores.Select(kv => kv.Key + "=" + (kv.Value is byte[] b ? "byte[" + b.Length + "]" : kv.Value is string[] a ? "[" + string.Join(",", a) + "]" : kv.Value))) + "}";
        }
    }

    public sealed class Bundle : BaseBundle, IParcelable
    {
        public Bundle() { }
        public Bundle(Bundle b) { PutAll(b); }
        public void PutAll(Bundle b) { if (b == null) return; lock (b.valores) foreach (var kv in b.valores) Poner(kv.Key, kv.Value); }
        public void PutByteArray(string key, byte[] value) => Poner(key, value);
        public byte[] GetByteArray(string key) => Tomar(key) as byte[];
    }

    public sealed class ParcelUuid : Java.Lang.Object, IParcelable
    {
        public ParcelUuid(Java.Util.UUID uuid) { Uuid = uuid; }
        public Java.Util.UUID Uuid { get; }
        public override string ToString() => Uuid.ToString();
    }

    public class Looper : Java.Lang.Object
    {
        static readonly Looper principal = new Looper();
        Looper() { }
        public static Looper MainLooper => principal;
        public static Looper MyLooper() => Plataforma.EnHiloUi ? principal : null;
    }

    // Every handler posts to the one UI thread (the host's loop).
    public class Handler : Java.Lang.Object
    {
        public Handler() { }
        public Handler(Looper looper) { }
        public Handler(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public bool Post(Action action) { Plataforma.Publicar(action); return true; }

        public bool PostDelayed(Action action, long delayMillis)
        {
            Task.Delay(TimeSpan.FromMilliseconds(delayMillis)).ContinueWith(_ => Plataforma.Publicar(action));
            return true;
        }
    }

    public abstract class AsyncTask : Java.Lang.Object
    {
        protected abstract Java.Lang.Object DoInBackground(params Java.Lang.Object[] @params);
        protected virtual void OnPreExecute() { }
        protected virtual void OnPostExecute(Java.Lang.Object result) { }

        public bool IsCancelled { get; private set; }
        /// <summary>
        /// This stub only sets the flag. It never interrupts the worker, and OnPostExecute still
        /// runs afterwards. Android calls OnCancelled instead of OnPostExecute for a cancelled
        /// task.
        /// </summary>
        public bool Cancel(bool mayInterruptIfRunning) { IsCancelled = true; return true; }

        // As on Android: OnPreExecute on the calling (UI) thread, the work on a worker, the result back on the UI thread.
        public AsyncTask Execute(params Java.Lang.Object[] @params)
        {
            // Android throws IllegalStateException when a task is executed a second time; this
            // stub lets every call start a new run.
            OnPreExecute();
            Task.Run(() =>
            {
                var r = DoInBackground(@params);
                Plataforma.Publicar(() => OnPostExecute(r));
            });
            return this;
        }
    }

    public abstract class AsyncTask<TParams, TProgress, TResult> : AsyncTask
    {
        protected abstract TResult RunInBackground(params TParams[] @params);
        protected virtual void OnPostExecute(TResult result) { }
        protected sealed override Java.Lang.Object DoInBackground(params Java.Lang.Object[] @params) => throw new NotSupportedException();

        public AsyncTask<TParams, TProgress, TResult> Execute(params TParams[] @params)
        {
            OnPreExecute();
            Task.Run(() =>
            {
                var r = RunInBackground(@params);
                Plataforma.Publicar(() => OnPostExecute(r));
            });
            return this;
        }

        public Task<TResult> ExecuteAsync(params TParams[] @params)
        {
            OnPreExecute();
            return Task.Run(() => RunInBackground(@params)).ContinueWith(t =>
            {
                var fin = new TaskCompletionSource<TResult>();
                Plataforma.Publicar(() => { OnPostExecute(t.Result); fin.SetResult(t.Result); });
                return fin.Task;
            }).Unwrap();
        }
    }

    public sealed class Environment : Java.Lang.Object
    {
        public static string DirectoryDownloads => "Download";
        public static string DirectoryDocuments => "Documents";

        /// <summary>External storage root: the "sdcard" folder inside the app's data folder.</summary>
        public static Java.IO.File ExternalStorageDirectory => Carpeta("sdcard");
        public static Java.IO.File RootDirectory => new Java.IO.File("/system");
        public static Java.IO.File DataDirectory => new Java.IO.File("/data");
        public static Java.IO.File GetExternalStoragePublicDirectory(string type) => Carpeta(System.IO.Path.Combine("sdcard", type ?? ""));

        static Java.IO.File Carpeta(string nombre)
            => new Java.IO.File(System.IO.Directory.CreateDirectory(System.IO.Path.Combine(Plataforma.CarpetaDatos, nombre)).FullName);
    }

    public sealed class Process : Java.Lang.Object
    {
        public static int MyPid() => System.Diagnostics.Process.GetCurrentProcess().Id;
        public static void KillProcess(int pid) { if (pid == MyPid()) Plataforma.TerminarProceso(9); }
    }

    public class UserManager : Java.Lang.Object
    {
        public const string DisallowAddUser = "no_add_user";
        public const string DisallowFactoryReset = "no_factory_reset";
        internal UserManager() { }
    }

    [Flags]
    public enum WakeLockFlags { Partial = 1, Full = 26, ScreenBright = 10, ScreenDim = 6 }

    public class PowerManager : Java.Lang.Object
    {
        internal PowerManager() { }
        public static PowerManager FromContext(Android.Content.Context context) => (PowerManager)context.GetSystemService(Android.Content.Context.PowerService);
        /// <summary>
        /// The level and tag are ignored, and the lock keeps nothing awake. It only counts acquires
        /// against releases.
        /// </summary>
        public WakeLock NewWakeLock(WakeLockFlags levelAndFlags, string tag) => new WakeLock();

        public sealed class WakeLock : Java.Lang.Object
        {
            int cuenta;
            public bool IsHeld => cuenta > 0;
            public void Acquire() => Interlocked.Increment(ref cuenta);
            public void Release()
            {
                if (Interlocked.Decrement(ref cuenta) < 0) { cuenta = 0; throw new Java.Lang.RuntimeException("WakeLock under-locked"); }
            }
        }
    }
}
