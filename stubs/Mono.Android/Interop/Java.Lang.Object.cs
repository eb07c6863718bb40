// Stand-in for the Android/Java platform: what bindings need of Java.Lang.Object — member tables, SetHandle, and GetObject finding or making the managed peer of a handle.
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    public partial class Object : IJavaPeerable
    {
        static readonly JniPeerMembers _members_object = new XAPeerMembers("java/lang/Object", typeof(Object));

        public virtual JniPeerMembers JniPeerMembers => _members_object;

        protected virtual IntPtr ThresholdClass => JniPeerMembers.JniPeerType.PeerReference.Handle;

        protected virtual Type ThresholdType => JniPeerMembers.ManagedPeerType;

        JniObjectReference IJavaPeerable.PeerReference => new JniObjectReference(Handle);

        /// <summary>Binds this peer to the Java object behind the handle.</summary>
        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            // The transfer argument is ignored here: the handle is stored as given and registered,
            // with no reference copied or released.
            handle = value;
            MaquinaJava.Registrar(this);
        }

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
            => GetObject<T>(handle, transfer);

        /// <summary>The managed peer of the handle: the registered one, or a new one of the most derived bound type (or the interface's invoker).</summary>
        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            if (handle == IntPtr.Zero) return null;
            if (MaquinaJava.Par(handle) is T par) return par;
            object valor = MaquinaJava.Valor(handle);
            if (valor is string texto && typeof(T).IsAssignableFrom(typeof(AndroidStandIn.CadenaJava)))
            {
                if (transfer != JniHandleOwnership.DoNotTransfer) MaquinaJava.Liberar(handle);
                return (T)(object)new AndroidStandIn.CadenaJava(texto);
            }
            Type tipo = TipoDePar(typeof(T), valor as ObjetoJava);
            // The peer is always built with DoNotTransfer, whatever transfer was asked, so only
            // the string branch above ever releases the handle.
            var nuevo = (T)Activator.CreateInstance(tipo, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
                new object[] { handle, JniHandleOwnership.DoNotTransfer }, null);
            MaquinaJava.Registrar(nuevo as Object);
            return nuevo;
        }

        static readonly Dictionary<Assembly, Dictionary<string, Type>> tiposRegistrados = new Dictionary<Assembly, Dictionary<string, Type>>();

        static Type TipoDePar(Type pedido, ObjetoJava objeto)
        {
            Dictionary<string, Type> tipos;
            lock (tiposRegistrados)
            {
                if (!tiposRegistrados.TryGetValue(pedido.Assembly, out tipos))
                {
                    tipos = new Dictionary<string, Type>();
                    foreach (Type t in pedido.Assembly.GetTypes())
                    {
                        var r = (RegisterAttribute)Attribute.GetCustomAttribute(t, typeof(RegisterAttribute), false);
                        if (r != null && !t.IsInterface && !tipos.ContainsKey(r.Name)) tipos[r.Name] = t;
                    }
                    tiposRegistrados[pedido.Assembly] = tipos;
                }
            }
            for (var c = objeto?.Clase; c != null; c = c.Padre)
                if (tipos.TryGetValue(c.Nombre, out Type t) && pedido.IsAssignableFrom(t) && !t.IsAbstract) return t;
            if (pedido.IsInterface || pedido.IsAbstract)
            {
                var r = (RegisterAttribute)Attribute.GetCustomAttribute(pedido, typeof(RegisterAttribute), false);
                Type invocador = string.IsNullOrEmpty(r?.Connector) ? null : pedido.Assembly.GetType(r.Connector);
                if (invocador != null) return invocador;
            }
            return pedido;
        }
    }
}
