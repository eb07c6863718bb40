// Stand-in for the Android/Java platform: Java.Interop's member tables; each call goes to the class stand-in of the object (or of the class, for statics) through MaquinaJava.
using System;
using System.Runtime.InteropServices;

namespace Java.Interop
{
    public interface IJavaPeerable
    {
        JniObjectReference PeerReference { get; }
        JniPeerMembers JniPeerMembers { get; }
    }

    public enum JniObjectReferenceType { Invalid = 0, Local = 1, Global = 2, WeakGlobal = 3 }

    public struct JniObjectReference
    {
        public JniObjectReference(IntPtr handle, JniObjectReferenceType type = JniObjectReferenceType.Invalid)
        {
            Handle = handle;
            Type = type;
        }

        public IntPtr Handle { get; }
        public JniObjectReferenceType Type { get; }
        public bool IsValid => Handle != IntPtr.Zero;
    }

    /// <summary>One JNI argument (jvalue): the signature says which member is meant.</summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct JniArgumentValue
    {
        [FieldOffset(0)] bool z;
        [FieldOffset(0)] sbyte b;
        [FieldOffset(0)] char c;
        [FieldOffset(0)] short s;
        [FieldOffset(0)] int i;
        [FieldOffset(0)] long j;
        [FieldOffset(0)] float f;
        [FieldOffset(0)] double d;
        [FieldOffset(0)] IntPtr l;

        public JniArgumentValue(bool value) : this() { z = value; }
        public JniArgumentValue(sbyte value) : this() { b = value; }
        public JniArgumentValue(char value) : this() { c = value; }
        public JniArgumentValue(short value) : this() { s = value; }
        public JniArgumentValue(int value) : this() { i = value; }
        public JniArgumentValue(long value) : this() { j = value; }
        public JniArgumentValue(float value) : this() { f = value; }
        public JniArgumentValue(double value) : this() { d = value; }
        public JniArgumentValue(IntPtr value) : this() { l = value; }
        public JniArgumentValue(JniObjectReference value) : this() { l = value.Handle; }

        internal object Leer(string tipo)
        {
            switch (tipo[0])
            {
                case 'Z': return z;
                case 'B': return b;
                case 'C': return c;
                case 'S': return s;
                case 'I': return i;
                case 'J': return j;
                case 'F': return f;
                case 'D': return d;
                default: return MaquinaJava.Valor(l);
            }
        }
    }

    public class JniType
    {
        public JniType(string name) { Name = name; }
        public string Name { get; }
        public JniObjectReference PeerReference => new JniObjectReference(MaquinaJava.HandleDeClase(Name), JniObjectReferenceType.Global);
    }

    public class JniPeerMembers
    {
        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
        {
            JniPeerTypeName = jniPeerTypeName;
            ManagedPeerType = managedPeerType;
            JniPeerType = new JniType(jniPeerTypeName);
            InstanceMethods = new JniInstanceMethods(this);
            StaticMethods = new JniStaticMethods(this);
            StaticFields = new JniStaticFields(this);
        }

        public string JniPeerTypeName { get; }
        public Type ManagedPeerType { get; }
        public JniType JniPeerType { get; }
        public JniInstanceMethods InstanceMethods { get; }
        public JniStaticMethods StaticMethods { get; }
        public JniStaticFields StaticFields { get; }

        ClaseJava Clase => MaquinaJava.ClaseObligatoria(JniPeerTypeName);

        static string FirmaDe(string id) => id.Substring(id.IndexOf('.') + 1);

        static JniObjectReference Referencia(object valor) => new JniObjectReference(MaquinaJava.Handle(valor), JniObjectReferenceType.Local);

        public sealed class JniInstanceMethods
        {
            readonly JniPeerMembers miembros;
            internal JniInstanceMethods(JniPeerMembers miembros) { this.miembros = miembros; }

            public unsafe JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters)
            {
                object[] args = Firma.Argumentos(constructorSignature, parameters);
                return Referencia(miembros.Clase.Crear(constructorSignature, args));
            }

            /// <summary>
            /// In Java.Interop this step can run the Java constructor on an object that was only
            /// allocated. Here StartCreateInstance has already built the object, so the signature
            /// and arguments go unused and only the peer is registered.
            /// </summary>
            public unsafe void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
            {
                MaquinaJava.Registrar(self as Java.Lang.Object);
            }

            // Virtual dispatch: the object's own class stand-in answers, whichever table the binding used.
            unsafe object Invocar(string id, IJavaPeerable self, JniArgumentValue* parameters)
                => MaquinaJava.Llamar(self.PeerReference.Handle, id, Firma.Argumentos(FirmaDe(id), parameters));

