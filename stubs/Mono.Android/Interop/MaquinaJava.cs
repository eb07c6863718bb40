// Stand-in for the Android/Java platform: the Java side seen through JNI — a table of object handles and, for each Java class, a managed stand-in that answers its calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;

namespace Java.Interop
{
    /// <summary>An object living on the Java side (made by a class stand-in); its state is kept in Campos.</summary>
    public class ObjetoJava
    {
        public ObjetoJava(ClaseJava clase) { Clase = clase; }
        public ClaseJava Clase { get; }
        public IntPtr Handle { get; internal set; }
        public readonly Dictionary<string, object> Campos = new Dictionary<string, object>();
        public override string ToString() => Clase.Nombre + "@" + Handle;
    }

    /// <summary>
    /// Stand-in of one Java class. Method ids are "name.(signature)ret" as the bindings write them; arguments come
    /// as managed values (string, int, bool, arrays, ObjetoJava, managed peers); the result is returned the same way.
    /// Unknown ids go to the parent class, as Java resolves inherited methods.
    /// </summary>
    public abstract class ClaseJava
    {
        protected ClaseJava(string nombre, ClaseJava padre = null) { Nombre = nombre; Padre = padre; }
        public string Nombre { get; }
        public ClaseJava Padre { get; }
        public readonly Dictionary<string, object> CamposEstaticos = new Dictionary<string, object>();
        public readonly List<string> Interfaces = new List<string>();

        public bool Implementa(string interfaz)
        {
            for (var c = this; c != null; c = c.Padre)
                if (c.Interfaces.Contains(interfaz)) return true;
            return false;
        }

        public bool EsSubclaseDe(string nombre)
        {
            for (var c = this; c != null; c = c.Padre)
                if (c.Nombre == nombre) return true;
            return false;
        }

        /// <summary>Creates an instance for the constructor signature (e.g. "(Landroid/content/Context;)V").</summary>
        public virtual ObjetoJava Crear(string firma, object[] argumentos)
        {
            if (firma == "()V") return new ObjetoJava(this);
            throw MaquinaJava.Error("java.lang.NoSuchMethodError", Nombre + ".<init>" + firma);
        }

        public virtual object Invocar(string id, ObjetoJava este, object[] argumentos)
        {
            if (Padre != null) return Padre.Invocar(id, este, argumentos);
            throw MaquinaJava.Error("java.lang.NoSuchMethodError", Nombre + "." + id);
        }

        public virtual object InvocarEstatico(string id, object[] argumentos)
        {
            if (Padre != null) return Padre.InvocarEstatico(id, argumentos);
            throw MaquinaJava.Error("java.lang.NoSuchMethodError", Nombre + "." + id);
        }

        /// <summary>Static field by "NAME.type" id.</summary>
        public virtual object LeerCampo(string id)
        {
            string nombre = id.Substring(0, id.IndexOf('.'));
            for (var c = this; c != null; c = c.Padre)
                if (c.CamposEstaticos.TryGetValue(nombre, out object valor)) return valor;
            throw MaquinaJava.Error("java.lang.NoSuchFieldError", Nombre + "." + id);
        }

        public virtual void EscribirCampo(string id, object valor)
        {
            string nombre = id.Substring(0, id.IndexOf('.'));
            for (var c = this; c != null; c = c.Padre)
                if (c.CamposEstaticos.ContainsKey(nombre)) { c.CamposEstaticos[nombre] = valor; return; }
            CamposEstaticos[nombre] = valor;
        }
    }

    /// <summary>The Java VM stand-in: handle table, class stand-ins, calls in both directions.</summary>
    public static class MaquinaJava
    {
        static readonly object cerrojo = new object();
        static readonly Dictionary<IntPtr, object> valores = new Dictionary<IntPtr, object>();          // Java-side values
        static readonly Dictionary<IntPtr, WeakReference> pares = new Dictionary<IntPtr, WeakReference>(); // managed peers
        static readonly Dictionary<string, ClaseJava> clases = new Dictionary<string, ClaseJava>();
        static readonly Dictionary<IntPtr, string> clasesPorHandle = new Dictionary<IntPtr, string>();
        static readonly Dictionary<string, IntPtr> handlesDeClase = new Dictionary<string, IntPtr>();
        static readonly List<Tuple<string, string>> metodos = new List<Tuple<string, string>>();

        // Handles of the Java side are numbered apart from the ones Java.Lang.Object gives managed objects.
        static long siguiente = 1L << 40;
        internal static IntPtr NuevoNumero() => new IntPtr(Interlocked.Increment(ref siguiente));

        public static Exception Error(string claseJava, string mensaje) => new Java.Lang.Throwable(claseJava + ": " + mensaje);

        // ---- Classes ----

