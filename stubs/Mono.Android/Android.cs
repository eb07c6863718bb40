// Stand-in for the Android platform: Android (Manifest, Resource), Net, Net.Wifi, Bluetooth, Provider, Preferences, Util and the namespaces only imported.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Content;
using AndroidStandIn;

namespace Android
{
    public sealed class Manifest : Java.Lang.Object
    {
        public sealed class Permission : Java.Lang.Object
        {
            public const string ReadExternalStorage = "android.permission.READ_EXTERNAL_STORAGE";
            public const string WriteExternalStorage = "android.permission.WRITE_EXTERNAL_STORAGE";
        }
    }

    // The platform's own resource ids (values as in android.R).
    public sealed class Resource : Java.Lang.Object
    {
        public sealed class Id : Java.Lang.Object
        {
            public const int Home = 16908332;
            public const int Text1 = 16908308;
        }

        public sealed class Layout : Java.Lang.Object
        {
            public const int SimpleListItem1 = 17367043;
            public const int SimpleSpinnerItem = 17367048;
            public const int SimpleSpinnerDropDownItem = 17367049;
        }
    }
}

namespace Android.Net
{
    public abstract class Uri : Java.Lang.Object
    {
        public static Uri Parse(string uriString) => new UriCadena(uriString);
        public static Uri FromFile(Java.IO.File file) => new UriCadena("file://" + file.AbsolutePath);
    }

    sealed class UriCadena : Uri
    {
        readonly string valor;
        public UriCadena(string valor) { this.valor = valor; }
        public override string ToString() => valor;
    }

    public class NetworkInfo : Java.Lang.Object
    {
        internal NetworkInfo() { }
        public virtual bool IsAvailable => true;
        public virtual bool IsConnected => true;
        public virtual bool IsConnectedOrConnecting => true;
    }

    // The network is there unless the host says ELLALIX_NETWORK=0.
    public class ConnectivityManager : Java.Lang.Object
    {
        internal ConnectivityManager() { }
        public virtual NetworkInfo ActiveNetworkInfo => Plataforma.HayRed ? new NetworkInfo() : null;
    }
}

namespace Android.Net.Wifi
{
    public class WifiInfo : Java.Lang.Object
    {
        internal WifiInfo() { }
        public virtual int Rssi => Plataforma.WifiRssi;
    }

    public class WifiManager : Java.Lang.Object
    {
        internal WifiManager() { }
        public virtual WifiInfo ConnectionInfo => new WifiInfo();

        // Android's formula: levels spread evenly between -100 dBm and -55 dBm.
        public static int CalculateSignalLevel(int rssi, int numLevels)
        {
            const int min = -100, max = -55;
            if (rssi <= min) return 0;
            if (rssi >= max) return numLevels - 1;
            return (int)((float)(rssi - min) * (numLevels - 1) / (max - min));
        }
    }
}

namespace Android.Bluetooth
{
    public class BluetoothManager : Java.Lang.Object
    {
        internal BluetoothManager() { }
        public BluetoothAdapter Adapter => BluetoothAdapter.DefaultAdapter;
    }

    // The paired devices come from ELLALIX_BT_PAIRED; a socket to one writes what it is sent to a file named after its address.
    public sealed class BluetoothAdapter : Java.Lang.Object
    {
        public const string ActionRequestEnable = "android.bluetooth.adapter.action.REQUEST_ENABLE";
        static readonly BluetoothAdapter unico = new BluetoothAdapter();
        bool activo = Plataforma.BluetoothActivo;

        BluetoothAdapter() { }

        public static BluetoothAdapter DefaultAdapter => unico;
        public bool IsEnabled => activo;
        /// <summary>
        /// Takes effect at once here, with no permission check; the platform's Enable only starts
        /// turning the radio on, and the state changes later.
        /// </summary>
        public bool Enable() { activo = true; return true; }
        public bool Disable() { activo = false; return true; }
        public bool CancelDiscovery() => true;

        public ICollection<BluetoothDevice> BondedDevices
            => activo
                ? Plataforma.DispositivosEmparejados.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(d => d.Split(new[] { '=' }, 2)).Select(p => new BluetoothDevice(p[0].Trim(), p.Length > 1 ? p[1].Trim() : p[0].Trim())).ToList()
                : new List<BluetoothDevice>();
    }

