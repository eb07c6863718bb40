// Stand-in for the Android/Java platform: Android.Runtime.JNIEnv's JNI members over MaquinaJava's handle table (strings, arrays, objects, old-style method ids).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Java.Interop;

namespace Android.Runtime
{
    /// <summary>One JNI argument (jvalue) for the old-style Call*Method calls.</summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct JValue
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

        public JValue(bool value) : this() { z = value; }
        public JValue(sbyte value) : this() { b = value; }
        public JValue(char value) : this() { c = value; }
        public JValue(short value) : this() { s = value; }
        public JValue(int value) : this() { i = value; }
        public JValue(long value) : this() { j = value; }
        public JValue(float value) : this() { f = value; }
        public JValue(double value) : this() { d = value; }
        public JValue(IntPtr value) : this() { l = value; }
        public JValue(IJavaObject value) : this() { l = JNIEnv.ToLocalJniHandle(value); }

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

    public static partial class JNIEnv
    {
        // ---- Strings and references ----

        public static IntPtr NewString(string text) => MaquinaJava.Handle(text);

        public static string GetString(IntPtr value, JniHandleOwnership transfer)
        {
            object v = MaquinaJava.Valor(value);
            if (transfer != JniHandleOwnership.DoNotTransfer) MaquinaJava.Liberar(value);
            return v?.ToString();
        }

        public static void DeleteLocalRef(IntPtr jobject) => MaquinaJava.Liberar(jobject);
        public static void DeleteGlobalRef(IntPtr jobject) => MaquinaJava.Liberar(jobject);

        /// <summary>A Java object keeps its handle; a string or array gets its own handle.</summary>
        public static IntPtr NewGlobalRef(IntPtr jobject)
        {
            object v = MaquinaJava.Valor(jobject);
            // JNI always gives back a new reference, but here a Java object or null keeps the
            // handle it came with, so DeleteGlobalRef on the result releases that same handle.
            return v is ObjetoJava || v is Java.Lang.Object || v == null ? jobject : MaquinaJava.Handle(v);
        }

        public static IntPtr ToLocalJniHandle(IJavaObject value)
        {
            // No new local reference is made here: a Java.Lang.Object is registered and its own
            // Handle is returned as is.
            if (value == null) return IntPtr.Zero;
            if (value is Java.Lang.Object o) MaquinaJava.Registrar(o);
            return value.Handle;
        }

        // ---- Arrays (the Java side keeps its own copy) ----

        public static IntPtr NewArray(byte[] array) => array == null ? IntPtr.Zero : MaquinaJava.Handle(array.Clone());
        public static IntPtr NewArray(int[] array) => array == null ? IntPtr.Zero : MaquinaJava.Handle(array.Clone());
        public static IntPtr NewArray(string[] array) => array == null ? IntPtr.Zero : MaquinaJava.Handle(array.Clone());

        /// <summary>
        /// The element_type argument is ignored here; the stored array is cloned as it is, with no
        /// element conversion.
        /// </summary>
        public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type = null)
        {
            var v = MaquinaJava.Valor(array_ptr) as Array;
            if (transfer != JniHandleOwnership.DoNotTransfer) MaquinaJava.Liberar(array_ptr);
            return (Array)v?.Clone();
        }

        public static void CopyArray(IntPtr src, byte[] dest) => Array.Copy((Array)MaquinaJava.Valor(src), dest, dest.Length);
        public static void CopyArray(IntPtr src, int[] dest) => Array.Copy((Array)MaquinaJava.Valor(src), dest, dest.Length);
        public static void CopyArray(IntPtr src, string[] dest) => Array.Copy((Array)MaquinaJava.Valor(src), dest, dest.Length);
        public static void CopyArray(byte[] src, IntPtr dest) => Array.Copy(src, (Array)MaquinaJava.Valor(dest), src.Length);
        public static void CopyArray(int[] src, IntPtr dest) => Array.Copy(src, (Array)MaquinaJava.Valor(dest), src.Length);

        // ---- Objects of managed classes seen from Java (implementors) ----

        public static IntPtr StartCreateInstance(string jniClassName, string signature, params JValue[] constructorParameters)
            => MaquinaJava.NuevoNumero();

        /// <summary>
        /// Does nothing here, so no Java-side constructor runs; StartCreateInstance likewise
        /// ignores the class name and arguments and only hands out a new number.
        /// </summary>
        public static void FinishCreateInstance(IntPtr instance, string signature, params JValue[] constructorParameters) { }

