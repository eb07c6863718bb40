// Stand-in for the Android platform: the Java.* types that 003_EllaLix calls, mapped onto the BCL.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Java.Lang
{
    public partial class Object : IDisposable, Android.Runtime.IJavaObject
    {
        static long siguienteHandle;
        IntPtr handle;

        /// <summary>
        /// The handle is a number taken from a process-wide counter, not a JNI reference as in
        /// Xamarin.Android.
        /// </summary>
        public Object() { handle = new IntPtr(Interlocked.Increment(ref siguienteHandle)); Java.Interop.MaquinaJava.Registrar(this); }
        /// <summary>
        /// The transfer argument is ignored, and the handle is stored as given.
        /// </summary>
        public Object(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) { this.handle = handle; }

        public IntPtr Handle => handle;

        public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
        /// <summary>
        /// Disposing releases nothing here, while Xamarin.Android drops the object's JNI reference.
        /// </summary>
        protected virtual void Dispose(bool disposing) { }

        /// <summary>
        /// A string becomes a CadenaJava here, where Xamarin.Android creates a Java.Lang.String.
        /// </summary>
        public static implicit operator Object(string valor) => valor == null ? null : new AndroidStandIn.CadenaJava(valor);
        public static explicit operator string(Object valor) => valor?.ToString();
    }

    public partial interface ICharSequence : Android.Runtime.IJavaObject
    {
        int Length();
        char CharAt(int index);
    }

    public static class ICharSequenceExtensions
    {
        /// <summary>
        /// Bad bounds raise .NET's ArgumentOutOfRangeException from Substring, not Java's
        /// IndexOutOfBoundsException.
        /// </summary>
        public static string SubSequence(this ICharSequence secuencia, int start, int end) => secuencia.ToString().Substring(start, end - start);
    }

    public sealed class Class : Object
    {
        internal Type Tipo { get; }
        Class(Type tipo) { Tipo = tipo; }
        public static Class FromType(Type type) => new Class(type);
        /// <summary>
        /// This gives the .NET full type name, not the Java class name that Android reports.
        /// </summary>
        public string Name => Tipo.FullName;
    }

    public partial class Throwable : System.Exception, Android.Runtime.IJavaObject
    {
        public Throwable() { }
        public Throwable(string message) : base(message) { }
        public Throwable(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) { }
        /// <summary>
        /// The handle is always zero and Dispose does nothing, unlike a real Java-backed throwable.
        /// </summary>
        public IntPtr Handle => IntPtr.Zero;
        public void Dispose() { }
        public virtual void PrintStackTrace() => Console.Error.WriteLine(this);
    }

    public partial class Exception : Throwable
    {
        public Exception() { }
        public Exception(string message) : base(message) { }
        public Exception(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    public class InterruptedException : Exception
    {
        public InterruptedException() { }
        public InterruptedException(string message) : base(message) { }
    }

    public class IndexOutOfBoundsException : Exception
    {
        public IndexOutOfBoundsException(string message) : base(message) { }
    }

    public class SecurityException : RuntimeException
    {
        public SecurityException(string message) : base(message) { }
    }

    public class ClassCastException : RuntimeException
    {
        public ClassCastException(string message) : base(message) { }
    }

    public class RuntimeException : Exception
    {
        public RuntimeException(string message) : base(message) { }
    }

    public sealed class JavaSystem : Object
    {
        /// <summary>
        /// Unlike Java's System.exit, this does not end the process: it prints a line and stops the
        /// UI loop, and other threads keep running.
        /// </summary>
        public static void Exit(int status) => AndroidStandIn.Plataforma.TerminarProceso(status);
    }
}

namespace Java.Lang.Ref
{
    public abstract class Reference : Java.Lang.Object
    {
        public abstract Java.Lang.Object Get();
    }

    public class WeakReference : Reference
    {
        readonly System.WeakReference referencia;
        public WeakReference(Java.Lang.Object referent) { referencia = new System.WeakReference(referent); }
        public override Java.Lang.Object Get() => referencia.Target as Java.Lang.Object;
    }
}

namespace Java.Util
{
    public enum CalendarField { Year = 1, Month = 2, DayOfMonth = 5, Hour = 10, Minute = 12, Second = 13, Millisecond = 14 }

    public class Calendar : Java.Lang.Object
    {
        DateTime momento = DateTime.Now;
        public static Calendar Instance => new Calendar();
        public long TimeInMillis
        {
            get => new DateTimeOffset(momento).ToUnixTimeMilliseconds();
            set => momento = DateTimeOffset.FromUnixTimeMilliseconds(value).LocalDateTime;
        }
        public void Add(CalendarField field, int amount)
        {
            switch (field)
            {
                case CalendarField.Year: momento = momento.AddYears(amount); break;
                case CalendarField.Month: momento = momento.AddMonths(amount); break;
                case CalendarField.DayOfMonth: momento = momento.AddDays(amount); break;
                case CalendarField.Hour: momento = momento.AddHours(amount); break;
                case CalendarField.Minute: momento = momento.AddMinutes(amount); break;
                case CalendarField.Second: momento = momento.AddSeconds(amount); break;
                // Any field not listed above is added as milliseconds; Java handles further fields
                // such as weeks.
                default: momento = momento.AddMilliseconds(amount); break;
            }
        }
    }

    public sealed class UUID : Java.Lang.Object
    {
        readonly Guid valor;
        UUID(Guid valor) { this.valor = valor; }
        /// <summary>
        /// A malformed string throws FormatException here, where Java throws
        /// IllegalArgumentException.
        /// </summary>
        public static UUID FromString(string name) => new UUID(Guid.Parse(name));
        public override string ToString() => valor.ToString();
    }
}

namespace Java.IO
{
    public class File : Java.Lang.Object
    {
        public File(string path) { Path = path; }
        public File(File parent, string child) { Path = System.IO.Path.Combine(parent.Path, child); }
        public File(string parent, string child) { Path = System.IO.Path.Combine(parent, child); }
        public virtual string Path { get; }
        public virtual string AbsolutePath => System.IO.Path.GetFullPath(Path);
        public virtual bool Exists() => System.IO.File.Exists(Path) || System.IO.Directory.Exists(Path);
        /// <summary>
        /// This always returns true, even when the folder already existed; Java returns false then,
        /// and here a failure throws instead.
        /// </summary>
        public virtual bool Mkdirs() { System.IO.Directory.CreateDirectory(Path); return true; }
        /// <summary>
        /// Only files are deleted; an empty directory gives false here, while Java deletes it.
        /// </summary>
        public virtual bool Delete() { if (System.IO.File.Exists(Path)) { System.IO.File.Delete(Path); return true; } return false; }
        public override string ToString() => Path;
    }

    public class IOException : Java.Lang.Exception
    {
        public IOException() { }
        public IOException(string message) : base(message) { }
    }

    public abstract class InputStream : Java.Lang.Object
    {
        public abstract int Read(byte[] buffer);
        public virtual void Close() { }
    }

    public class FilterInputStream : InputStream
    {
        protected readonly System.IO.Stream entrada;
        public FilterInputStream(System.IO.Stream entrada) { this.entrada = entrada; }
        /// <summary>
        /// A zero-length buffer gives -1 here, where Java returns 0.
        /// </summary>
        public override int Read(byte[] buffer) { int n = entrada.Read(buffer, 0, buffer.Length); return n == 0 ? -1 : n; }
        public override void Close() => entrada.Dispose();
    }

    public class BufferedInputStream : FilterInputStream
    {
        public BufferedInputStream(System.IO.Stream entrada) : base(new System.IO.BufferedStream(entrada)) { }
    }

    public abstract class OutputStream : Java.Lang.Object
    {
        public abstract void Write(byte[] buffer, int offset, int count);
        public virtual void Flush() { }
        public virtual void Close() { }
    }

    public class FileOutputStream : OutputStream
    {
        readonly System.IO.FileStream salida;
        public FileOutputStream(string name) { salida = new System.IO.FileStream(name, System.IO.FileMode.Create); }
        public override void Write(byte[] buffer, int offset, int count) => salida.Write(buffer, offset, count);
        public override void Flush() => salida.Flush();
        public override void Close() => salida.Dispose();
    }
}

namespace Java.Net
{
    public class URL : Java.Lang.Object
    {
        readonly Uri direccion;
        public URL(string spec)
        {
            if (!Uri.TryCreate(spec, UriKind.Absolute, out direccion))
                throw new MalformedURLException(spec);
        }
        public virtual string Host => direccion.Host;
        public virtual URLConnection OpenConnection() => new URLConnectionHttp(direccion);
        /// <summary>
        /// Network failures surface as .NET WebException rather than Java's IOException.
        /// </summary>
        public System.IO.Stream OpenStream() => System.Net.WebRequest.Create(direccion).GetResponse().GetResponseStream();
        public override string ToString() => direccion.ToString();
    }

    public abstract class URLConnection : Java.Lang.Object
    {
        public abstract void Connect();
    }

    class URLConnectionHttp : URLConnection
    {
        readonly Uri direccion;
        public URLConnectionHttp(Uri direccion) { this.direccion = direccion; }
        public override void Connect() => System.Net.WebRequest.Create(direccion).GetResponse().Dispose();
    }

    public class MalformedURLException : Java.IO.IOException
    {
        public MalformedURLException(string message) : base(message) { }
    }

    public class SocketException : Java.IO.IOException
    {
        public SocketException() { }
        public SocketException(string message) : base(message) { }
    }
}

namespace AndroidStandIn
{
    // A .NET string seen as a Java object (Java.Lang.Object's conversion from string).
    public sealed class CadenaJava : Java.Lang.Object, Java.Lang.ICharSequence
    {
        readonly string valor;
        public CadenaJava(string valor) { this.valor = valor; }
        public int Length() => valor.Length;
        public char CharAt(int index) => valor[index];
        public override string ToString() => valor;
        public override bool Equals(object obj) => obj is CadenaJava s ? s.valor == valor : obj is string t && t == valor;
        public override int GetHashCode() => valor.GetHashCode();
    }
}

// Namespaces that 003's files import without using a type from them.
namespace Java.Nio { public abstract class Buffer : Java.Lang.Object { } }
namespace Java.Security { public abstract class MessageDigest : Java.Lang.Object { } }
namespace Java.Security.Spec { public interface IKeySpec { } }
namespace Java.Text { public abstract class Format : Java.Lang.Object { } }
namespace Javax.Net.Ssl { public abstract class SSLSocketFactory : Java.Lang.Object { } }
namespace Org.Json { public class JSONObject : Java.Lang.Object { } }