    public sealed class BluetoothDevice : Java.Lang.Object
    {
        internal BluetoothDevice(string nombre, string direccion) { Name = nombre; Address = direccion; }
        public string Name { get; }
        public string Address { get; }
        /// <summary>
        /// Always a single fixed serial-port service UUID here, whatever the device is; the
        /// platform returns the UUIDs it has cached for the device, and can return null.
        /// </summary>
        public Android.OS.ParcelUuid[] GetUuids() => new[] { new Android.OS.ParcelUuid(Java.Util.UUID.FromString("00001101-0000-1000-8000-00805F9B34FB")) };
        /// <summary>
        /// The uuid is ignored here, so both factory methods give the same kind of socket to the
        /// device.
        /// </summary>
        public BluetoothSocket CreateRfcommSocketToServiceRecord(Java.Util.UUID uuid) => new BluetoothSocket(this);
        public BluetoothSocket CreateInsecureRfcommSocketToServiceRecord(Java.Util.UUID uuid) => new BluetoothSocket(this);
    }

    public sealed class BluetoothSocket : Java.Lang.Object
    {
        readonly BluetoothDevice dispositivo;
        Stream salida;

        internal BluetoothSocket(BluetoothDevice dispositivo) { this.dispositivo = dispositivo; }

        public bool IsConnected => salida != null;

        public void Connect()
        {
            if (!BluetoothAdapter.DefaultAdapter.IsEnabled) throw new Java.IO.IOException("Bluetooth is off");
            string archivo = Path.Combine(Plataforma.CarpetaDatos, "bluetooth-" + dispositivo.Address.Replace(':', '-') + ".bin");
            salida = new FileStream(archivo, FileMode.Append, FileAccess.Write, FileShare.Read);
            Plataforma.Mostrar("[bluetooth] conectado a " + dispositivo.Name + " (" + dispositivo.Address + ") → " + archivo);
        }

        public Stream OutputStream => salida ?? throw new Java.IO.IOException("socket not connected");
        /// <summary>
        /// Always an empty stream here, so reads get nothing; a connected platform socket reads
        /// what the remote device sends.
        /// </summary>
        public Stream InputStream => Stream.Null;

        public void Close()
        {
            salida?.Dispose();
            salida = null;
        }
    }
}

namespace Android.Provider
{
    public sealed class Settings : Java.Lang.Object
    {
        public class NameValueTable : Java.Lang.Object { }

        public sealed class Secure : NameValueTable
        {
            public const string AndroidId = "android_id";
            /// <summary>
            /// Only the android_id name gives a value here; any other setting name gives null,
            /// while the platform looks up every secure setting.
            /// </summary>
            public static string GetString(ContentResolver resolver, string name) => name == AndroidId ? Plataforma.AndroidId : null;
        }
    }

    public sealed class ContactsContract : Java.Lang.Object
    {
        public sealed class CommonDataKinds : Java.Lang.Object { }
    }

    public sealed class SyncStateContract : Java.Lang.Object { }
}

namespace Android.Preferences
{
    public sealed class PreferenceManager : Java.Lang.Object
    {
        public static ISharedPreferences GetDefaultSharedPreferences(Context context) => Preferencias.Abrir(Plataforma.NombrePaquete + "_preferences");
    }
}

namespace Android.Util
{
    public sealed class Log : Java.Lang.Object
    {
        /// <summary>
        /// Returns 0 here, whereas the platform's Log methods return the number of bytes written.
        /// </summary>
        static int Escribir(string nivel, string tag, string msg) { Console.Error.WriteLine(nivel + "/" + tag + ": " + msg); return 0; }
        public static int Debug(string tag, string msg) => Escribir("D", tag, msg);
        public static int Info(string tag, string msg) => Escribir("I", tag, msg);
        public static int Warn(string tag, string msg) => Escribir("W", tag, msg);
        public static int Error(string tag, string msg) => Escribir("E", tag, msg);
        public static int Error(string tag, string format, params object[] args) => Escribir("E", tag, string.Format(format, args));
    }

    public class AndroidException : Java.Lang.Exception
    {
        public AndroidException(string message) : base(message) { }
    }
}

// Namespaces that 003's files import without using a type from them.
namespace Android.Database { public interface ICursor { } }
namespace Android.Hardware { public class Camera : Java.Lang.Object { } }
namespace Android.Media { public class MediaPlayer : Java.Lang.Object { } }
namespace Android.Telephony { public class TelephonyManager : Java.Lang.Object { } }
namespace Android.Telephony.Gsm { public class GsmCellLocation : Java.Lang.Object { } }