        // ---- Classes and old-style method calls ----

        public static IntPtr GetObjectClass(IntPtr jobject) => MaquinaJava.HandleDeClase(NombreDeClase(MaquinaJava.Valor(jobject)));

        public static string GetClassNameFromInstance(IntPtr jobject) => NombreDeClase(MaquinaJava.Valor(jobject));

        public static bool IsInstanceOf(IntPtr jobject, IntPtr jclass)
        {
            string clase = MaquinaJava.NombreDeClase(jclass);
            switch (MaquinaJava.Valor(jobject))
            {
                case ObjetoJava o: return o.Clase.EsSubclaseDe(clase) || o.Clase.Implementa(clase);
                case Java.Lang.Object par: return NombresJava(par.GetType()).Contains(clase);
                // Only String and Object match for a string here, although java.lang.String also
                // implements CharSequence, Comparable and Serializable; arrays and other values
                // give false even for java/lang/Object.
                case string _: return clase == "java/lang/String" || clase == "java/lang/Object";
                default: return false;
            }
        }

        /// <summary>
        /// The class handle is ignored here, so the id depends only on the name and signature.
        /// </summary>
        public static IntPtr GetMethodID(IntPtr kls, string name, string signature) => MaquinaJava.IdDeMetodo(name, signature);

        static unsafe object Llamar(IntPtr jobject, IntPtr jmethod, JValue* parms)
        {
            var m = MaquinaJava.Metodo(jmethod);
            return MaquinaJava.Llamar(jobject, m.Item1 + "." + m.Item2, Firma.Argumentos(m.Item2, parms));
        }

        public static unsafe void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => Llamar(jobject, jmethod, parms);
        public static unsafe void CallVoidMethod(IntPtr jobject, IntPtr jmethod) => Llamar(jobject, jmethod, null);
        public static unsafe bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => (bool)Llamar(jobject, jmethod, parms);
        public static unsafe bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod) => (bool)Llamar(jobject, jmethod, null);
        public static unsafe int CallIntMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => Convert.ToInt32(Llamar(jobject, jmethod, parms));
        public static unsafe int CallIntMethod(IntPtr jobject, IntPtr jmethod) => Convert.ToInt32(Llamar(jobject, jmethod, null));
        public static unsafe IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => MaquinaJava.Handle(Llamar(jobject, jmethod, parms));
        public static unsafe IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod) => MaquinaJava.Handle(Llamar(jobject, jmethod, null));

        static string NombreDeClase(object valor)
        {
            switch (valor)
            {
                case ObjetoJava o: return o.Clase.Nombre;
                case Java.Lang.Object par: return NombresJava(par.GetType()).FirstOrDefault() ?? "java/lang/Object";
                case string _: return "java/lang/String";
                default: return "java/lang/Object";
            }
        }

        // Java names of a managed type: its [Register] classes up the hierarchy, then its interfaces'.
        static List<string> NombresJava(Type tipo)
        {
            var nombres = new List<string>();
            for (Type t = tipo; t != null; t = t.BaseType)
                foreach (var i in new[] { t })
                {
                    var r = (RegisterAttribute)Attribute.GetCustomAttribute(i, typeof(RegisterAttribute), false);
                    if (r != null) nombres.Add(r.Name);
                }
            foreach (Type i in tipo.GetInterfaces())
            {
                var r = (RegisterAttribute)Attribute.GetCustomAttribute(i, typeof(RegisterAttribute), false);
                if (r != null) nombres.Add(r.Name);
            }
            return nombres;
        }
    }

    /// <summary>java.util.Map seen from C#: the Java side holds a copy of the entries.</summary>
    public class JavaDictionary<K, V> : Dictionary<K, V>
    {
        public static IDictionary<K, V> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            var v = MaquinaJava.Valor(handle) as IDictionary<K, V>;
            if (transfer != JniHandleOwnership.DoNotTransfer) MaquinaJava.Liberar(handle);
            return v == null ? null : new JavaDictionary<K, V>(v);
        }

        public static IntPtr ToLocalJniHandle(IDictionary<K, V> dictionary)
            => dictionary == null ? IntPtr.Zero : MaquinaJava.Handle(new Dictionary<K, V>(dictionary));

        public JavaDictionary() { }
        public JavaDictionary(IDictionary<K, V> items) : base(items) { }
    }
}