            public unsafe void InvokeVirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Invocar(encodedMember, self, parameters);
            public unsafe void InvokeAbstractVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Invocar(encodedMember, self, parameters);
            public unsafe void InvokeNonvirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Invocar(encodedMember, self, parameters);
            public unsafe bool InvokeVirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (bool)Invocar(encodedMember, self, parameters);
            public unsafe sbyte InvokeVirtualSByteMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Convert.ToSByte(Invocar(encodedMember, self, parameters));
            public unsafe short InvokeVirtualInt16Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Convert.ToInt16(Invocar(encodedMember, self, parameters));
            public unsafe int InvokeVirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Convert.ToInt32(Invocar(encodedMember, self, parameters));
            public unsafe JniObjectReference InvokeVirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Referencia(Invocar(encodedMember, self, parameters));
        }

        public sealed class JniStaticMethods
        {
            readonly JniPeerMembers miembros;
            internal JniStaticMethods(JniPeerMembers miembros) { this.miembros = miembros; }

            unsafe object Invocar(string id, JniArgumentValue* parameters)
                => miembros.Clase.InvocarEstatico(id, Firma.Argumentos(FirmaDe(id), parameters));

            public unsafe void InvokeVoidMethod(string encodedMember, JniArgumentValue* parameters) => Invocar(encodedMember, parameters);
            public unsafe int InvokeInt32Method(string encodedMember, JniArgumentValue* parameters) => Convert.ToInt32(Invocar(encodedMember, parameters));
            public unsafe JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValue* parameters) => Referencia(Invocar(encodedMember, parameters));
        }

        public sealed class JniStaticFields
        {
            readonly JniPeerMembers miembros;
            internal JniStaticFields(JniPeerMembers miembros) { this.miembros = miembros; }

            public JniObjectReference GetObjectValue(string encodedMember) => Referencia(miembros.Clase.LeerCampo(encodedMember));
            public int GetInt32Value(string encodedMember) => Convert.ToInt32(miembros.Clase.LeerCampo(encodedMember));
            public sbyte GetSByteValue(string encodedMember) => Convert.ToSByte(miembros.Clase.LeerCampo(encodedMember));
            public void SetValue(string encodedMember, JniObjectReference value) => miembros.Clase.EscribirCampo(encodedMember, MaquinaJava.Valor(value.Handle));
            public void SetValue(string encodedMember, int value) => miembros.Clase.EscribirCampo(encodedMember, value);
            public void SetValue(string encodedMember, sbyte value) => miembros.Clase.EscribirCampo(encodedMember, value);
        }
    }

    /// <summary>Adds and removes the shared listener implementor behind binding events.</summary>
    public static class EventHelper
    {
        public static void AddEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
            where TImplementor : Java.Lang.Object, TInterface
        {
            var impl = implementor?.Target as TImplementor;
            if (impl == null)
            {
                impl = creator();
                // This registration is the stub's own step: it lets MaquinaJava find the
                // implementor as the managed peer when a listener call arrives on its handle.
                MaquinaJava.Registrar(impl);
                implementor = new WeakReference(impl, true);
                setListener(impl);
            }
            add(impl);
        }

        public static void RemoveEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
            where TImplementor : Java.Lang.Object, TInterface
        {
            var impl = implementor?.Target as TImplementor;
            if (impl == null)
                return;
            remove(impl);
            if (empty(impl))
            {
                unsetListener(impl);
                implementor = null;
            }
        }
    }

    /// <summary>Java package → managed type lookups registered by binding assemblies.</summary>
    public static class TypeManager
    {
        static readonly System.Collections.Generic.List<Tuple<string[], Converter<string, Type>[]>> paquetes = new System.Collections.Generic.List<Tuple<string[], Converter<string, Type>[]>>();

        public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups)
        {
            lock (paquetes) paquetes.Add(Tuple.Create(packages, lookups));
        }

        /// <summary>Mappings are "javaType:assembly-qualified managed name" entries.</summary>
        public static string LookupTypeMapping(string[] mappings, string javaType)
        {
            foreach (string m in mappings)
                if (m.StartsWith(javaType + ":", StringComparison.Ordinal))
                    return m.Substring(javaType.Length + 1);
            return null;
        }
    }
}

namespace Android.Runtime
{
    public class XAPeerMembers : Java.Interop.JniPeerMembers
    {
        public XAPeerMembers(string jniPeerTypeName, Type managedPeerType) : base(jniPeerTypeName, managedPeerType) { }
        public XAPeerMembers(string jniPeerTypeName, Type managedPeerType, bool isInterface) : base(jniPeerTypeName, managedPeerType) { }
    }

    public static class JNINativeWrapper
    {
        /// <summary>On a device this wraps the callback with exception marshalling; here Java is managed code, so the delegate is used as is.</summary>
        public static Delegate CreateDelegate(Delegate dlg) => dlg;
    }
}
