// Stand-in for the Android/Java platform: JavaList<T>'s JNI conversions (the Java side holds its own list of the items).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Java.Interop;

namespace Android.Runtime
{
    public partial class JavaList<T>
    {
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            var elementos = MaquinaJava.Valor(handle) as IEnumerable;
            if (transfer != JniHandleOwnership.DoNotTransfer) MaquinaJava.Liberar(handle);
            if (elementos == null) return null;
            var lista = new JavaList<T>();
            foreach (object e in elementos)
                lista.Add(e == null || e is T ? (T)e : Par(e));
            return lista;
        }

        public static IntPtr ToLocalJniHandle(IList<T> items)
        {
            if (items == null) return IntPtr.Zero;
            // Peers are kept as the Java objects behind them.
            var java = items.Select(e => e is Java.Lang.Object par ? MaquinaJava.Valor(MaquinaJava.Handle(par)) : (object)e).ToList();
            return MaquinaJava.Handle(java);
        }

        // The managed peer of a Java object in the list (T is a bound class here).
        static T Par(object objeto) => (T)typeof(Java.Lang.Object).GetMethods()
            .First(m => m.Name == "GetObject" && m.GetParameters().Length == 2).MakeGenericMethod(typeof(T))
            .Invoke(null, new object[] { MaquinaJava.Handle(objeto), JniHandleOwnership.DoNotTransfer });
    }
}
