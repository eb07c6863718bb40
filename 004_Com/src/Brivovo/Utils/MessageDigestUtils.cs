/*
 * Exposes the Java class com/brivovo/utils/MessageDigestUtils to managed code. Each public static
 * method converts its managed arguments into JNI values, then calls the Java static method whose
 * name and signature match its key string through the shared _members table, and converts the Java
 * result back. Arrays and strings passed in become JNI local references, and each method releases
 * them in a finally block. Array contents are copied back into the caller's managed arrays after
 * the call. The two int properties read and write Java static fields on every access, and the
 * constructors either wrap an existing Java object or create a new one through the no-argument
 * Java constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivovo.Utils {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivovo.utils']/class[@name='MessageDigestUtils']"
	[global::Android.Runtime.RegisterAttribute ("com/brivovo/utils/MessageDigestUtils", DoNotGenerateAcw=true)]
	public sealed class MessageDigestUtils : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo.utils']/class[@name='MessageDigestUtils']/field[@name='TDES_CBC']"
		[Register ("TDES_CBC")]
		public static int TdesCbc {
			get { return _members.StaticFields.GetInt32Value ("TDES_CBC.I"); }
			// Writes straight into the Java static field, so the new value is seen by Java code
			// and by every later read of TdesCbc from any caller.
			set { _members.StaticFields.SetValue ("TDES_CBC.I", value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo.utils']/class[@name='MessageDigestUtils']/field[@name='TDES_ECB']"
		[Register ("TDES_ECB")]
		public static int TdesEcb {
			get { return _members.StaticFields.GetInt32Value ("TDES_ECB.I"); }
			// The write goes directly to the Java field and is visible process-wide, not just to
			// this managed caller.
			set { _members.StaticFields.SetValue ("TDES_ECB.I", value); }
		}

		/// <summary>
		/// JNI handle of the Java class object, taken from _members' own class reference. Callers
		/// should treat it as borrowed and not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// Reads the handle through _members each time, so it stays tied to the table every
				// other member here uses.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object the same member table the static wrappers use, so
		/// instance construction resolves against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Tells the base class which Java class this binding stands for. It comes from _members,
		/// so it cannot disagree with the static calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass, also taken from _members so the Java class
		/// and the managed type stay paired.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. transfer decides
		/// whether the new peer takes over, copies or leaves alone the reference in javaReference.
		/// </summary>
		internal MessageDigestUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Single lookup table for this class, built once when the type is first used. Every field,
		/// constructor and method call in this file resolves its JNI IDs through it, keyed by the
		/// strings they pass.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/brivovo/utils/MessageDigestUtils", typeof (MessageDigestUtils));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivovo.utils']/class[@name='MessageDigestUtils']/constructor[@name='MessageDigestUtils' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MessageDigestUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves Handle zero, so it is nonzero here only if a Java object was
			// already attached before this body ran. Returning then avoids creating a second Java
			// instance for the same peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Allocates the Java object for the runtime type of this, which can be a subclass,
			// using the no-argument signature ()V. There are no arguments, hence null.
			var __ret = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// The peer takes ownership of the local reference. This must happen before
			// FinishCreateInstance, which needs the handle to run the Java constructor on the new
			// object.
			SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.utils']/class[@name='MessageDigestUtils']/method[@name='bytesToHexString' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("bytesToHexString", "([B)Ljava/lang/String;", "")]
		public static unsafe string BytesToHexString (byte[] p0)
		{
			// Copies the managed bytes into a new Java byte array held as a local reference.
			var __p0 = JNIEnv.NewArray (p0);
			try {
				// One argument slot on the stack, matching the single parameter in the ([B)
				// signature. Slot order must follow the Java parameter order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__p0);
				// The key is the Java method name, a dot and its JNI signature, which picks the
				// one static method with that exact name and signature. Changing a parameter type
				// here without changing the key makes the lookup fail.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("bytesToHexString.([B)Ljava/lang/String;", __args);
				// Converts the returned java.lang.String to a managed string. TransferLocalRef
				// hands the returned local reference to the conversion, which frees it.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether or not the Java call threw. The Java side may have changed the
				// array in place, so its contents are copied back into p0 before the local
				// reference is deleted; a null p0 has nothing to copy into and skips both steps.
				if (p0 != null) {
					JNIEnv.CopyArray (__p0, p0);
					JNIEnv.DeleteLocalRef (__p0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.utils']/class[@name='MessageDigestUtils']/method[@name='decodeDES' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
		[Register ("decodeDES", "([B[B)[B", "")]
		public static unsafe byte[] DecodeDES (byte[] p0, byte[] p1)
		{
			// Both byte arrays are marshalled before the try. Slot 0 gets p0 and slot 1 gets p1,
			// in the order the ([B[B) signature requires.
			var __p0 = JNIEnv.NewArray (p0);
			var __p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (__p0);
				__args [1] = new JniArgumentValue (__p1);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("decodeDES.([B[B)[B", __args);
				// Copies the returned Java byte array into a new managed byte[] and releases the
				// returned local reference.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Each array is copied back and released under its own null check, so a null in
				// one argument does not change how the other is handled.
				if (p0 != null) {
					JNIEnv.CopyArray (__p0, p0);
					JNIEnv.DeleteLocalRef (__p0);
				}
				if (p1 != null) {
					JNIEnv.CopyArray (__p1, p1);
					JNIEnv.DeleteLocalRef (__p1);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.utils']/class[@name='MessageDigestUtils']/method[@name='decodeDES' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("decodeDES", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string DecodeDES (string p0, string p1)
		{
			// Creates Java String local references for both inputs. Unlike the byte[] overloads,
			// nothing is copied back, because the call cannot change managed strings.
			var __p0 = JNIEnv.NewString (p0);
			var __p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (__p0);
				__args [1] = new JniArgumentValue (__p1);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("decodeDES.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both string references are deleted unconditionally, whether the call returned or
				// threw.
				JNIEnv.DeleteLocalRef (__p0);
				JNIEnv.DeleteLocalRef (__p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.utils']/class[@name='MessageDigestUtils']/method[@name='decodePin' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("decodePin", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string DecodePin (string p0, string p1, string p2)
		{
			// The three strings are passed in the order p0, p1, p2, matching the three
			// Ljava/lang/String; entries of the signature.
			var __p0 = JNIEnv.NewString (p0);
			var __p1 = JNIEnv.NewString (p1);
			var __p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (__p0);
				__args [1] = new JniArgumentValue (__p1);
				__args [2] = new JniArgumentValue (__p2);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("decodePin.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (__p0);
				JNIEnv.DeleteLocalRef (__p1);
				JNIEnv.DeleteLocalRef (__p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.utils']/class[@name='MessageDigestUtils']/method[@name='decodeTripleDES' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
		[Register ("decodeTripleDES", "([B[B)[B", "")]
		public static unsafe byte[] DecodeTripleDES (byte[] p0, byte[] p1)
		{
			// Same marshalling as the byte[] DecodeDES overload. Only the key differs, so the two
			// reach different Java methods.
			var __p0 = JNIEnv.NewArray (p0);
			var __p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (__p0);
				__args [1] = new JniArgumentValue (__p1);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("decodeTripleDES.([B[B)[B", __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (__p0, p0);
					JNIEnv.DeleteLocalRef (__p0);
				}
				if (p1 != null) {
					JNIEnv.CopyArray (__p1, p1);
					JNIEnv.DeleteLocalRef (__p1);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.utils']/class[@name='MessageDigestUtils']/method[@name='decodeTripleDES' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]']]"
		[Register ("decodeTripleDES", "(I[B[B)[B", "")]
		public static unsafe byte[] DecodeTripleDES (int p0, byte[] p1, byte[] p2)
		{
			// The int p0 needs no marshalling or cleanup. Only the two arrays become local
			// references.
			var __p1 = JNIEnv.NewArray (p1);
			var __p2 = JNIEnv.NewArray (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (__p1);
				__args [2] = new JniArgumentValue (__p2);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("decodeTripleDES.(I[B[B)[B", __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Copy-back and release apply only to the array arguments, which sit in parameters
				// 1 and 2 here rather than 0 and 1.
				if (p1 != null) {
					JNIEnv.CopyArray (__p1, p1);
					JNIEnv.DeleteLocalRef (__p1);
				}
				if (p2 != null) {
					JNIEnv.CopyArray (__p2, p2);
					JNIEnv.DeleteLocalRef (__p2);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.utils']/class[@name='MessageDigestUtils']/method[@name='decodeTripleDES' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("decodeTripleDES", "(ILjava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string DecodeTripleDES (int p0, string p1, string p2)
		{
			// As in the byte[] form with a leading int, the int goes by value and only p1 and p2
			// become string references that must be deleted.
			var __p1 = JNIEnv.NewString (p1);
			var __p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (__p1);
				__args [2] = new JniArgumentValue (__p2);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("decodeTripleDES.(ILjava/lang/String;Ljava/lang/String;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (__p1);
				JNIEnv.DeleteLocalRef (__p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.utils']/class[@name='MessageDigestUtils']/method[@name='decodeTripleDES' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("decodeTripleDES", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string DecodeTripleDES (string p0, string p1)
		{
			// Same Java method name as the int overload above but without the leading I, so the
			// signature string alone tells the two apart.
			var __p0 = JNIEnv.NewString (p0);
			var __p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (__p0);
				__args [1] = new JniArgumentValue (__p1);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("decodeTripleDES.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Cleanup mirrors creation: one delete for each NewString, in the finally block.
				JNIEnv.DeleteLocalRef (__p0);
				JNIEnv.DeleteLocalRef (__p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.utils']/class[@name='MessageDigestUtils']/method[@name='encodeBDK' and count(parameter)=0]"
		[Register ("encodeBDK", "()Ljava/lang/String;", "")]
		public static unsafe string EncodeBDK ()
		{
			// With no parameters, the key is held in a constant and null is passed for the
			// argument list.
			const string __id = "encodeBDK.()Ljava/lang/String;";

			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// The Java result is converted and its local reference freed, as in the overloads that
			// take arguments.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.utils']/class[@name='MessageDigestUtils']/method[@name='encodeBDK' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("encodeBDK", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string EncodeBDK (string p0, string p1, string p2)
		{
			// The overload with three string parameters shares the encodeBDK name but has its own
			// key, so it reaches the Java method with that signature.
			var __p0 = JNIEnv.NewString (p0);
			var __p1 = JNIEnv.NewString (p1);
			var __p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (__p0);
				__args [1] = new JniArgumentValue (__p1);
				__args [2] = new JniArgumentValue (__p2);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("encodeBDK.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (__p0);
				JNIEnv.DeleteLocalRef (__p1);
				JNIEnv.DeleteLocalRef (__p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.utils']/class[@name='MessageDigestUtils']/method[@name='encodeDES' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
		[Register ("encodeDES", "([B[B)[B", "")]
		public static unsafe byte[] EncodeDES (byte[] p0, byte[] p1)
		{
			// Marshalled like the byte[] DecodeDES overload. Arguments are copied back into p0 and
			// p1 afterward, even if the call throws.
			var __p0 = JNIEnv.NewArray (p0);
			var __p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (__p0);
				__args [1] = new JniArgumentValue (__p1);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("encodeDES.([B[B)[B", __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (__p0, p0);
					JNIEnv.DeleteLocalRef (__p0);
				}
				if (p1 != null) {
					JNIEnv.CopyArray (__p1, p1);
					JNIEnv.DeleteLocalRef (__p1);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.utils']/class[@name='MessageDigestUtils']/method[@name='encodeDES' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("encodeDES", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string EncodeDES (string p0, string p1)
		{
			// String form of EncodeDES: two string local references in, one string out, and
			// nothing is copied back.
			var __p0 = JNIEnv.NewString (p0);
			var __p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (__p0);
				__args [1] = new JniArgumentValue (__p1);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("encodeDES.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (__p0);
				JNIEnv.DeleteLocalRef (__p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.utils']/class[@name='MessageDigestUtils']/method[@name='encodeKSN' and count(parameter)=0]"
		[Register ("encodeKSN", "()Ljava/lang/String;", "")]
		public static unsafe string EncodeKSN ()
		{
			// A no-argument call like EncodeBDK(), so null is passed for the argument list.
			const string __id = "encodeKSN.()Ljava/lang/String;";

			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.utils']/class[@name='MessageDigestUtils']/method[@name='encodeKSN' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("encodeKSN", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string EncodeKSN (string p0, string p1, string p2)
		{
			// Three strings passed in declared order. Each reference is deleted in the finally
			// block regardless of outcome.
			var __p0 = JNIEnv.NewString (p0);
			var __p1 = JNIEnv.NewString (p1);
			var __p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (__p0);
				__args [1] = new JniArgumentValue (__p1);
				__args [2] = new JniArgumentValue (__p2);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("encodeKSN.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (__p0);
				JNIEnv.DeleteLocalRef (__p1);
				JNIEnv.DeleteLocalRef (__p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.utils']/class[@name='MessageDigestUtils']/method[@name='encodeMD5' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("encodeMD5", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string EncodeMD5 (string p0)
		{
			// Single string in, string out; the one local reference is freed in the finally block.
			var __p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("encodeMD5.(Ljava/lang/String;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (__p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.utils']/class[@name='MessageDigestUtils']/method[@name='encodePin' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("encodePin", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string EncodePin (string p0, string p1, string p2)
		{
			// Same shape as DecodePin: three string references created, passed in order and all
			// deleted afterward.
			var __p0 = JNIEnv.NewString (p0);
			var __p1 = JNIEnv.NewString (p1);
			var __p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (__p0);
				__args [1] = new JniArgumentValue (__p1);
				__args [2] = new JniArgumentValue (__p2);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("encodePin.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (__p0);
				JNIEnv.DeleteLocalRef (__p1);
				JNIEnv.DeleteLocalRef (__p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.utils']/class[@name='MessageDigestUtils']/method[@name='encodeTripleDES' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
		[Register ("encodeTripleDES", "([B[B)[B", "")]
		public static unsafe byte[] EncodeTripleDES (byte[] p0, byte[] p1)
		{
			// Byte-array overload. Both inputs are copied back into the caller's arrays after the
			// call, so any in-place change on the Java side becomes visible.
			var __p0 = JNIEnv.NewArray (p0);
			var __p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (__p0);
				__args [1] = new JniArgumentValue (__p1);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("encodeTripleDES.([B[B)[B", __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (__p0, p0);
					JNIEnv.DeleteLocalRef (__p0);
				}
				if (p1 != null) {
					JNIEnv.CopyArray (__p1, p1);
					JNIEnv.DeleteLocalRef (__p1);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.utils']/class[@name='MessageDigestUtils']/method[@name='encodeTripleDES' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]']]"
		[Register ("encodeTripleDES", "(I[B[B)[B", "")]
		public static unsafe byte[] EncodeTripleDES (int p0, byte[] p1, byte[] p2)
		{
			// The int goes straight into slot 0, and the two arrays follow in slots 1 and 2 with
			// copy-back on exit.
			var __p1 = JNIEnv.NewArray (p1);
			var __p2 = JNIEnv.NewArray (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (__p1);
				__args [2] = new JniArgumentValue (__p2);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("encodeTripleDES.(I[B[B)[B", __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (p1 != null) {
					JNIEnv.CopyArray (__p1, p1);
					JNIEnv.DeleteLocalRef (__p1);
				}
				if (p2 != null) {
					JNIEnv.CopyArray (__p2, p2);
					JNIEnv.DeleteLocalRef (__p2);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.utils']/class[@name='MessageDigestUtils']/method[@name='encodeTripleDES' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("encodeTripleDES", "(ILjava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string EncodeTripleDES (int p0, string p1, string p2)
		{
			// The int goes by value, and only the two strings need local references and deletion.
			var __p1 = JNIEnv.NewString (p1);
			var __p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (__p1);
				__args [2] = new JniArgumentValue (__p2);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("encodeTripleDES.(ILjava/lang/String;Ljava/lang/String;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (__p1);
				JNIEnv.DeleteLocalRef (__p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.utils']/class[@name='MessageDigestUtils']/method[@name='encodeTripleDES' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("encodeTripleDES", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string EncodeTripleDES (string p0, string p1)
		{
			// The two-string overload is selected by a signature with no leading I.
			var __p0 = JNIEnv.NewString (p0);
			var __p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (__p0);
				__args [1] = new JniArgumentValue (__p1);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("encodeTripleDES.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (__p0);
				JNIEnv.DeleteLocalRef (__p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.utils']/class[@name='MessageDigestUtils']/method[@name='hexStringToBytes' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("hexStringToBytes", "(Ljava/lang/String;)[B", "")]
		public static unsafe byte[] HexStringToBytes (string p0)
		{
			// String in, byte array out: the input becomes a string local reference, and the
			// result is copied into a new managed byte[].
			var __p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("hexStringToBytes.(Ljava/lang/String;)[B", __args);
				// GetArray with typeof(byte) builds the managed byte[] from the returned Java
				// array and frees the returned reference.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (__p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.utils']/class[@name='MessageDigestUtils']/method[@name='main' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[Register ("main", "([Ljava/lang/String;)V", "")]
		public static unsafe void Main (string[] p0)
		{
			// Converts the managed string[] into a Java String[] local reference, one element per
			// entry.
			var __p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__p0);
				// InvokeVoidMethod is used because the signature ends in V, so there is no result
				// to convert.
				_members.StaticMethods.InvokeVoidMethod ("main.([Ljava/lang/String;)V", __args);
			} finally {
				// Copies any element changes back into p0 and releases the array. Both steps are
				// skipped for a null p0.
				if (p0 != null) {
					JNIEnv.CopyArray (__p0, p0);
					JNIEnv.DeleteLocalRef (__p0);
				}
			}
		}

	}
}