        public static void RegistrarClase(ClaseJava clase)
        {
            lock (cerrojo) clases[clase.Nombre] = clase;
        }

        public static ClaseJava Clase(string nombre)
        {
            lock (cerrojo) return clases.TryGetValue(nombre, out var c) ? c : null;
        }

        internal static ClaseJava ClaseObligatoria(string nombre)
            => Clase(nombre) ?? throw Error("java.lang.NoClassDefFoundError", nombre);

        /// <summary>A handle standing for the Java class itself (jclass).</summary>
        internal static IntPtr HandleDeClase(string nombre)
        {
            lock (cerrojo)
            {
                if (!handlesDeClase.TryGetValue(nombre, out IntPtr h))
                {
                    h = NuevoNumero();
                    handlesDeClase[nombre] = h;
                    clasesPorHandle[h] = nombre;
                }
                return h;
            }
        }

        internal static string NombreDeClase(IntPtr handle)
        {
            lock (cerrojo) return clasesPorHandle.TryGetValue(handle, out var n) ? n : null;
        }

        // ---- Handles ----

        /// <summary>Gives a Java-side value a handle: a Java object keeps one handle; strings, arrays and collections get a new one each time (a local reference).</summary>
        public static IntPtr Handle(object valor)
        {
            switch (valor)
            {
                case null: return IntPtr.Zero;
                case Java.Lang.Object par: Registrar(par); return par.Handle;
                case ObjetoJava o:
                    lock (cerrojo)
                    {
                        if (o.Handle == IntPtr.Zero) { o.Handle = NuevoNumero(); valores[o.Handle] = o; }
                        return o.Handle;
                    }
                default:
                    lock (cerrojo)
                    {
                        IntPtr h = NuevoNumero();
                        valores[h] = valor;
                        return h;
                    }
            }
        }

        /// <summary>The Java-side value behind a handle (string, array, ObjetoJava, or the managed peer of a managed-only object).</summary>
        public static object Valor(IntPtr handle)
        {
            if (handle == IntPtr.Zero) return null;
            lock (cerrojo)
                if (valores.TryGetValue(handle, out object v)) return v;
            return Par(handle);
        }

        public static ObjetoJava Objeto(IntPtr handle) => Valor(handle) as ObjetoJava;

        /// <summary>Frees a local reference; Java objects keep their single handle.</summary>
        public static void Liberar(IntPtr handle)
        {
            lock (cerrojo)
                if (valores.TryGetValue(handle, out object v) && !(v is ObjetoJava))
                    valores.Remove(handle);
        }

        public static void Registrar(Java.Lang.Object par)
        {
            if (par == null || par.Handle == IntPtr.Zero) return;
            lock (cerrojo) pares[par.Handle] = new WeakReference(par);
        }

        /// <summary>The managed peer registered for a handle, or null.</summary>
        public static Java.Lang.Object Par(IntPtr handle)
        {
            if (handle == IntPtr.Zero) return null;
            lock (cerrojo)
                if (pares.TryGetValue(handle, out var r) && r.Target is Java.Lang.Object p) return p;
            return ParConocido(handle);
        }

        // Managed objects the platform stand-in knows about (activities, services, the application).
        static Java.Lang.Object ParConocido(IntPtr handle)
        {
            var candidatos = new List<Java.Lang.Object>();
            try
            {
                candidatos.Add(AndroidStandIn.Plataforma.ActividadActual);
                candidatos.AddRange(AndroidStandIn.Plataforma.ServiciosActivos);
                candidatos.Add(AndroidStandIn.Plataforma.Aplicacion);
            }
            catch (Exception) { }
            var encontrado = candidatos.FirstOrDefault(c => c != null && c.Handle == handle);
            Registrar(encontrado);
            return encontrado;
        }

        // ---- Method ids (old-style JNIEnv calls) ----

        internal static IntPtr IdDeMetodo(string nombre, string firma)
        {
            lock (cerrojo)
            {
                metodos.Add(Tuple.Create(nombre, firma));
                return new IntPtr(metodos.Count);
            }
        }

        internal static Tuple<string, string> Metodo(IntPtr id)
        {
            lock (cerrojo) return metodos[(int)id - 1];
        }

        // ---- Calls from managed code into Java ----

        /// <summary>Calls an instance method on the Java object behind the handle: a class stand-in, or a managed object through its [Register] connector.</summary>
        public static object Llamar(IntPtr objeto, string id, object[] argumentos)
        {
            object destino = Valor(objeto);
            if (destino is ObjetoJava o)
                return o.Clase.Invocar(id, o, argumentos);
            if (destino is Java.Lang.Object par)
                return LlamarPar(par, id, argumentos);
            if (destino == null)
                throw Error("java.lang.NullPointerException", "llamada a " + id + " sobre null");
            throw Error("java.lang.NoSuchMethodError", destino.GetType().Name + "." + id);
        }

