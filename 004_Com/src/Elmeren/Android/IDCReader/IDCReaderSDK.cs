/*
 * Exposes the static methods of the Java class com/elmeren/android/IDCReader/IDCReaderSDK to .NET
 * by calling them through JNI. Every call goes through the shared _members table, which finds the
 * Java class and each method by its JNI signature. Before a call, managed strings and byte arrays
 * become Java local references, and they are released in a finally block. Byte arrays are also
 * copied back after the call, so the caller sees anything the Java side wrote. Each static method
 * returns the Java int result unchanged.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Elmeren.Android.IDCReader {
	[global::Android.Runtime.Register ("com/elmeren/android/IDCReader/IDCReaderSDK", DoNotGenerateAcw=true)]
	public class IDCReaderSDK : global::Java.Lang.Object {

		/// <summary>
		/// JNI handle of the Java class, read from _members; it hides the class_ref of the base
		/// class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the given
		/// reference.
		/// </summary>
		protected IDCReaderSDK (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elmeren.android.IDCReader']/class[@name='IDCReaderSDK']/constructor[@name='IDCReaderSDK' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe IDCReaderSDK () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, for example because the Java side activated this
			// wrapper, the Java object already exists and no new one is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Allocates the Java object for the runtime type of this. The handle must be set
			// before FinishCreateInstance runs the Java ()V constructor, because that call is made
			// on this wrapper.
			JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// TransferLocalRef lets the wrapper take over the local reference returned above.
			SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elmeren.android.IDCReader']/class[@name='IDCReaderSDK']/method[@name='Init' and count(parameter)=0]"
		[global::Android.Runtime.Register ("Init", "()I", "")]
		public static unsafe int Init ()
		{
			// The method takes no arguments, so null is passed in place of an argument array.
			return _members.StaticMethods.InvokeInt32Method ("Init.()I", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elmeren.android.IDCReader']/class[@name='IDCReaderSDK']/method[@name='InitWithPath' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("InitWithPath", "(Ljava/lang/String;)I", "")]
		public static unsafe int InitWithPath (string? p0)
		{
			// Converts the managed string to a Java string local reference; deleting it in finally
			// releases it even when the call throws.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				// The argument array lives on the stack for this call only, in the order of the
				// JNI signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeInt32Method ("InitWithPath.(Ljava/lang/String;)I", __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elmeren.android.IDCReader']/class[@name='IDCReaderSDK']/method[@name='unpack' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
		[global::Android.Runtime.Register ("unpack", "([B[B)I", "")]
		public static unsafe int Unpack (byte[]? p0, byte[]? p1)
		{
			// Each managed array is copied into a new Java byte array before the call.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.StaticMethods.InvokeInt32Method ("unpack.([B[B)I", __args);
				return __rm;
			} finally {
				// After the call, the Java array contents are copied back into the managed array,
				// so data the Java method writes reaches the caller. For example, if p1 is a
				// 10-byte buffer that the Java side fills, the caller reads those 10 bytes from p1
				// afterwards. A null argument has no array to copy or free.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elmeren.android.IDCReader']/class[@name='IDCReaderSDK']/method[@name='wltGetBMP' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
		[global::Android.Runtime.Register ("wltGetBMP", "([B[B)I", "")]
		public static unsafe int WltGetBMP (byte[]? p0, byte[]? p1)
		{
			// Uses the same marshalling as Unpack: both arrays are passed as copies and copied
			// back in finally.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.StaticMethods.InvokeInt32Method ("wltGetBMP.([B[B)I", __args);
				return __rm;
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elmeren.android.IDCReader']/class[@name='IDCReaderSDK']/method[@name='wltInit' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("wltInit", "(Ljava/lang/String;)I", "")]
		public static unsafe int WltInit (string? p0)
		{
			// Handles the string the same way as InitWithPath.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeInt32Method ("wltInit.(Ljava/lang/String;)I", __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Shared by every member above; the JNI class name must match the Java class exactly, or
		/// the class and its methods cannot be found.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elmeren/android/IDCReader/IDCReaderSDK", typeof (IDCReaderSDK));
	}
}
