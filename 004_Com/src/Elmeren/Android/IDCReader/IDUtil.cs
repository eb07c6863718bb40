/*
 * Gives .NET access to two static methods of the Java class com/elmeren/android/IDCReader/IDUtil
 * through JNI, using the shared _members table. DecodeNation passes an int and turns the returned
 * Java string into a .NET string. GetUserInfo passes a byte array and a string and wraps the
 * returned Java object as a UserIDCardInfo. Returned references are taken over with
 * TransferLocalRef, and the arguments created for a call are released in finally.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Elmeren.Android.IDCReader {
	[global::Android.Runtime.Register ("com/elmeren/android/IDCReader/IDUtil", DoNotGenerateAcw=true)]
	public class IDUtil : global::Java.Lang.Object {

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

		protected IDUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elmeren.android.IDCReader']/class[@name='IDUtil']/constructor[@name='IDUtil' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe IDUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object already backs this wrapper.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Creates the Java object for the runtime type, takes over its local reference, then
			// runs the ()V constructor, in that order.
			JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elmeren.android.IDCReader']/class[@name='IDUtil']/method[@name='decodeNation' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("decodeNation", "(I)Ljava/lang/String;", "")]
		public static unsafe string? DecodeNation (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// An int needs no JNI conversion and no cleanup, so this method has no try/finally.
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("decodeNation.(I)Ljava/lang/String;", __args);
			// GetString reads the Java string into a .NET string, and TransferLocalRef releases
			// the local reference.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elmeren.android.IDCReader']/class[@name='IDUtil']/method[@name='getUserInfo' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getUserInfo", "([BLjava/lang/String;)Lcom/elmeren/android/IDCReader/UserIDCardInfo;", "")]
		public static unsafe global::Com.Elmeren.Android.IDCReader.UserIDCardInfo? GetUserInfo (byte[]? p0, string? p1)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getUserInfo.([BLjava/lang/String;)Lcom/elmeren/android/IDCReader/UserIDCardInfo;", __args);
				// GetObject with TransferLocalRef makes the returned wrapper own the reference, so
				// finally does not delete it.
				var __ret = global::Java.Lang.Object.GetObject<global::Com.Elmeren.Android.IDCReader.UserIDCardInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// The byte array is copied back so that changes made by the Java side reach p0;
				// the string reference is deleted whether or not p1 was null.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Holds the JNI class name and managed type through which every member above is resolved.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elmeren/android/IDCReader/IDUtil", typeof (IDUtil));
	}
}