        public static object Llamar(IntPtr objeto, string nombre, string firma, params object[] argumentos)
            => Llamar(objeto, nombre + "." + firma, argumentos);

        // A managed object seen from Java (an ACW): Java's call reaches the n_ callback named by the connector.
        static object LlamarPar(Java.Lang.Object par, string id, object[] argumentos)
        {
            int punto = id.IndexOf('.');
            string nombre = id.Substring(0, punto), firma = id.Substring(punto + 1);
            var tipos = new[] { par.GetType() }.Concat(par.GetType().GetInterfaces());
            foreach (Type tipo in tipos)
            {
                for (Type t = tipo; t != null; t = t.BaseType)
                {
                    foreach (var m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        var reg = m.GetCustomAttribute<Android.Runtime.RegisterAttribute>();
                        if (reg == null || reg.Name != nombre || reg.Signature != firma || string.IsNullOrEmpty(reg.Connector)) continue;
                        Delegate callback = Conector(reg.Connector, t);
                        var args = new List<object> { IntPtr.Zero, par.Handle };
                        var tiposJni = Firma.Parametros(firma);
                        for (int i = 0; i < tiposJni.Count; i++)
                            args.Add(Firma.ANativo(tiposJni[i], argumentos[i]));
                        object r;
                        try { r = callback.DynamicInvoke(args.ToArray()); }
                        catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
                        finally
                        {
                            // The local references made for the arguments end with the call.
                            for (int i = 0; i < tiposJni.Count; i++)
                                if (args[i + 2] is IntPtr h) Liberar(h);
                        }
                        return Firma.DeNativo(Firma.Retorno(firma), r, true);
                    }
                }
            }
            throw Error("java.lang.AbstractMethodError", par.GetType().FullName + "." + id);
        }

        static Delegate Conector(string conector, Type declarante)
        {
            string metodo = conector, tipo = null;
            int dos = conector.IndexOf(':');
            if (dos >= 0) { metodo = conector.Substring(0, dos); tipo = conector.Substring(dos + 1); }
            Type t = tipo == null ? declarante : Type.GetType(tipo, true);
            var m = t.GetMethod(metodo, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            return (Delegate)m.Invoke(null, null);
        }
    }

    /// <summary>JNI signatures: parameter and return types, and conversions between Java-side values and native values.</summary>
    public static class Firma
    {
        public static List<string> Parametros(string firma)
        {
            var tipos = new List<string>();
            int i = firma.IndexOf('(') + 1;
            while (firma[i] != ')')
            {
                int inicio = i;
                while (firma[i] == '[') i++;
                if (firma[i] == 'L') i = firma.IndexOf(';', i);
                i++;
                tipos.Add(firma.Substring(inicio, i - inicio));
            }
            return tipos;
        }

        public static string Retorno(string firma) => firma.Substring(firma.IndexOf(')') + 1);

        /// <summary>Java-side value to what a native callback takes (handles for objects).</summary>
        public static object ANativo(string tipo, object valor)
        {
            switch (tipo[0])
            {
                case 'Z': return Convert.ToBoolean(valor);
                case 'B': return Convert.ToSByte(valor);
                case 'S': return Convert.ToInt16(valor);
                case 'C': return Convert.ToChar(valor);
                case 'I': return Convert.ToInt32(valor);
                case 'J': return Convert.ToInt64(valor);
                case 'F': return Convert.ToSingle(valor);
                case 'D': return Convert.ToDouble(valor);
                default: return MaquinaJava.Handle(valor);
            }
        }

        /// <summary>Native value back to a Java-side value (objects are looked up; a local reference is freed when asked).</summary>
        public static object DeNativo(string tipo, object valor, bool liberar)
        {
            if (tipo == "V") return null;
            if (tipo[0] != 'L' && tipo[0] != '[') return valor;
            IntPtr h = (IntPtr)valor;
            object v = MaquinaJava.Valor(h);
            if (liberar) MaquinaJava.Liberar(h);
            return v;
        }

        internal static unsafe object[] Argumentos(string firma, JniArgumentValue* args)
        {
            var tipos = Parametros(firma);
            var valores = new object[tipos.Count];
            for (int i = 0; i < tipos.Count; i++)
                valores[i] = args[i].Leer(tipos[i]);
            return valores;
        }

        internal static unsafe object[] Argumentos(string firma, Android.Runtime.JValue* args)
        {
            var tipos = Parametros(firma);
            var valores = new object[tipos.Count];
            for (int i = 0; i < tipos.Count; i++)
                valores[i] = args[i].Leer(tipos[i]);
            return valores;
        }
    }
}
