/*
 * Exposes the public static fields of the Java Constants class to C# as static properties, and
 * sends every read and write through one shared JniPeerMembers object built for that class. String
 * fields come back from JNI as local references, which are turned into managed strings and
 * released. Int fields are read and written as plain primitives with no reference handling. The
 * managed side keeps no copy of any value, so each access is a live JNI call, and a write changes
 * what every Java caller in the process sees. The class can also be instantiated, which creates a
 * Java object through its no-argument constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivovo {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']"
	[global::Android.Runtime.Register ("com/brivovo/Constants", DoNotGenerateAcw=true)]
	public sealed class Constants : global::Java.Lang.Object {

		/// <summary>
		/// This is the single gateway used by the class handle, the threshold overrides, every
		/// static field accessor and the constructor. The JNI class name uses slashes, not dots,
		/// and must match the Java class exactly, or lookups fail at run time. Because it is static
		/// readonly, it is created once for the type and shared by all threads.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivovo/Constants", typeof (Constants));

		/// <summary>
		/// Hides the base class_ref. Code in this binding that needs the Java class handle
		/// therefore gets com/brivovo/Constants and not java/lang/Object.
		/// </summary>
		internal		new		static		IntPtr		class_ref {
			// The handle is resolved through _members, so it refers to the class named by the JNI
			// string in that field. The reference is owned by _members and callers must not delete
			// it.
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this same _members. Member lookups made by the base
		/// class then run against this Java class rather than a generic object class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class handle that the base class uses when deciding how to dispatch
		/// calls. It returns the same handle as class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Pairs with ThresholdClass by giving the managed type recorded in _members, which is
		/// typeof (Constants) as passed when _members was built.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. javaReference is its JNI handle, and transfer says
		/// whether this wrapper takes over that reference and later releases it, or only borrows
		/// it.
		/// </summary>
		internal Constants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='AT24_READ']"
		[Register ("AT24_READ")]
		public static string At24Read {
			get {
				// The part of the key before the dot is the Java field name, and the part after it
				// is the JNI type descriptor. For "AT24_READ.Ljava/lang/String;" that is field
				// AT24_READ of type java.lang.String. If the Java class has no field with that
				// name and that exact descriptor, the lookup fails at run time with an exception,
				// which the compiler cannot detect.
				var __v = _members.StaticFields.GetObjectValue ("AT24_READ.Ljava/lang/String;");
				// GetObjectValue yields a JNI local reference. TransferLocalRef tells GetString to
				// copy the characters into a new managed string and then delete that reference, so
				// repeated reads do not fill the thread's local reference table. A Java null gives
				// a zero handle, and the property then returns null.
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// NewString copies the managed string into a new Java string and returns a local
				// reference. A null value gives a zero handle, which stores Java null into the
				// field. The call sits before the try, so a failure here leaves nothing to clean
				// up.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// The static field takes its own reference to the Java string, so the value
					// outlives the local reference deleted just below. Every Java caller that
					// reads AT24_READ afterwards sees the new string.
					_members.StaticFields.SetValue ("AT24_READ.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					// Runs whether or not SetValue throws and releases the local reference.
					// Without it, each write would hold one more local slot until the current
					// native frame ends, and enough writes could exhaust the table.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='AT24_RESET']"
		[Register ("AT24_RESET")]
		public static string At24Reset {
			get {
				// Follows the same read path as AT24_READ, but for AT24_RESET. Nothing is cached
				// in managed code, so two reads can differ if Java code or the setter changes the
				// field between them.
				var __v = _members.StaticFields.GetObjectValue ("AT24_RESET.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("AT24_RESET.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='AT24_WRITE']"
		[Register ("AT24_WRITE")]
		public static string At24Write {
			// Reads AT24_WRITE with the same two steps as AT24_READ. The two fields are
			// independent, and a write to one leaves the other as it was.
			get {
				var __v = _members.StaticFields.GetObjectValue ("AT24_WRITE.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// Writes AT24_WRITE on the Java class itself, not on an instance, so the
					// change applies to the whole process. Concurrent writers are not coordinated
					// here, and the last SetValue wins.
					_members.StaticFields.SetValue ("AT24_WRITE.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='CSC_4428']"
		[Register ("CSC_4428")]
		public static string Csc4428 {
			get {
				// The key is a plain string, so renaming CSC_4428 on the Java side breaks this
				// accessor only at run time. The Register name and the field part of both keys
				// have to be updated together.
				var __v = _members.StaticFields.GetObjectValue ("CSC_4428.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("CSC_4428.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='CSC_4442']"
		[Register ("CSC_4442")]
		public static string Csc4442 {
			get {
				var __v = _members.StaticFields.GetObjectValue ("CSC_4442.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// The "Ljava/lang/String;" descriptor must stay in step with the property's
					// string type. Pairing it with GetInt32Value, or giving an int property this
					// descriptor, would make the field lookup fail.
					_members.StaticFields.SetValue ("CSC_4442.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='DES_UTIL']"
		[Register ("DES_UTIL")]
		public static string DesUtil {
			get {
				// Each read goes through _members and then crosses JNI. In a tight loop, copy
				// DesUtil into a local once instead of reading the property on every pass.
				var __v = _members.StaticFields.GetObjectValue ("DES_UTIL.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("DES_UTIL.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='DF_ADD_BACKUP']"
		[Register ("DF_ADD_BACKUP")]
		public static string DfAddBackup {
			get {
				var __v = _members.StaticFields.GetObjectValue ("DF_ADD_BACKUP.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// An empty managed string is not null: it becomes an empty Java string. Java
					// code that tests DF_ADD_BACKUP for null will therefore not treat it as unset.
					_members.StaticFields.SetValue ("DF_ADD_BACKUP.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='DF_ADD_CYCLIC']"
		[Register ("DF_ADD_CYCLIC")]
		public static string DfAddCyclic {
			get {
				// The returned string is a copy made at the moment of the call. Java writes made
				// after this read are not reflected in it, so read the property again to see them.
				var __v = _members.StaticFields.GetObjectValue ("DF_ADD_CYCLIC.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("DF_ADD_CYCLIC.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='DF_ADD_LINEAR']"
		[Register ("DF_ADD_LINEAR")]
		public static string DfAddLinear {
			get {
				var __v = _members.StaticFields.GetObjectValue ("DF_ADD_LINEAR.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The Java string is created first and then stored, so SetValue never sees a
				// managed string. The try block guards only the store, because NewString has
				// already succeeded once control enters it.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("DF_ADD_LINEAR.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='DF_ADD_STD']"
		[Register ("DF_ADD_STD")]
		public static string DfAddStd {
			get {
				// The read runs on whatever thread calls the getter. The JNI local reference
				// belongs to that thread, which is why it is converted and released within this
				// same call.
				var __v = _members.StaticFields.GetObjectValue ("DF_ADD_STD.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("DF_ADD_STD.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='DF_ADD_VALUE']"
		[Register ("DF_ADD_VALUE")]
		public static string DfAddValue {
			get {
				var __v = _members.StaticFields.GetObjectValue ("DF_ADD_VALUE.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// Wrapping the handle in a JniObjectReference does not pass ownership to
					// SetValue. The finally block below is still responsible for deleting it.
					_members.StaticFields.SetValue ("DF_ADD_VALUE.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='DF_CREAT_AID']"
		[Register ("DF_CREAT_AID")]
		public static string DfCreatAid {
			get {
				// If the Java class cannot be found, the first access to any static property,
				// including this one, fails before the field itself is looked up, because _members
				// resolves the class first.
				var __v = _members.StaticFields.GetObjectValue ("DF_CREAT_AID.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("DF_CREAT_AID.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='DF_DEL_APP']"
		[Register ("DF_DEL_APP")]
		public static string DfDelApp {
			get {
				var __v = _members.StaticFields.GetObjectValue ("DF_DEL_APP.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// After this store, DfDelApp reads back an equal string but not the same
					// managed object, because the getter builds a new string from the Java
					// characters each time.
					_members.StaticFields.SetValue ("DF_DEL_APP.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='DF_DEL_FILE']"
		[Register ("DF_DEL_FILE")]
		public static string DfDelFile {
			get {
				// Code comparing DfDelFile with another string gets value equality from C# ==, so
				// the fresh copy returned by each read still compares equal to the stored text.
				var __v = _members.StaticFields.GetObjectValue ("DF_DEL_FILE.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("DF_DEL_FILE.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='DF_F_PICC']"
		[Register ("DF_F_PICC")]
		public static string DfFPicc {
			get {
				var __v = _members.StaticFields.GetObjectValue ("DF_F_PICC.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// Static fields need no instance, so this setter works even if no Constants
					// object has ever been created. The class handle from _members is enough.
					_members.StaticFields.SetValue ("DF_F_PICC.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='DF_MINUS_VALUE']"
		[Register ("DF_MINUS_VALUE")]
		public static string DfMinusValue {
			get {
				// A read of DF_MINUS_VALUE costs a field access plus a copy of the characters, so
				// the cost grows with the length of the stored string.
				var __v = _members.StaticFields.GetObjectValue ("DF_MINUS_VALUE.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("DF_MINUS_VALUE.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='DF_MODIFY_KEY']"
		[Register ("DF_MODIFY_KEY")]
		public static string DfModifyKey {
			get {
				var __v = _members.StaticFields.GetObjectValue ("DF_MODIFY_KEY.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The Java string is built from the UTF-16 characters of the managed string, so
				// text written by this setter round-trips unchanged through the getter above.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("DF_MODIFY_KEY.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='DF_PLUS_VALUE']"
		[Register ("DF_PLUS_VALUE")]
		public static string DfPlusValue {
			get {
				// GetObjectValue is the object-field variant. The int-typed PED fields further
				// down use GetInt32Value instead and skip all reference handling.
				var __v = _members.StaticFields.GetObjectValue ("DF_PLUS_VALUE.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("DF_PLUS_VALUE.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='DF_PSE']"
		[Register ("DF_PSE")]
		public static string DfPse {
			get {
				var __v = _members.StaticFields.GetObjectValue ("DF_PSE.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("DF_PSE.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					// Deleting the local reference does not touch the field's value. The Java
					// string stays reachable because DF_PSE now refers to it.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='DF_RESET']"
		[Register ("DF_RESET")]
		public static string DfReset {
			get {
				// Java code reading DF_RESET and this property see the same characters, because
				// both read the single static field of the loaded Java class.
				var __v = _members.StaticFields.GetObjectValue ("DF_RESET.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("DF_RESET.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='DF_R_AIDS']"
		[Register ("DF_R_AIDS")]
		public static string DfRAids {
			get {
				var __v = _members.StaticFields.GetObjectValue ("DF_R_AIDS.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// If SetValue throws, for example because the field cannot be found, the
					// exception reaches the caller only after the finally block has released the
					// local reference.
					_members.StaticFields.SetValue ("DF_R_AIDS.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='DF_R_FILECONF']"
		[Register ("DF_R_FILECONF")]
		public static string DfRFileconf {
			get {
				// GetString takes ownership of __v's reference on this line. The handle is no
				// longer valid once GetString returns, so __v must not be used or deleted
				// afterwards.
				var __v = _members.StaticFields.GetObjectValue ("DF_R_FILECONF.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("DF_R_FILECONF.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='DF_R_FILEIDS']"
		[Register ("DF_R_FILEIDS")]
		public static string DfRFileids {
			get {
				var __v = _members.StaticFields.GetObjectValue ("DF_R_FILEIDS.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Writing the same text twice creates two distinct Java string objects. Java code
				// that compares DF_R_FILEIDS by identity rather than by equals would see them as
				// different.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("DF_R_FILEIDS.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='DF_R_INFO']"
		[Register ("DF_R_INFO")]
		public static string DfRInfo {
			get {
				// The C# name DfRInfo is derived from DF_R_INFO. When searching the Java side, use
				// the Register name, not the property name.
				var __v = _members.StaticFields.GetObjectValue ("DF_R_INFO.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("DF_R_INFO.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='DF_R_KEYCONF']"
		[Register ("DF_R_KEYCONF")]
		public static string DfRKeyconf {
			get {
				var __v = _members.StaticFields.GetObjectValue ("DF_R_KEYCONF.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// This store goes to the class-level field. It does not depend on any
					// Constants instance or its Handle, and disposing an instance does not affect
					// it.
					_members.StaticFields.SetValue ("DF_R_KEYCONF.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='DF_R_KEYVER']"
		[Register ("DF_R_KEYVER")]
		public static string DfRKeyver {
			get {
				// Every string getter in this class repeats the same lookup-then-convert pair. A
				// change to the ownership handling here has to be copied to the others to keep
				// them consistent.
				var __v = _members.StaticFields.GetObjectValue ("DF_R_KEYVER.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("DF_R_KEYVER.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='DF_R_RECORD']"
		[Register ("DF_R_RECORD")]
		public static string DfRRecord {
			get {
				var __v = _members.StaticFields.GetObjectValue ("DF_R_RECORD.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// native_value is a raw IntPtr, not a managed object. Nothing but the explicit
				// DeleteLocalRef in the finally block ever releases it.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("DF_R_RECORD.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='DF_R_STD']"
		[Register ("DF_R_STD")]
		public static string DfRStd {
			get {
				// No lock guards this read. If another thread writes DF_R_STD at the same moment,
				// the getter returns either the old string or the new one, because the field holds
				// a single reference.
				var __v = _members.StaticFields.GetObjectValue ("DF_R_STD.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("DF_R_STD.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='DF_R_VALUE']"
		[Register ("DF_R_VALUE")]
		public static string DfRValue {
			get {
				var __v = _members.StaticFields.GetObjectValue ("DF_R_VALUE.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// The delete uses the IntPtr captured before the try, so it releases only this
					// local handle. The field refers to the same Java string through its own
					// reference.
					_members.StaticFields.SetValue ("DF_R_VALUE.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='DF_SELECT']"
		[Register ("DF_SELECT")]
		public static string DfSelect {
			get {
				// The first access to any static member of this class can also run the static
				// initializer that builds _members, so that first read pays for the class setup as
				// well.
				var __v = _members.StaticFields.GetObjectValue ("DF_SELECT.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("DF_SELECT.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='DF_W_FILECONF']"
		[Register ("DF_W_FILECONF")]
		public static string DfWFileconf {
			get {
				var __v = _members.StaticFields.GetObjectValue ("DF_W_FILECONF.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// If the store fails, DF_W_FILECONF keeps its previous value. Nothing was
					// changed before SetValue, so there is nothing to undo.
					_members.StaticFields.SetValue ("DF_W_FILECONF.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='DF_W_RECORD']"
		[Register ("DF_W_RECORD")]
		public static string DfWRecord {
			get {
				// The getter returns null rather than an empty string when the Java field is null.
				// A string.IsNullOrEmpty check therefore covers both the unset case and the empty
				// case.
				var __v = _members.StaticFields.GetObjectValue ("DF_W_RECORD.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("DF_W_RECORD.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='DF_W_STD']"
		[Register ("DF_W_STD")]
		public static string DfWStd {
			get {
				var __v = _members.StaticFields.GetObjectValue ("DF_W_STD.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Several threads may assign DfWStd at once, each using its own local reference.
				// The final field value depends on which store lands last.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("DF_W_STD.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='DUKPT_UTIL']"
		[Register ("DUKPT_UTIL")]
		public static string DukptUtil {
			get {
				// The key "DUKPT_UTIL.Ljava/lang/String;" is matched character for character. A
				// stray space or a missing semicolon in the descriptor makes the lookup fail, just
				// as a wrong field name would.
				var __v = _members.StaticFields.GetObjectValue ("DUKPT_UTIL.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("DUKPT_UTIL.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='ERROR_COMMAND']"
		[Register ("ERROR_COMMAND")]
		public static string ErrorCommand {
			get {
				// Code comparing many values against ErrorCommand should read it once into a
				// local, because each read allocates a new managed string.
				var __v = _members.StaticFields.GetObjectValue ("ERROR_COMMAND.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("ERROR_COMMAND.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='ERROR_DATA']"
		[Register ("ERROR_DATA")]
		public static string ErrorData {
			get {
				var __v = _members.StaticFields.GetObjectValue ("ERROR_DATA.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The conversion runs on the calling thread with that thread's JNI environment.
				// The setter therefore depends on the runtime having attached the thread to the
				// Java VM.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("ERROR_DATA.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='ERROR_TIMEOUT']"
		[Register ("ERROR_TIMEOUT")]
		public static string ErrorTimeout {
			get {
				// Returns the value ERROR_TIMEOUT holds at the moment of the call, not a value
				// fixed when the binding was built. Changes made on the Java side show up on the
				// next read.
				var __v = _members.StaticFields.GetObjectValue ("ERROR_TIMEOUT.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("ERROR_TIMEOUT.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='FLICA_CMDS']"
		[Register ("FLICA_CMDS")]
		public static string FlicaCmds {
			get {
				var __v = _members.StaticFields.GetObjectValue ("FLICA_CMDS.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// Storing into FLICA_CMDS replaces only the Java reference. Any managed string
					// read earlier from this property keeps its old text.
					_members.StaticFields.SetValue ("FLICA_CMDS.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='FLICA_REQUEST']"
		[Register ("FLICA_REQUEST")]
		public static string FlicaRequest {
			get {
				// FLICA_REQUEST is read through the same _members object as every other field. A
				// failure to resolve the class therefore appears here as well as in the int
				// fields.
				var __v = _members.StaticFields.GetObjectValue ("FLICA_REQUEST.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("FLICA_REQUEST.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='GET_CUR_SN']"
		[Register ("GET_CUR_SN")]
		public static string GetCurSn {
			get {
				var __v = _members.StaticFields.GetObjectValue ("GET_CUR_SN.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// GetCurSn is a property despite its name: the setter writes the static field
					// GET_CUR_SN and calls no Java method.
					_members.StaticFields.SetValue ("GET_CUR_SN.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='IC_APDU']"
		[Register ("IC_APDU")]
		public static string IcApdu {
			get {
				// IcApduTw just below is a separate field with its own key, and the two fields are
				// looked up independently.
				var __v = _members.StaticFields.GetObjectValue ("IC_APDU.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("IC_APDU.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='IC_APDU_TW']"
		[Register ("IC_APDU_TW")]
		public static string IcApduTw {
			get {
				var __v = _members.StaticFields.GetObjectValue ("IC_APDU_TW.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// This key differs from IC_APDU only by its suffix. Swapping keys between
					// these two setters would write the wrong field without any failure.
					_members.StaticFields.SetValue ("IC_APDU_TW.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='IC_CLOSE']"
		[Register ("IC_CLOSE")]
		public static string IcClose {
			get {
				// The result is a managed copy, so holding it keeps no Java object alive. The
				// local reference was already released when the getter returned.
				var __v = _members.StaticFields.GetObjectValue ("IC_CLOSE.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("IC_CLOSE.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='IC_DETECT']"
		[Register ("IC_DETECT")]
		public static string IcDetect {
			get {
				var __v = _members.StaticFields.GetObjectValue ("IC_DETECT.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// Deleting a local reference only affects the calling thread's table. It does
					// not block other threads that are reading IC_DETECT.
					_members.StaticFields.SetValue ("IC_DETECT.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='IC_RESET']"
		[Register ("IC_RESET")]
		public static string IcReset {
			get {
				// If the field is missing, GetObjectValue throws before any reference exists, so
				// the failed getter leaves nothing behind.
				var __v = _members.StaticFields.GetObjectValue ("IC_RESET.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("IC_RESET.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='ID_OFF']"
		[Register ("ID_OFF")]
		public static string IdOff {
			get {
				var __v = _members.StaticFields.GetObjectValue ("ID_OFF.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A Java string is allocated even when the new text equals the current value of
				// ID_OFF, because the setter does not compare before writing.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("ID_OFF.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='ID_READ']"
		[Register ("ID_READ")]
		public static string IdRead {
			get {
				// IdRead and the IdReset accessor below share no state beyond _members. Writing
				// one never changes the other.
				var __v = _members.StaticFields.GetObjectValue ("ID_READ.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("ID_READ.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='ID_RESET']"
		[Register ("ID_RESET")]
		public static string IdReset {
			get {
				var __v = _members.StaticFields.GetObjectValue ("ID_RESET.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// The reference stored in ID_RESET is the Java string created by NewString, so
					// Java code reading the field gets exactly the text assigned here.
					_members.StaticFields.SetValue ("ID_RESET.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='INIT_4428']"
		[Register ("INIT_4428")]
		public static string Init4428 {
			get {
				// The digits in INIT_4428 are part of the Java field name, not a value. The
				// property name Init4428 keeps them so the two names are easy to match.
				var __v = _members.StaticFields.GetObjectValue ("INIT_4428.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("INIT_4428.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='INIT_4442']"
		[Register ("INIT_4442")]
		public static string Init4442 {
			get {
				var __v = _members.StaticFields.GetObjectValue ("INIT_4442.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// This key differs from INIT_4428 only in its digits. A rename on the Java
					// side has to be applied to each key separately.
					_members.StaticFields.SetValue ("INIT_4442.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='LCD_CLEAR']"
		[Register ("LCD_CLEAR")]
		public static string LcdClear {
			get {
				// Returns whatever string LCD_CLEAR holds when the call runs. Assigning LcdClear
				// elsewhere in the process changes what the next read returns.
				var __v = _members.StaticFields.GetObjectValue ("LCD_CLEAR.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("LCD_CLEAR.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='LCD_LIGHT']"
		[Register ("LCD_LIGHT")]
		public static string LcdLight {
			get {
				var __v = _members.StaticFields.GetObjectValue ("LCD_LIGHT.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// The store into LCD_LIGHT is a single JNI call, so Java code never sees a
					// partly written string.
					_members.StaticFields.SetValue ("LCD_LIGHT.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='LCD_SHOW']"
		[Register ("LCD_SHOW")]
		public static string LcdShow {
			get {
				// A null result means the Java field itself is null, not that the lookup failed.
				// Lookup failures throw an exception instead of returning null.
				var __v = _members.StaticFields.GetObjectValue ("LCD_SHOW.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("LCD_SHOW.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='LOCK_MODE']"
		[Register ("LOCK_MODE")]
		public static string LockMode {
			get {
				var __v = _members.StaticFields.GetObjectValue ("LOCK_MODE.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Characters outside the Basic Multilingual Plane are copied as UTF-16 surrogate
				// pairs, so such text survives the trip into LOCK_MODE unchanged.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("LOCK_MODE.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='M1_AUTH']"
		[Register ("M1_AUTH")]
		public static string M1Auth {
			get {
				// M1_AUTH is resolved by name through _members. The property keeps no handle or
				// cached value of its own.
				var __v = _members.StaticFields.GetObjectValue ("M1_AUTH.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("M1_AUTH.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='M1_HALT']"
		[Register ("M1_HALT")]
		public static string M1Halt {
			get {
				var __v = _members.StaticFields.GetObjectValue ("M1_HALT.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("M1_HALT.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					// As in every string setter here, the release happens on the thread that
					// created the reference, which JNI requires for local references.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='M1_MINUS_AMNT']"
		[Register ("M1_MINUS_AMNT")]
		public static string M1MinusAmnt {
			get {
				// Despite the name, the descriptor declares a Java String field, so this getter
				// returns text and never parses a number.
				var __v = _members.StaticFields.GetObjectValue ("M1_MINUS_AMNT.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("M1_MINUS_AMNT.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='M1_PLUS_AMNT']"
		[Register ("M1_PLUS_AMNT")]
		public static string M1PlusAmnt {
			get {
				var __v = _members.StaticFields.GetObjectValue ("M1_PLUS_AMNT.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// Writes M1_PLUS_AMNT without checking the text. Whatever string is assigned,
					// including an empty one, is stored as it is.
					_members.StaticFields.SetValue ("M1_PLUS_AMNT.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='M1_READ_BLOCK']"
		[Register ("M1_READ_BLOCK")]
		public static string M1ReadBlock {
			get {
				// Two reads of M1ReadBlock with no write between them return equal strings,
				// although they are two separate managed objects.
				var __v = _members.StaticFields.GetObjectValue ("M1_READ_BLOCK.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("M1_READ_BLOCK.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='M1_READ_SEC']"
		[Register ("M1_READ_SEC")]
		public static string M1ReadSec {
			get {
				var __v = _members.StaticFields.GetObjectValue ("M1_READ_SEC.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// If NewString throws, for example because the Java VM cannot allocate the string,
				// the try is never entered and the field keeps its previous value.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("M1_READ_SEC.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='M1_REQUEST']"
		[Register ("M1_REQUEST")]
		public static string M1Request {
			get {
				// The getter only reads M1_REQUEST. It writes nothing and creates nothing on the
				// Java side except the short-lived local reference.
				var __v = _members.StaticFields.GetObjectValue ("M1_REQUEST.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("M1_REQUEST.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='M1_SELECT']"
		[Register ("M1_SELECT")]
		public static string M1Select {
			get {
				var __v = _members.StaticFields.GetObjectValue ("M1_SELECT.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// After this line native_value is a stale handle. It goes out of scope at
					// once, so no later code in the setter can use it.
					_members.StaticFields.SetValue ("M1_SELECT.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='M1_WRITE_BLOCK']"
		[Register ("M1_WRITE_BLOCK")]
		public static string M1WriteBlock {
			get {
				// M1_WRITE_BLOCK is read, not invoked. Despite the verb in the name, this property
				// writes nothing and only returns the string stored in the field.
				var __v = _members.StaticFields.GetObjectValue ("M1_WRITE_BLOCK.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("M1_WRITE_BLOCK.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='M1_WRITE_PASS']"
		[Register ("M1_WRITE_PASS")]
		public static string M1WritePass {
			get {
				var __v = _members.StaticFields.GetObjectValue ("M1_WRITE_PASS.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// Text assigned here is stored in a Java static field that all code in the
					// process can read for as long as the class stays loaded.
					_members.StaticFields.SetValue ("M1_WRITE_PASS.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='M1_WRITE_SEC']"
		[Register ("M1_WRITE_SEC")]
		public static string M1WriteSec {
			get {
				// Adding another String field follows this shape: one Register name, plus that
				// same name with the String descriptor in both the getter key and the setter key.
				var __v = _members.StaticFields.GetObjectValue ("M1_WRITE_SEC.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("M1_WRITE_SEC.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='MAG_CLOSE']"
		[Register ("MAG_CLOSE")]
		public static string MagClose {
			get {
				var __v = _members.StaticFields.GetObjectValue ("MAG_CLOSE.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// The setter's key must match the getter's key exactly. If only one were
					// updated, reads and writes of MAG_CLOSE would target different fields or
					// fail.
					_members.StaticFields.SetValue ("MAG_CLOSE.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='MAG_OPEN']"
		[Register ("MAG_OPEN")]
		public static string MagOpen {
			get {
				// Reading MagOpen only returns the field's text and opens nothing. Any Java-side
				// meaning belongs to the code that uses the string.
				var __v = _members.StaticFields.GetObjectValue ("MAG_OPEN.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("MAG_OPEN.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='MAG_READ']"
		[Register ("MAG_READ")]
		public static string MagRead {
			get {
				var __v = _members.StaticFields.GetObjectValue ("MAG_READ.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The conversion copies the whole string on every assignment, so assigning a long
				// value repeatedly costs one Java allocation each time.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("MAG_READ.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='MAG_RESET']"
		[Register ("MAG_RESET")]
		public static string MagReset {
			get {
				// If the Java field MAG_RESET ever changes to a type other than String, this
				// getter fails at lookup instead of returning a wrong value, because the
				// descriptor no longer matches.
				var __v = _members.StaticFields.GetObjectValue ("MAG_RESET.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("MAG_RESET.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='MAG_SWIPE']"
		[Register ("MAG_SWIPE")]
		public static string MagSwipe {
			get {
				var __v = _members.StaticFields.GetObjectValue ("MAG_SWIPE.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("MAG_SWIPE.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					// This is the last string setter before the int fields. The setters that
					// follow pass primitives and have no local reference to release.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PED_ADMIN_PWD_NEED_MODIFY']"
		[Register ("PED_ADMIN_PWD_NEED_MODIFY")]
		public static int PedAdminPwdNeedModify {
			get {
				// The descriptor "I" is JNI shorthand for Java int, matching the C# int property.
				// GetInt32Value returns the value itself, so unlike the String fields above there
				// is no reference to release and no null case.
				return _members.StaticFields.GetInt32Value ("PED_ADMIN_PWD_NEED_MODIFY.I");
			}
			set {
				// Writes a 32-bit value straight into the static field. No conversion, range check
				// or try/finally is needed, because nothing is allocated on the Java side.
				_members.StaticFields.SetValue ("PED_ADMIN_PWD_NEED_MODIFY.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PED_DUKPT']"
		[Register ("PED_DUKPT")]
		public static int PedDukpt {
			get {
				// Each read of PED_DUKPT returns the field's current value. Because these are
				// properties rather than C# constants, they cannot be used as case labels in a
				// switch.
				return _members.StaticFields.GetInt32Value ("PED_DUKPT.I");
			}
			set {
				_members.StaticFields.SetValue ("PED_DUKPT.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PED_ERROR']"
		[Register ("PED_ERROR")]
		public static int PedError {
			get {
				return _members.StaticFields.GetInt32Value ("PED_ERROR.I");
			}
			set {
				// Setting PedError changes the int that Java code reads from PED_ERROR, so any
				// Java-side check against it uses the new number afterwards.
				_members.StaticFields.SetValue ("PED_ERROR.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PED_ERR_ADMIN_ERR']"
		[Register ("PED_ERR_ADMIN_ERR")]
		public static int PedErrAdminErr {
			get {
				// An int field always holds a value, so this getter never returns null. A missing
				// field throws during the lookup instead.
				return _members.StaticFields.GetInt32Value ("PED_ERR_ADMIN_ERR.I");
			}
			set {
				_members.StaticFields.SetValue ("PED_ERR_ADMIN_ERR.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PED_ERR_CHECK_KEY_FAIL']"
		[Register ("PED_ERR_CHECK_KEY_FAIL")]
		public static int PedErrCheckKeyFail {
			get {
				return _members.StaticFields.GetInt32Value ("PED_ERR_CHECK_KEY_FAIL.I");
			}
			set {
				// value is already an int, so the int overload of SetValue is chosen, which
				// matches the "I" descriptor in the key.
				_members.StaticFields.SetValue ("PED_ERR_CHECK_KEY_FAIL.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PED_ERR_CHECK_MODE_ERR']"
		[Register ("PED_ERR_CHECK_MODE_ERR")]
		public static int PedErrCheckModeErr {
			get {
				// Comparing a result code with PedErrCheckModeErr reads the field every time.
				// Store it in a local when checking one code against many of these values.
				return _members.StaticFields.GetInt32Value ("PED_ERR_CHECK_MODE_ERR.I");
			}
			set {
				_members.StaticFields.SetValue ("PED_ERR_CHECK_MODE_ERR.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PED_ERR_COMM_ERR']"
		[Register ("PED_ERR_COMM_ERR")]
		public static int PedErrCommErr {
			get {
				return _members.StaticFields.GetInt32Value ("PED_ERR_COMM_ERR.I");
			}
			set {
				// No boxing happens here. The int travels as a JNI jint, so writing this field
				// allocates nothing on either side.
				_members.StaticFields.SetValue ("PED_ERR_COMM_ERR.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PED_ERR_CRC_ERR']"
		[Register ("PED_ERR_CRC_ERR")]
		public static int PedErrCrcErr {
			get {
				// The value is read from the loaded Java class at run time, so a different Java
				// library can supply a different number without any change to this binding.
				return _members.StaticFields.GetInt32Value ("PED_ERR_CRC_ERR.I");
			}
			set {
				_members.StaticFields.SetValue ("PED_ERR_CRC_ERR.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PED_ERR_DERIVE_ERR']"
		[Register ("PED_ERR_DERIVE_ERR")]
		public static int PedErrDeriveErr {
			get {
				return _members.StaticFields.GetInt32Value ("PED_ERR_DERIVE_ERR.I");
			}
			set {
				// The write takes effect immediately for the whole process. Tests that change
				// PED_ERR_DERIVE_ERR should restore it, or later reads in the same process see the
				// changed number.
				_members.StaticFields.SetValue ("PED_ERR_DERIVE_ERR.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PED_ERR_DOWNLOAD_INACTIVE']"
		[Register ("PED_ERR_DOWNLOAD_INACTIVE")]
		public static int PedErrDownloadInactive {
			get {
				// Reads PED_ERR_DOWNLOAD_INACTIVE from the class itself. No Constants instance is
				// needed, and none is created.
				return _members.StaticFields.GetInt32Value ("PED_ERR_DOWNLOAD_INACTIVE.I");
			}
			set {
				_members.StaticFields.SetValue ("PED_ERR_DOWNLOAD_INACTIVE.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PED_ERR_DSTKEY_IDX_ERR']"
		[Register ("PED_ERR_DSTKEY_IDX_ERR")]
		public static int PedErrDstkeyIdxErr {
			get {
				return _members.StaticFields.GetInt32Value ("PED_ERR_DSTKEY_IDX_ERR.I");
			}
			set {
				// Java guarantees that int field writes are atomic, so a concurrent reader sees
				// either the old number or the new one, never a mix.
				_members.StaticFields.SetValue ("PED_ERR_DSTKEY_IDX_ERR.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PED_ERR_DUKPT_NEED_INC_KSN']"
		[Register ("PED_ERR_DUKPT_NEED_INC_KSN")]
		public static int PedErrDukptNeedIncKsn {
			get {
				// The long Java name is used exactly as it is in the key. The property name is a
				// PascalCase rendering that exists only on the C# side.
				return _members.StaticFields.GetInt32Value ("PED_ERR_DUKPT_NEED_INC_KSN.I");
			}
			set {
				_members.StaticFields.SetValue ("PED_ERR_DUKPT_NEED_INC_KSN.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PED_ERR_DUKPT_NO_KCV']"
		[Register ("PED_ERR_DUKPT_NO_KCV")]
		public static int PedErrDukptNoKcv {
			get {
				return _members.StaticFields.GetInt32Value ("PED_ERR_DUKPT_NO_KCV.I");
			}
			set {
				// Assigning the same number to two different PED_ERR fields is allowed. Nothing
				// here checks that the codes stay distinct.
				_members.StaticFields.SetValue ("PED_ERR_DUKPT_NO_KCV.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PED_ERR_DUKPT_OVERFLOW']"
		[Register ("PED_ERR_DUKPT_OVERFLOW")]
		public static int PedErrDukptOverflow {
			get {
				// PED_ERR_DUKPT_OVERFLOW and TYPE_DUKPT_OVERLOW_KEY near the end of the class are
				// separate int fields with differently spelled names. Each key must match its own
				// Java spelling.
				return _members.StaticFields.GetInt32Value ("PED_ERR_DUKPT_OVERFLOW.I");
			}
			set {
				_members.StaticFields.SetValue ("PED_ERR_DUKPT_OVERFLOW.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PED_ERR_EXPLEN_ERR']"
		[Register ("PED_ERR_EXPLEN_ERR")]
		public static int PedErrExplenErr {
			get {
				return _members.StaticFields.GetInt32Value ("PED_ERR_EXPLEN_ERR.I");
			}
			set {
				// The "I" descriptor has no semicolon, unlike the String descriptor. Object
				// descriptors end in ';', while primitive descriptors are a single letter.
				_members.StaticFields.SetValue ("PED_ERR_EXPLEN_ERR.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PED_ERR_FORMAT']"
		[Register ("PED_ERR_FORMAT")]
		public static int PedErrFormat {
			get {
				// Returns the full signed 32-bit range. Negative values come through unchanged,
				// because jint and C# int are both signed 32-bit.
				return _members.StaticFields.GetInt32Value ("PED_ERR_FORMAT.I");
			}
			set {
				_members.StaticFields.SetValue ("PED_ERR_FORMAT.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PED_ERR_GROUP_IDX_ERR']"
		[Register ("PED_ERR_GROUP_IDX_ERR")]
		public static int PedErrGroupIdxErr {
			get {
				return _members.StaticFields.GetInt32Value ("PED_ERR_GROUP_IDX_ERR.I");
			}
			set {
				// Every C# int fits a Java int, so this write cannot fail because of the value's
				// range. Only a missing or mistyped field makes it throw.
				_members.StaticFields.SetValue ("PED_ERR_GROUP_IDX_ERR.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PED_ERR_ICC_CMD_ERR']"
		[Register ("PED_ERR_ICC_CMD_ERR")]
		public static int PedErrIccCmdErr {
			get {
				// Reading this code costs one JNI field read and no allocation, which is cheaper
				// than any of the string getters.
				return _members.StaticFields.GetInt32Value ("PED_ERR_ICC_CMD_ERR.I");
			}
			set {
				_members.StaticFields.SetValue ("PED_ERR_ICC_CMD_ERR.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PED_ERR_ICC_NO_INIT']"
		[Register ("PED_ERR_ICC_NO_INIT")]
		public static int PedErrIccNoInit {
			get {
				return _members.StaticFields.GetInt32Value ("PED_ERR_ICC_NO_INIT.I");
			}
			set {
				// Changing PED_ERR_ICC_NO_INIT here changes the value for all Java code. There is
				// no per-instance copy that could be changed instead.
				_members.StaticFields.SetValue ("PED_ERR_ICC_NO_INIT.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PED_ERR_INPUT_CANCEL']"
		[Register ("PED_ERR_INPUT_CANCEL")]
		public static int PedErrInputCancel {
			get {
				// A managed lookup table of these codes captures their values when the table is
				// filled. It goes stale if a field is written later.
				return _members.StaticFields.GetInt32Value ("PED_ERR_INPUT_CANCEL.I");
			}
			set {
				_members.StaticFields.SetValue ("PED_ERR_INPUT_CANCEL.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PED_ERR_INPUT_TIMEOUT']"
		[Register ("PED_ERR_INPUT_TIMEOUT")]
		public static int PedErrInputTimeout {
			get {
				return _members.StaticFields.GetInt32Value ("PED_ERR_INPUT_TIMEOUT.I");
			}
			set {
				// The setter and getter use the same key, "PED_ERR_INPUT_TIMEOUT.I", so the next
				// read returns exactly this value unless something else writes in between.
				_members.StaticFields.SetValue ("PED_ERR_INPUT_TIMEOUT.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PED_ERR_KCV_CHECK_FAIL']"
		[Register ("PED_ERR_KCV_CHECK_FAIL")]
		public static int PedErrKcvCheckFail {
			get {
				// No exception is caught here. A JNI failure while reading PED_ERR_KCV_CHECK_FAIL
				// reaches the caller as a managed exception.
				return _members.StaticFields.GetInt32Value ("PED_ERR_KCV_CHECK_FAIL.I");
			}
			set {
				_members.StaticFields.SetValue ("PED_ERR_KCV_CHECK_FAIL.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PED_ERR_KCV_MODE_ERR']"
		[Register ("PED_ERR_KCV_MODE_ERR")]
		public static int PedErrKcvModeErr {
			get {
				return _members.StaticFields.GetInt32Value ("PED_ERR_KCV_MODE_ERR.I");
			}
			set {
				// The value is not validated: zero and negative numbers are stored as given.
				_members.StaticFields.SetValue ("PED_ERR_KCV_MODE_ERR.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PED_ERR_KCV_ODD_CHECK_FAIL']"
		[Register ("PED_ERR_KCV_ODD_CHECK_FAIL")]
		public static int PedErrKcvOddCheckFail {
			get {
				// This name ends like PED_ERR_KCV_CHECK_FAIL above, but it is a separate field.
				// Take care not to swap the two keys when editing.
				return _members.StaticFields.GetInt32Value ("PED_ERR_KCV_ODD_CHECK_FAIL.I");
			}
			set {
				_members.StaticFields.SetValue ("PED_ERR_KCV_ODD_CHECK_FAIL.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PED_ERR_KEYIDX_ERR']"
		[Register ("PED_ERR_KEYIDX_ERR")]
		public static int PedErrKeyidxErr {
			get {
				return _members.StaticFields.GetInt32Value ("PED_ERR_KEYIDX_ERR.I");
			}
			set {
				// PED_ERR_KEYIDX_ERR has no underscore between KEY and IDX, unlike the longer
				// KEY_INDEX name below. The key keeps the Java spelling exactly.
				_members.StaticFields.SetValue ("PED_ERR_KEYIDX_ERR.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PED_ERR_KEY_INDEX_NOT_SELECT_OR_NOT_MATCH']"
		[Register ("PED_ERR_KEY_INDEX_NOT_SELECT_OR_NOT_MATCH")]
		public static int PedErrKeyIndexNotSelectOrNotMatch {
			get {
				// A long field name adds no cost beyond the lookup string. The key is still just
				// the name, a dot and the one-letter descriptor.
				return _members.StaticFields.GetInt32Value ("PED_ERR_KEY_INDEX_NOT_SELECT_OR_NOT_MATCH.I");
			}
			set {
				_members.StaticFields.SetValue ("PED_ERR_KEY_INDEX_NOT_SELECT_OR_NOT_MATCH.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PED_ERR_KEY_LEN_ERR']"
		[Register ("PED_ERR_KEY_LEN_ERR")]
		public static int PedErrKeyLenErr {
			get {
				return _members.StaticFields.GetInt32Value ("PED_ERR_KEY_LEN_ERR.I");
			}
			set {
				// The int is passed by value, so later changes to the caller's variable do not
				// affect the stored field.
				_members.StaticFields.SetValue ("PED_ERR_KEY_LEN_ERR.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PED_ERR_KEY_TYPE_ERR']"
		[Register ("PED_ERR_KEY_TYPE_ERR")]
		public static int PedErrKeyTypeErr {
			get {
				// Like every int getter here, this returns zero only when the Java field holds
				// zero. Zero is not used to signal a lookup failure.
				return _members.StaticFields.GetInt32Value ("PED_ERR_KEY_TYPE_ERR.I");
			}
			set {
				_members.StaticFields.SetValue ("PED_ERR_KEY_TYPE_ERR.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PED_ERR_KEY_VALUE_EXIST']"
		[Register ("PED_ERR_KEY_VALUE_EXIST")]
		public static int PedErrKeyValueExist {
			get {
				return _members.StaticFields.GetInt32Value ("PED_ERR_KEY_VALUE_EXIST.I");
			}
			set {
				// The new number becomes visible to other Java threads under Java's rules for the
				// field as declared. This setter adds no ordering of its own.
				_members.StaticFields.SetValue ("PED_ERR_KEY_VALUE_EXIST.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PED_ERR_KEY_VALUE_INVALID']"
		[Register ("PED_ERR_KEY_VALUE_INVALID")]
		public static int PedErrKeyValueInvalid {
			get {
				// The returned int is a copy and keeps no link to the field. Compare against a
				// fresh read if the field may have changed since.
				return _members.StaticFields.GetInt32Value ("PED_ERR_KEY_VALUE_INVALID.I");
			}
			set {
				_members.StaticFields.SetValue ("PED_ERR_KEY_VALUE_INVALID.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PED_ERR_LOAD_TRK_FAIL']"
		[Register ("PED_ERR_LOAD_TRK_FAIL")]
		public static int PedErrLoadTrkFail {
			get {
				return _members.StaticFields.GetInt32Value ("PED_ERR_LOAD_TRK_FAIL.I");
			}
			set {
				// Setting this field notifies no one. Code that cached the old value keeps using
				// it until it reads the property again.
				_members.StaticFields.SetValue ("PED_ERR_LOAD_TRK_FAIL.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PED_ERR_MAC_ERR']"
		[Register ("PED_ERR_MAC_ERR")]
		public static int PedErrMacErr {
			get {
				// PedErrMacErr and the string property Ppmac further down are unrelated fields.
				// One is int, the other is String, and their keys use different descriptors.
				return _members.StaticFields.GetInt32Value ("PED_ERR_MAC_ERR.I");
			}
			set {
				_members.StaticFields.SetValue ("PED_ERR_MAC_ERR.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PED_ERR_MSR_STATUS_INVALID']"
		[Register ("PED_ERR_MSR_STATUS_INVALID")]
		public static int PedErrMsrStatusInvalid {
			get {
				return _members.StaticFields.GetInt32Value ("PED_ERR_MSR_STATUS_INVALID.I");
			}
			set {
				// The key string is the only link to the Java field. The Register attribute above
				// does not change which field SetValue writes.
				_members.StaticFields.SetValue ("PED_ERR_MSR_STATUS_INVALID.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PED_ERR_NEED_ADMIN']"
		[Register ("PED_ERR_NEED_ADMIN")]
		public static int PedErrNeedAdmin {
			get {
				// Returns the number held in PED_ERR_NEED_ADMIN without mapping it to an enum or a
				// message. Any interpretation belongs to the caller.
				return _members.StaticFields.GetInt32Value ("PED_ERR_NEED_ADMIN.I");
			}
			set {
				_members.StaticFields.SetValue ("PED_ERR_NEED_ADMIN.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PED_ERR_NOMORE_BUF']"
		[Register ("PED_ERR_NOMORE_BUF")]
		public static int PedErrNomoreBuf {
			get {
				return _members.StaticFields.GetInt32Value ("PED_ERR_NOMORE_BUF.I");
			}
			set {
				// This key mirrors the getter's key exactly. If the two keys differed and both
				// names existed in Java, reads and writes would drift apart without any error.
				_members.StaticFields.SetValue ("PED_ERR_NOMORE_BUF.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PED_ERR_NO_FREE_FLASH']"
		[Register ("PED_ERR_NO_FREE_FLASH")]
		public static int PedErrNoFreeFlash {
			get {
				// Reading needs the Java class to be resolved. The first access to any member does
				// this through _members, and later reads reuse it.
				return _members.StaticFields.GetInt32Value ("PED_ERR_NO_FREE_FLASH.I");
			}
			set {
				_members.StaticFields.SetValue ("PED_ERR_NO_FREE_FLASH.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PED_ERR_NO_ICC']"
		[Register ("PED_ERR_NO_ICC")]
		public static int PedErrNoIcc {
			get {
				return _members.StaticFields.GetInt32Value ("PED_ERR_NO_ICC.I");
			}
			set {
				// Writes can come from any managed thread the runtime has attached to the Java VM.
				// The setter itself does no thread checks.
				_members.StaticFields.SetValue ("PED_ERR_NO_ICC.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PED_ERR_NO_KEY']"
		[Register ("PED_ERR_NO_KEY")]
		public static int PedErrNoKey {
			get {
				// The PED_ERR_NO_ fields that follow differ only after this prefix. Copy the whole
				// key when adding one, because a wrong suffix fails only at run time.
				return _members.StaticFields.GetInt32Value ("PED_ERR_NO_KEY.I");
			}
			set {
				_members.StaticFields.SetValue ("PED_ERR_NO_KEY.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PED_ERR_NO_PIN_INPUT']"
		[Register ("PED_ERR_NO_PIN_INPUT")]
		public static int PedErrNoPinInput {
			get {
				return _members.StaticFields.GetInt32Value ("PED_ERR_NO_PIN_INPUT.I");
			}
			set {
				// Assigning this property inside a loop issues one JNI store per iteration. Stores
				// are not batched across fields.
				_members.StaticFields.SetValue ("PED_ERR_NO_PIN_INPUT.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PED_ERR_NO_RIGHT_USE']"
		[Register ("PED_ERR_NO_RIGHT_USE")]
		public static int PedErrNoRightUse {
			get {
				// A missing PED_ERR_NO_RIGHT_USE field shows up as an exception at the first read,
				// on this line, not when the class binding loads.
				return _members.StaticFields.GetInt32Value ("PED_ERR_NO_RIGHT_USE.I");
			}
			set {
				_members.StaticFields.SetValue ("PED_ERR_NO_RIGHT_USE.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PED_ERR_NO_UAPUK']"
		[Register ("PED_ERR_NO_UAPUK")]
		public static int PedErrNoUapuk {
			get {
				return _members.StaticFields.GetInt32Value ("PED_ERR_NO_UAPUK.I");
			}
			set {
				// Uses the same "I" descriptor as the other PED properties. Every PED property in
				// this class is an int on both the Java and C# sides.
				_members.StaticFields.SetValue ("PED_ERR_NO_UAPUK.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PED_ERR_PARAM_PTR_NULL']"
		[Register ("PED_ERR_PARAM_PTR_NULL")]
		public static int PedErrParamPtrNull {
			get {
				// Although the name mentions null, the field is an int. The getter returns a
				// number and never null.
				return _members.StaticFields.GetInt32Value ("PED_ERR_PARAM_PTR_NULL.I");
			}
			set {
				_members.StaticFields.SetValue ("PED_ERR_PARAM_PTR_NULL.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PED_ERR_PED_DATA_RW_FAIL']"
		[Register ("PED_ERR_PED_DATA_RW_FAIL")]
		public static int PedErrPedDataRwFail {
			get {
				return _members.StaticFields.GetInt32Value ("PED_ERR_PED_DATA_RW_FAIL.I");
			}
			set {
				// Storing the same value again has no effect on the field but still costs one JNI
				// call, because the setter does not skip unchanged writes.
				_members.StaticFields.SetValue ("PED_ERR_PED_DATA_RW_FAIL.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PED_ERR_PIN_BYPASS_BYFUNKEY']"
		[Register ("PED_ERR_PIN_BYPASS_BYFUNKEY")]
		public static int PedErrPinBypassByfunkey {
			get {
				// The key follows the Java spelling, with BYFUNKEY run together. The C# name
				// Byfunkey copies that rather than splitting it into words.
				return _members.StaticFields.GetInt32Value ("PED_ERR_PIN_BYPASS_BYFUNKEY.I");
			}
			set {
				_members.StaticFields.SetValue ("PED_ERR_PIN_BYPASS_BYFUNKEY.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PED_ERR_PWD_FAIL']"
		[Register ("PED_ERR_PWD_FAIL")]
		public static int PedErrPwdFail {
			get {
				return _members.StaticFields.GetInt32Value ("PED_ERR_PWD_FAIL.I");
			}
			set {
				// A write here and a read through PedErrPwdFail on another thread may interleave.
				// Whichever runs last decides what later reads see.
				_members.StaticFields.SetValue ("PED_ERR_PWD_FAIL.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PED_ERR_SRCKEY_IDX_ERR']"
		[Register ("PED_ERR_SRCKEY_IDX_ERR")]
		public static int PedErrSrckeyIdxErr {
			get {
				// PED_ERR_SRCKEY_IDX_ERR pairs by name with PED_ERR_DSTKEY_IDX_ERR above. They are
				// independent fields, and nothing checks that their values differ.
				return _members.StaticFields.GetInt32Value ("PED_ERR_SRCKEY_IDX_ERR.I");
			}
			set {
				_members.StaticFields.SetValue ("PED_ERR_SRCKEY_IDX_ERR.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PED_ERR_SRCKEY_TYPE_ERR']"
		[Register ("PED_ERR_SRCKEY_TYPE_ERR")]
		public static int PedErrSrckeyTypeErr {
			get {
				return _members.StaticFields.GetInt32Value ("PED_ERR_SRCKEY_TYPE_ERR.I");
			}
			set {
				// Like the other int setters, this needs no try/finally. SetValue takes the int
				// directly and creates no reference that could leak on failure.
				_members.StaticFields.SetValue ("PED_ERR_SRCKEY_TYPE_ERR.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PED_ERR_TAMPERED']"
		[Register ("PED_ERR_TAMPERED")]
		public static int PedErrTampered {
			get {
				// Reads the live field, so a value changed by Java code at run time is reported on
				// the next access.
				return _members.StaticFields.GetInt32Value ("PED_ERR_TAMPERED.I");
			}
			set {
				_members.StaticFields.SetValue ("PED_ERR_TAMPERED.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PED_ERR_TRK_VERIFY_FAIL']"
		[Register ("PED_ERR_TRK_VERIFY_FAIL")]
		public static int PedErrTrkVerifyFail {
			get {
				return _members.StaticFields.GetInt32Value ("PED_ERR_TRK_VERIFY_FAIL.I");
			}
			set {
				// Writes PED_ERR_TRK_VERIFY_FAIL on the class and so affects every Java reader.
				// There is no instance-level override.
				_members.StaticFields.SetValue ("PED_ERR_TRK_VERIFY_FAIL.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PED_ERR_UART_PARAM_INVALID']"
		[Register ("PED_ERR_UART_PARAM_INVALID")]
		public static int PedErrUartParamInvalid {
			get {
				// Nothing in this getter depends on Handle, so it works before any Constants
				// instance exists and after one is disposed.
				return _members.StaticFields.GetInt32Value ("PED_ERR_UART_PARAM_INVALID.I");
			}
			set {
				_members.StaticFields.SetValue ("PED_ERR_UART_PARAM_INVALID.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PED_ERR_UNSPT_CMD']"
		[Register ("PED_ERR_UNSPT_CMD")]
		public static int PedErrUnsptCmd {
			get {
				return _members.StaticFields.GetInt32Value ("PED_ERR_UNSPT_CMD.I");
			}
			set {
				// The abbreviation UNSPT in the key must match the Java name letter for letter.
				// The C# name Unspt follows it.
				_members.StaticFields.SetValue ("PED_ERR_UNSPT_CMD.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PED_ERR_WAIT_INTERVAL']"
		[Register ("PED_ERR_WAIT_INTERVAL")]
		public static int PedErrWaitInterval {
			get {
				// This is the last of the PED_ERR fields. The PED fields after it use the same int
				// pattern, but without the ERR part in the name.
				return _members.StaticFields.GetInt32Value ("PED_ERR_WAIT_INTERVAL.I");
			}
			set {
				_members.StaticFields.SetValue ("PED_ERR_WAIT_INTERVAL.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PED_FUTUREKEY']"
		[Register ("PED_FUTUREKEY")]
		public static int PedFuturekey {
			get {
				return _members.StaticFields.GetInt32Value ("PED_FUTUREKEY.I");
			}
			set {
				// FUTUREKEY is one word in both the key and the C# name. A key written with an
				// underscore would not find the field.
				_members.StaticFields.SetValue ("PED_FUTUREKEY.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PED_HEADER']"
		[Register ("PED_HEADER")]
		public static int PedHeader {
			get {
				// PED_HEADER is read as a signed 32-bit int. If the Java field were declared byte
				// or short, the "I" descriptor would no longer match and the lookup would fail.
				return _members.StaticFields.GetInt32Value ("PED_HEADER.I");
			}
			set {
				_members.StaticFields.SetValue ("PED_HEADER.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PED_KEY_INVALID']"
		[Register ("PED_KEY_INVALID")]
		public static int PedKeyInvalid {
			get {
				return _members.StaticFields.GetInt32Value ("PED_KEY_INVALID.I");
			}
			set {
				// This name has no ERR part, unlike the PED_ERR codes, but it is accessed the same
				// way. Nothing in the binding groups fields by prefix.
				_members.StaticFields.SetValue ("PED_KEY_INVALID.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PED_OK']"
		[Register ("PED_OK")]
		public static int PedOk {
			get {
				// A check such as result == Constants.PedOk reads the field every time it runs.
				// Because PedOk is not a C# const, the compiler cannot fold it.
				return _members.StaticFields.GetInt32Value ("PED_OK.I");
			}
			set {
				_members.StaticFields.SetValue ("PED_OK.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PED_RET_ERR_INPUT_CLEAR']"
		[Register ("PED_RET_ERR_INPUT_CLEAR")]
		public static int PedRetErrInputClear {
			get {
				return _members.StaticFields.GetInt32Value ("PED_RET_ERR_INPUT_CLEAR.I");
			}
			set {
				// The prefix PED_RET_ERR differs from PED_ERR. Both spellings are kept exactly,
				// because each key must match its own Java field.
				_members.StaticFields.SetValue ("PED_RET_ERR_INPUT_CLEAR.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PED_SEK']"
		[Register ("PED_SEK")]
		public static int PedSek {
			get {
				// The short PED_ names from here on are distinct int fields, and each read is
				// independent of the others.
				return _members.StaticFields.GetInt32Value ("PED_SEK.I");
			}
			set {
				_members.StaticFields.SetValue ("PED_SEK.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PED_TAK']"
		[Register ("PED_TAK")]
		public static int PedTak {
			get {
				return _members.StaticFields.GetInt32Value ("PED_TAK.I");
			}
			set {
				// Writing PED_TAK does not affect PED_TDK or any other sibling field, even though
				// some names differ by a single letter.
				_members.StaticFields.SetValue ("PED_TAK.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PED_TDK']"
		[Register ("PED_TDK")]
		public static int PedTdk {
			get {
				// A one-letter slip in these three-letter names would still compile and would then
				// read a different field.
				return _members.StaticFields.GetInt32Value ("PED_TDK.I");
			}
			set {
				_members.StaticFields.SetValue ("PED_TDK.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PED_TEK']"
		[Register ("PED_TEK")]
		public static int PedTek {
			get {
				return _members.StaticFields.GetInt32Value ("PED_TEK.I");
			}
			set {
				// Setting this field takes effect for the whole process at once, because it is a
				// static field of the loaded Java class.
				_members.StaticFields.SetValue ("PED_TEK.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PED_TIK']"
		[Register ("PED_TIK")]
		public static int PedTik {
			get {
				// Returns the int held in PED_TIK. Two consecutive reads can differ only if a
				// write happens between them.
				return _members.StaticFields.GetInt32Value ("PED_TIK.I");
			}
			set {
				_members.StaticFields.SetValue ("PED_TIK.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PED_TLK']"
		[Register ("PED_TLK")]
		public static int PedTlk {
			get {
				return _members.StaticFields.GetInt32Value ("PED_TLK.I");
			}
			set {
				// The key "PED_TLK.I" names field PED_TLK of Java type int. Changing the C#
				// property to long would also require changing the descriptor to "J".
				_members.StaticFields.SetValue ("PED_TLK.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PED_TMK']"
		[Register ("PED_TMK")]
		public static int PedTmk {
			get {
				// Reading PedTmk allocates nothing on the managed heap, unlike the string
				// properties, because the int is returned directly.
				return _members.StaticFields.GetInt32Value ("PED_TMK.I");
			}
			set {
				_members.StaticFields.SetValue ("PED_TMK.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PED_TPK']"
		[Register ("PED_TPK")]
		public static int PedTpk {
			get {
				return _members.StaticFields.GetInt32Value ("PED_TPK.I");
			}
			set {
				// Each key is a compile-time constant string, so a typo in "PED_TPK.I" only shows
				// up when this setter first runs.
				_members.StaticFields.SetValue ("PED_TPK.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PED_TRK']"
		[Register ("PED_TRK")]
		public static int PedTrk {
			get {
				// PedTrk and PedTpk differ by one letter in the Java name. Check the key, not just
				// the C# name, when changing either one.
				return _members.StaticFields.GetInt32Value ("PED_TRK.I");
			}
			set {
				_members.StaticFields.SetValue ("PED_TRK.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PED_TWK']"
		[Register ("PED_TWK")]
		public static int PedTwk {
			get {
				return _members.StaticFields.GetInt32Value ("PED_TWK.I");
			}
			set {
				// This is the last int setter before the string fields resume. From here on, each
				// setter again creates and releases a Java string per write.
				_members.StaticFields.SetValue ("PED_TWK.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='POS_PRINT']"
		[Register ("POS_PRINT")]
		public static string PosPrint {
			get {
				// Reading POS_PRINT calls no Java method. Only the static field is read.
				var __v = _members.StaticFields.GetObjectValue ("POS_PRINT.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("POS_PRINT.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PPCLOSE']"
		[Register ("PPCLOSE")]
		public static string Ppclose {
			get {
				var __v = _members.StaticFields.GetObjectValue ("PPCLOSE.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// Stores into PPCLOSE. The name has no separators in the key, matching the
					// Java field.
					_members.StaticFields.SetValue ("PPCLOSE.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PPDELKEY']"
		[Register ("PPDELKEY")]
		public static string Ppdelkey {
			get {
				// PPDELKEY is a String field, so despite the KEY suffix this getter returns text,
				// and a null Java value comes back as null.
				var __v = _members.StaticFields.GetObjectValue ("PPDELKEY.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("PPDELKEY.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PPDUKPT']"
		[Register ("PPDUKPT")]
		public static string Ppdukpt {
			get {
				var __v = _members.StaticFields.GetObjectValue ("PPDUKPT.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The managed text is converted before the store. If the conversion fails, PPDUKPT
				// keeps its old value because the store is never attempted.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("PPDUKPT.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PPEINPUT']"
		[Register ("PPEINPUT")]
		public static string Ppeinput {
			get {
				// PPEINPUT and PPINPUT further down differ by one letter. Each getter reads only
				// its own key.
				var __v = _members.StaticFields.GetObjectValue ("PPEINPUT.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("PPEINPUT.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PPEXIT']"
		[Register ("PPEXIT")]
		public static string Ppexit {
			get {
				var __v = _members.StaticFields.GetObjectValue ("PPEXIT.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("PPEXIT.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					// The local reference freed here was created for this write only. Earlier
					// writes to PPEXIT have already released theirs.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PPGETKEY']"
		[Register ("PPGETKEY")]
		public static string Ppgetkey {
			get {
				// Despite the verb in PPGETKEY, this getter only fetches the field's string and
				// retrieves nothing else.
				var __v = _members.StaticFields.GetObjectValue ("PPGETKEY.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("PPGETKEY.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PPGETPWD']"
		[Register ("PPGETPWD")]
		public static string Ppgetpwd {
			get {
				var __v = _members.StaticFields.GetObjectValue ("PPGETPWD.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// The binding keeps no copy of the assigned text, but the Java field holds the
					// string until it is overwritten.
					_members.StaticFields.SetValue ("PPGETPWD.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PPINPUT']"
		[Register ("PPINPUT")]
		public static string Ppinput {
			get {
				// Returns an empty string when PPINPUT holds an empty Java string. Only a null
				// field produces null.
				var __v = _members.StaticFields.GetObjectValue ("PPINPUT.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("PPINPUT.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PPKSN']"
		[Register ("PPKSN")]
		public static string Ppksn {
			get {
				var __v = _members.StaticFields.GetObjectValue ("PPKSN.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Assigning null produces a zero handle here, and the runtime's DeleteLocalRef
				// below returns early for a zero handle. Null writes therefore need no special
				// branch.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("PPKSN.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PPLOAD']"
		[Register ("PPLOAD")]
		public static string Ppload {
			get {
				// PPLOAD is looked up by name through _members on each access. The C# property
				// holds no field identifier of its own.
				var __v = _members.StaticFields.GetObjectValue ("PPLOAD.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("PPLOAD.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PPMAC']"
		[Register ("PPMAC")]
		public static string Ppmac {
			get {
				var __v = _members.StaticFields.GetObjectValue ("PPMAC.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("PPMAC.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					// The local reference is released last, after the store, because the store
					// needs the handle to still be valid.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PPMADDU']"
		[Register ("PPMADDU")]
		public static string Ppmaddu {
			get {
				// Reads PPMADDU as text. PPMDELU just below is a separate field whose name differs
				// by three letters in the middle.
				var __v = _members.StaticFields.GetObjectValue ("PPMADDU.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("PPMADDU.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PPMDELU']"
		[Register ("PPMDELU")]
		public static string Ppmdelu {
			get {
				var __v = _members.StaticFields.GetObjectValue ("PPMDELU.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// The store targets PPMDELU only. No other PPM field is touched by this
					// setter.
					_members.StaticFields.SetValue ("PPMDELU.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PPMKEY']"
		[Register ("PPMKEY")]
		public static string Ppmkey {
			get {
				// Like every String field here, PPMKEY's value is returned as a new managed string
				// that does not change if Java later reassigns the field.
				var __v = _members.StaticFields.GetObjectValue ("PPMKEY.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("PPMKEY.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PPMLOGIN']"
		[Register ("PPMLOGIN")]
		public static string Ppmlogin {
			get {
				var __v = _members.StaticFields.GetObjectValue ("PPMLOGIN.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The Java string is built outside the try, so a failed build never reaches the
				// finally block with an uninitialised handle.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("PPMLOGIN.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PPMWPASS']"
		[Register ("PPMWPASS")]
		public static string Ppmwpass {
			get {
				// PPMWPASS and PPUWPASS below are separate fields. The M and U letters from the
				// Java names are kept as they are in both the keys and the C# names.
				var __v = _members.StaticFields.GetObjectValue ("PPMWPASS.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("PPMWPASS.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PPSIGN']"
		[Register ("PPSIGN")]
		public static string Ppsign {
			get {
				var __v = _members.StaticFields.GetObjectValue ("PPSIGN.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("PPSIGN.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					// Without this delete, each assignment to Ppsign would keep one more Java
					// string held by a local reference until the native frame unwound.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PPSIGNSTATUS']"
		[Register ("PPSIGNSTATUS")]
		public static string Ppsignstatus {
			get {
				// PPSIGNSTATUS is a field of its own, separate from PPSIGN. Reading one says
				// nothing about the other.
				var __v = _members.StaticFields.GetObjectValue ("PPSIGNSTATUS.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("PPSIGNSTATUS.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PPULOGIN']"
		[Register ("PPULOGIN")]
		public static string Ppulogin {
			get {
				var __v = _members.StaticFields.GetObjectValue ("PPULOGIN.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// Writes PPULOGIN. It pairs by name with PPMLOGIN above but shares nothing
					// with it beyond _members.
					_members.StaticFields.SetValue ("PPULOGIN.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PPUWPASS']"
		[Register ("PPUWPASS")]
		public static string Ppuwpass {
			get {
				// Returns the current text of PPUWPASS. A value assigned through the setter below
				// is visible here on the next read.
				var __v = _members.StaticFields.GetObjectValue ("PPUWPASS.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("PPUWPASS.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PPWRITEEKEY']"
		[Register ("PPWRITEEKEY")]
		public static string Ppwriteekey {
			get {
				var __v = _members.StaticFields.GetObjectValue ("PPWRITEEKEY.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// PPWRITEEKEY has a doubled E in the Java name, and the key reproduces it.
				// Changing the spelling here alone would break the lookup.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("PPWRITEEKEY.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PPWRITEPKEY']"
		[Register ("PPWRITEPKEY")]
		public static string Ppwritepkey {
			get {
				// Reads PPWRITEPKEY, which differs from PPWRITEEKEY by one letter. Both getters
				// use the same conversion path and share no state.
				var __v = _members.StaticFields.GetObjectValue ("PPWRITEPKEY.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("PPWRITEPKEY.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PRD_4428']"
		[Register ("PRD_4428")]
		public static string Prd4428 {
			get {
				var __v = _members.StaticFields.GetObjectValue ("PRD_4428.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("PRD_4428.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					// The 4428 and 4442 variants of each name are separate fields. The setter for
					// PRD_4428 releases only its own local reference.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PRD_4442']"
		[Register ("PRD_4442")]
		public static string Prd4442 {
			get {
				// Reading PRD_4442 returns text. The digits are part of the field name, and the
				// binding never parses or uses them as numbers.
				var __v = _members.StaticFields.GetObjectValue ("PRD_4442.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("PRD_4442.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PRINT_EXIT']"
		[Register ("PRINT_EXIT")]
		public static string PrintExit {
			get {
				var __v = _members.StaticFields.GetObjectValue ("PRINT_EXIT.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The setter calls no Java method. It only replaces the string held in PRINT_EXIT.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("PRINT_EXIT.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PRINT_FONT']"
		[Register ("PRINT_FONT")]
		public static string PrintFont {
			get {
				// Returns PRINT_FONT as a managed string. Callers that combine several PRINT_
				// fields read each one with a separate JNI call.
				var __v = _members.StaticFields.GetObjectValue ("PRINT_FONT.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("PRINT_FONT.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PRINT_INIT']"
		[Register ("PRINT_INIT")]
		public static string PrintInit {
			get {
				var __v = _members.StaticFields.GetObjectValue ("PRINT_INIT.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// After this store, Java code reading PRINT_INIT sees the new text. Managed
					// strings obtained before the write still hold the old text.
					_members.StaticFields.SetValue ("PRINT_INIT.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PRINT_LEFT']"
		[Register ("PRINT_LEFT")]
		public static string PrintLeft {
			get {
				// PRINT_LEFT maps to the C# name PrintLeft by changing only case and underscores.
				// No other renaming takes place.
				var __v = _members.StaticFields.GetObjectValue ("PRINT_LEFT.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("PRINT_LEFT.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PRINT_LOGO']"
		[Register ("PRINT_LOGO")]
		public static string PrintLogo {
			get {
				var __v = _members.StaticFields.GetObjectValue ("PRINT_LOGO.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("PRINT_LOGO.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					// The local reference must be released even for very short strings, because
					// JNI counts references, not bytes, against the local table.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PRINT_SPACE']"
		[Register ("PRINT_SPACE")]
		public static string PrintSpace {
			get {
				// Reads the field every time. A caller that needs PRINT_SPACE only once per
				// operation should keep the returned string instead of reading again.
				var __v = _members.StaticFields.GetObjectValue ("PRINT_SPACE.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("PRINT_SPACE.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PRINT_STATUS']"
		[Register ("PRINT_STATUS")]
		public static string PrintStatus {
			get {
				var __v = _members.StaticFields.GetObjectValue ("PRINT_STATUS.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Each write allocates a new Java string. Earlier strings become collectable by
				// Java once no field or reference holds them.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("PRINT_STATUS.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PRINT_STEP']"
		[Register ("PRINT_STEP")]
		public static string PrintStep {
			get {
				// PRINT_STEP is looked up with the same descriptor as every other String field.
				// Only the name before the dot differs.
				var __v = _members.StaticFields.GetObjectValue ("PRINT_STEP.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("PRINT_STEP.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PRINT_STR']"
		[Register ("PRINT_STR")]
		public static string PrintStr {
			get {
				var __v = _members.StaticFields.GetObjectValue ("PRINT_STR.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// Stores into PRINT_STR. If the Java field ever became a different object
					// type, this store would fail at lookup rather than write a mismatched value.
					_members.StaticFields.SetValue ("PRINT_STR.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PWR_4428']"
		[Register ("PWR_4428")]
		public static string Pwr4428 {
			get {
				// Reads PWR_4428. Each 4428 and 4442 pair in this class has the same shape and
				// differs only in the digits.
				var __v = _members.StaticFields.GetObjectValue ("PWR_4428.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("PWR_4428.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='PWR_4442']"
		[Register ("PWR_4442")]
		public static string Pwr4442 {
			get {
				var __v = _members.StaticFields.GetObjectValue ("PWR_4442.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("PWR_4442.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					// The cleanup is the same as in every string setter: the handle from NewString
					// is freed whether the store into PWR_4442 succeeded or threw.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='READ_SN']"
		[Register ("READ_SN")]
		public static string ReadSn {
			get {
				// ReadSn is a property, not an action. Reading it returns READ_SN's text and makes
				// no other Java call.
				var __v = _members.StaticFields.GetObjectValue ("READ_SN.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("READ_SN.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='RSC_4428']"
		[Register ("RSC_4428")]
		public static string Rsc4428 {
			get {
				var __v = _members.StaticFields.GetObjectValue ("RSC_4428.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Writing RSC_4428 starts by copying the managed text into Java. The managed
				// argument is neither kept nor modified.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("RSC_4428.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='RSC_4442']"
		[Register ("RSC_4442")]
		public static string Rsc4442 {
			get {
				// RSC_4442 and RSTC_4442 further down are different fields. The extra T is part of
				// the Java name.
				var __v = _members.StaticFields.GetObjectValue ("RSC_4442.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("RSC_4442.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='RSTC_4428']"
		[Register ("RSTC_4428")]
		public static string Rstc4428 {
			get {
				var __v = _members.StaticFields.GetObjectValue ("RSTC_4428.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// Writes RSTC_4428 only. The RSC_4428 field above keeps its value.
					_members.StaticFields.SetValue ("RSTC_4428.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='RSTC_4442']"
		[Register ("RSTC_4442")]
		public static string Rstc4442 {
			get {
				// Each call for RSTC_4442 both looks up the field and converts its value. There is
				// no shortcut when the value has not changed.
				var __v = _members.StaticFields.GetObjectValue ("RSTC_4442.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("RSTC_4442.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='SRD_4428']"
		[Register ("SRD_4428")]
		public static string Srd4428 {
			get {
				var __v = _members.StaticFields.GetObjectValue ("SRD_4428.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("SRD_4428.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					// The setter returns nothing. A caller that wants to confirm the write can
					// read Srd4428 back and compare the text.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='SRD_4442']"
		[Register ("SRD_4442")]
		public static string Srd4442 {
			get {
				// Reads SRD_4442, the 4442 twin of SRD_4428. A write to either twin leaves the
				// other unchanged.
				var __v = _members.StaticFields.GetObjectValue ("SRD_4442.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("SRD_4442.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='SWR_4428']"
		[Register ("SWR_4428")]
		public static string Swr4428 {
			get {
				var __v = _members.StaticFields.GetObjectValue ("SWR_4428.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The local reference returned here counts against the calling thread's local
				// table until the finally block frees it.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("SWR_4428.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='SWR_4442']"
		[Register ("SWR_4442")]
		public static string Swr4442 {
			get {
				// Returns SWR_4442's text. Like the other twin fields, its key differs from
				// SWR_4428 only in the digits.
				var __v = _members.StaticFields.GetObjectValue ("SWR_4442.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("SWR_4442.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='SYS_3DES']"
		[Register ("SYS_3DES")]
		public static string Sys3des {
			get {
				var __v = _members.StaticFields.GetObjectValue ("SYS_3DES.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("SYS_3DES.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					// The SYS_ fields from here on use the same write path. Each write frees
					// exactly one local reference in its finally block.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='SYS_3DES_KEY']"
		[Register ("SYS_3DES_KEY")]
		public static string Sys3desKey {
			get {
				// SYS_3DES_KEY is a separate field from SYS_3DES. The property returns the text
				// stored in the Java field and performs no computation.
				var __v = _members.StaticFields.GetObjectValue ("SYS_3DES_KEY.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("SYS_3DES_KEY.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='SYS_BEEP']"
		[Register ("SYS_BEEP")]
		public static string SysBeep {
			get {
				var __v = _members.StaticFields.GetObjectValue ("SYS_BEEP.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Assigning SysBeep triggers nothing. It only replaces the SYS_BEEP string.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("SYS_BEEP.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='SYS_BLE_NAME']"
		[Register ("SYS_BLE_NAME")]
		public static string SysBleName {
			get {
				// Reads SYS_BLE_NAME as text. Its length is whatever Java holds, with no trimming
				// or padding applied here.
				var __v = _members.StaticFields.GetObjectValue ("SYS_BLE_NAME.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("SYS_BLE_NAME.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='SYS_BLE_PASS']"
		[Register ("SYS_BLE_PASS")]
		public static string SysBlePass {
			get {
				var __v = _members.StaticFields.GetObjectValue ("SYS_BLE_PASS.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// Stores the assigned text into SYS_BLE_PASS unchanged. The binding adds no
					// encoding beyond the UTF-16 copy that NewString makes.
					_members.StaticFields.SetValue ("SYS_BLE_PASS.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='SYS_MAG_DEBUG']"
		[Register ("SYS_MAG_DEBUG")]
		public static string SysMagDebug {
			get {
				// SYS_MAG_DEBUG is just a String field. Reading it does not switch any mode.
				var __v = _members.StaticFields.GetObjectValue ("SYS_MAG_DEBUG.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("SYS_MAG_DEBUG.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='SYS_PLAIN']"
		[Register ("SYS_PLAIN")]
		public static string SysPlain {
			get {
				var __v = _members.StaticFields.GetObjectValue ("SYS_PLAIN.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("SYS_PLAIN.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					// After this release, only the SYS_PLAIN field refers to the Java string that
					// this write created.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='SYS_RSN']"
		[Register ("SYS_RSN")]
		public static string SysRsn {
			get {
				// SYS_RSN and SYS_WSN below are separate fields. A value written to one is not
				// reflected in the other.
				var __v = _members.StaticFields.GetObjectValue ("SYS_RSN.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("SYS_RSN.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='SYS_R_TIME']"
		[Register ("SYS_R_TIME")]
		public static string SysRTime {
			get {
				var __v = _members.StaticFields.GetObjectValue ("SYS_R_TIME.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// SYS_R_TIME is stored as text, so the caller must format any time value into a
				// string before assigning it.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("SYS_R_TIME.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='SYS_SHAKE']"
		[Register ("SYS_SHAKE")]
		public static string SysShake {
			get {
				// Reads SYS_SHAKE on every call with no cache, so values changed by Java show up
				// immediately.
				var __v = _members.StaticFields.GetObjectValue ("SYS_SHAKE.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("SYS_SHAKE.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='SYS_VER']"
		[Register ("SYS_VER")]
		public static string SysVer {
			get {
				var __v = _members.StaticFields.GetObjectValue ("SYS_VER.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("SYS_VER.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					// SYS_VER can be overwritten like any other field here. The setter treats it
					// no differently from the rest.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='SYS_WSN']"
		[Register ("SYS_WSN")]
		public static string SysWsn {
			get {
				// Returns SYS_WSN's text. The W and R pairs, SYS_WSN with SYS_RSN and SYS_W_TIME
				// with SYS_R_TIME, each map to two independent fields.
				var __v = _members.StaticFields.GetObjectValue ("SYS_WSN.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("SYS_WSN.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='SYS_W_TIME']"
		[Register ("SYS_W_TIME")]
		public static string SysWTime {
			get {
				var __v = _members.StaticFields.GetObjectValue ("SYS_W_TIME.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The Java name has an underscore between W and TIME, which SYS_WSN's key lacks.
				// Each key copies its Java spelling exactly.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("SYS_W_TIME.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='T105_GETMAC']"
		[Register ("T105_GETMAC")]
		public static string T105Getmac {
			get {
				// Returns T105_GETMAC's text. Despite the verb in the name, no computation is
				// performed.
				var __v = _members.StaticFields.GetObjectValue ("T105_GETMAC.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("T105_GETMAC.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='T105_GETPIN']"
		[Register ("T105_GETPIN")]
		public static string T105Getpin {
			get {
				var __v = _members.StaticFields.GetObjectValue ("T105_GETPIN.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// Stores into T105_GETPIN, one of five T105_ fields. Each has its own key, and
					// they share nothing beyond _members.
					_members.StaticFields.SetValue ("T105_GETPIN.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='T105_ICCOUNT']"
		[Register ("T105_ICCOUNT")]
		public static string T105Iccount {
			get {
				// T105_ICCOUNT is a String field, so despite COUNT in the name this getter returns
				// text and never an int.
				var __v = _members.StaticFields.GetObjectValue ("T105_ICCOUNT.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("T105_ICCOUNT.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='T105_SINGIN']"
		[Register ("T105_SINGIN")]
		public static string T105Singin {
			get {
				var __v = _members.StaticFields.GetObjectValue ("T105_SINGIN.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("T105_SINGIN.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					// SINGIN is the Java spelling, and the key keeps it. Changing the spelling in
					// the key alone would make the lookup fail.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='T105_TMK']"
		[Register ("T105_TMK")]
		public static string T105Tmk {
			get {
				// T105_TMK is a String field, while PED_TMK above is an int. They are unrelated
				// despite sharing the suffix.
				var __v = _members.StaticFields.GetObjectValue ("T105_TMK.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("T105_TMK.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='TB_APDU']"
		[Register ("TB_APDU")]
		public static string TbApdu {
			get {
				var __v = _members.StaticFields.GetObjectValue ("TB_APDU.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// TB_APDU and IC_APDU above are independent fields. This conversion prepares a
				// value for TB_APDU only.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("TB_APDU.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='TB_ATTRIB']"
		[Register ("TB_ATTRIB")]
		public static string TbAttrib {
			get {
				// Returns TB_ATTRIB as text. Each of the five TB_ fields reads its own key.
				var __v = _members.StaticFields.GetObjectValue ("TB_ATTRIB.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("TB_ATTRIB.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='TB_HALT']"
		[Register ("TB_HALT")]
		public static string TbHalt {
			get {
				var __v = _members.StaticFields.GetObjectValue ("TB_HALT.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// Storing into TB_HALT only replaces the string that Java code will read from
					// that field.
					_members.StaticFields.SetValue ("TB_HALT.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='TB_REQUEST']"
		[Register ("TB_REQUEST")]
		public static string TbRequest {
			get {
				// Reading TB_REQUEST returns the stored text and makes no Java call beyond the
				// field read.
				var __v = _members.StaticFields.GetObjectValue ("TB_REQUEST.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("TB_REQUEST.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='TB_UID']"
		[Register ("TB_UID")]
		public static string TbUid {
			get {
				var __v = _members.StaticFields.GetObjectValue ("TB_UID.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("TB_UID.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					// This is the last TB_ setter. Its cleanup matches the others and leaves only
					// the field referring to the new string.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='TYPE_DUKPT_OVERLOW_KEY']"
		[Register ("TYPE_DUKPT_OVERLOW_KEY")]
		public static int TypeDukptOverlowKey {
			get {
				// An int field placed among the String fields. Its key uses "I", so it goes
				// through GetInt32Value with no reference handling. OVERLOW is the Java spelling
				// and must stay in the key.
				return _members.StaticFields.GetInt32Value ("TYPE_DUKPT_OVERLOW_KEY.I");
			}
			set {
				_members.StaticFields.SetValue ("TYPE_DUKPT_OVERLOW_KEY.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='T_RANDOM']"
		[Register ("T_RANDOM")]
		public static string TRandom {
			get {
				// T_RANDOM is read as a String field. Each read returns the text the field holds,
				// not a newly generated value.
				var __v = _members.StaticFields.GetObjectValue ("T_RANDOM.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("T_RANDOM.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='T_VERIFY']"
		[Register ("T_VERIFY")]
		public static string TVerify {
			get {
				var __v = _members.StaticFields.GetObjectValue ("T_VERIFY.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// Writes T_VERIFY. The store itself checks nothing.
					_members.StaticFields.SetValue ("T_VERIFY.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='WORK_MODE']"
		[Register ("WORK_MODE")]
		public static string WorkMode {
			get {
				// WORK_MODE and LOCK_MODE above are separate String fields. Changing one does not
				// affect the other.
				var __v = _members.StaticFields.GetObjectValue ("WORK_MODE.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("WORK_MODE.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='WRITE_DES']"
		[Register ("WRITE_DES")]
		public static string WriteDes {
			get {
				var __v = _members.StaticFields.GetObjectValue ("WRITE_DES.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The WRITE_ prefix is part of the field name. Assigning WriteDes changes only
				// this string field and nothing else.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("WRITE_DES.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='WRITE_DUKPT']"
		[Register ("WRITE_DUKPT")]
		public static string WriteDukpt {
			get {
				// Returns WRITE_DUKPT's text. Reading it has no effect on the Java side apart from
				// the short-lived local reference.
				var __v = _members.StaticFields.GetObjectValue ("WRITE_DUKPT.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("WRITE_DUKPT.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='WRITE_SN']"
		[Register ("WRITE_SN")]
		public static string WriteSn {
			get {
				var __v = _members.StaticFields.GetObjectValue ("WRITE_SN.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("WRITE_SN.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					// The setter frees its local reference explicitly here. READ_SN's getter, by
					// contrast, frees its reference through GetString with TransferLocalRef.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='WSC_4428']"
		[Register ("WSC_4428")]
		public static string Wsc4428 {
			get {
				// Reads WSC_4428. Its 4442 twin follows with the same pattern and an independent
				// key.
				var __v = _members.StaticFields.GetObjectValue ("WSC_4428.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("WSC_4428.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/field[@name='WSC_4442']"
		[Register ("WSC_4442")]
		public static string Wsc4442 {
			get {
				var __v = _members.StaticFields.GetObjectValue ("WSC_4442.Ljava/lang/String;");
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// This is the final field accessor. Like every String setter, it passes the
					// new Java string to SetValue and relies on the finally block for the release.
					_members.StaticFields.SetValue ("WSC_4442.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivovo']/class[@name='Constants']/constructor[@name='Constants' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Constants () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set when the body runs, the Java object already exists and
			// this peer is only being bound to it. The rest is skipped so that a second Java
			// object is not created.
			if (Handle != IntPtr.Zero)
				return;

			// If StartCreateInstance throws, the exception reaches the caller and Handle stays
			// zero.
			try {
				// The "()V" signature selects the Java no-argument constructor. GetType () tells
				// the interop layer which managed type is being created, and since the class is
				// sealed that type is Constants.
				global::Java.Interop.JniObjectReference _o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef hands the new local reference to the peer, which keeps its own
				// longer-lived reference. This method therefore does not delete _o itself.
				SetHandle (_o.Handle, JniHandleOwnership.TransferLocalRef);
				// This call must come after SetHandle, because it completes construction against
				// the handle that was just attached.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
