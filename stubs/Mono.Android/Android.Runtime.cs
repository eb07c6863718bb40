// Stand-in for the Android platform: Android.Runtime (the Java bridge's managed side; 004's JNI members go in Interop/).
using System;
using System.Collections;
using System.Collections.Generic;

namespace Android.Runtime
{
    public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2 }

    public partial interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Constructor | AttributeTargets.Enum | AttributeTargets.Event, AllowMultiple = false)]
    public partial class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name) { Name = name; }
        public RegisterAttribute(string name, string signature, string connector) { Name = name; Signature = signature; Connector = connector; }
        public string Name { get; }
        public string Signature { get; set; }
        public string Connector { get; set; }
        public bool DoNotGenerateAcw { get; set; }
        public int ApiSince { get; set; }
    }

    // java.util.ArrayList as seen from C#.
    public class JavaList : Java.Lang.Object, IList
    {
        /// <summary>
        /// Items live in a managed List here, unlike Xamarin's JavaList, which keeps them in a
        /// java.util.ArrayList reached through JNI.
        /// </summary>
        protected readonly List<object> elementos = new List<object>();
        public int Add(object value) { elementos.Add(value); return elementos.Count - 1; }
        public void Clear() => elementos.Clear();
        public bool Contains(object value) => elementos.Contains(value);
        public int IndexOf(object value) => elementos.IndexOf(value);
        public void Insert(int index, object value) => elementos.Insert(index, value);
        public void Remove(object value) => elementos.Remove(value);
        public void RemoveAt(int index) => elementos.RemoveAt(index);
        public object this[int index] { get => elementos[index]; set => elementos[index] = value; }
        public bool IsReadOnly => false;
        public bool IsFixedSize => false;
        public int Count => elementos.Count;
        public object SyncRoot => elementos;
        public bool IsSynchronized => false;
        public void CopyTo(Array array, int index) => ((ICollection)elementos).CopyTo(array, index);
        public IEnumerator GetEnumerator() => elementos.GetEnumerator();
    }

    public partial class JavaList<T> : JavaList, IList<T>
    {
        public JavaList() { }
        public JavaList(IEnumerable<T> items) { foreach (var i in items) elementos.Add(i); }
        public new T this[int index] { get => (T)elementos[index]; set => elementos[index] = value; }
        public void Add(T item) => elementos.Add(item);
        public bool Contains(T item) => elementos.Contains(item);
        public void CopyTo(T[] array, int arrayIndex) { for (int i = 0; i < elementos.Count; i++) array[arrayIndex + i] = (T)elementos[i]; }
        public int IndexOf(T item) => elementos.IndexOf(item);
        public void Insert(int index, T item) => elementos.Insert(index, item);
        public bool Remove(T item) => elementos.Remove(item);
        public new IEnumerator<T> GetEnumerator() { foreach (var e in elementos) yield return (T)e; }
    }
}
