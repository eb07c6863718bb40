/*
 * Binds the Java class com/brivovo/Settings to C# through JNI, so that every member here forwards
 * to the matching Java member. Static properties read and write Java static fields using keys of
 * the form "NAME.descriptor". The constructors create the Java object and attach its handle to the
 * managed instance. Each instance getter makes a virtual Java call. It is paired with a static
 * handler factory and an n_ callback, which let Java code reach a managed override. All lookups go
 * through the shared _members table. Strings are converted with JNIEnv.GetString and
 * JNIEnv.NewString, and each local reference is released once its value has been copied.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Brivovo {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivovo']/class[@name='Settings']"
	[global::Android.Runtime.Register ("com/brivovo/Settings", DoNotGenerateAcw=true)]
	public partial class Settings : global::Java.Lang.Object {
		/// <summary>
		/// Gives the JNI class handle of com/brivovo/Settings, taken from the peer type held in
		/// _members. The new modifier hides the base class member of the same name, so code inside
		/// this class resolves to this class and not to java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning _members makes the base Java.Lang.Object resolve fields and methods against
		/// com/brivovo/Settings. If it returned the base table, lookups such as getGESserviceCode
		/// would be made on java.lang.Object and fail.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this binding's Java class handle to the base class. ThresholdType is its managed
		/// counterpart, and both must describe the same class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type registered in _members, which pairs with the class handle returned by
		/// ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists instead of creating a new Java object.
		/// transfer says whether this wrapper takes over the reference or leaves it to the caller.
		/// The runtime uses this constructor when a Java Settings reaches managed code, for example
		/// through GetObject in the n_ callbacks.
		/// </summary>
		protected Settings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Settings']/field[@name='MPOS_PRINT_TEXT_DOUBLE_HEIGHT']"
		[Register ("MPOS_PRINT_TEXT_DOUBLE_HEIGHT")]
		public static string MposPrintTextDoubleHeight {
			// Each read goes to the JVM again, so a value changed on the Java side is seen at once
			// and nothing is cached here.
			get {
				// The key joins the field name with the JNI descriptor Ljava/lang/String;.
				// GetObjectValue returns a new local reference. TransferLocalRef lets GetString
				// delete that reference after copying the text, so repeated reads do not fill the
				// JNI local reference table.
				return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("MPOS_PRINT_TEXT_DOUBLE_HEIGHT.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writing replaces the Java static field for every user of the class, not only for
			// this process's managed code.
			set {
				// NewString creates a Java string and returns a local reference that this setter
				// owns.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// The JniObjectReference only wraps the raw pointer for SetValue. The stored
					// field keeps the string alive on the Java side after the local reference is
					// gone.
					_members.StaticFields.SetValue ("MPOS_PRINT_TEXT_DOUBLE_HEIGHT.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					// Runs in finally, so the local reference is freed even when SetValue throws,
					// for example on a misspelled field key.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Settings']/field[@name='MPOS_PRINT_TEXT_DOUBLE_SIZE']"
		[Register ("MPOS_PRINT_TEXT_DOUBLE_SIZE")]
		public static string MposPrintTextDoubleSize {
			get {
				// Same read path as MposPrintTextDoubleHeight, with only the key different. A
				// misspelled key is not caught by the compiler and only fails when the field is
				// first looked up at run time.
				return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("MPOS_PRINT_TEXT_DOUBLE_SIZE.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Same create, store and release sequence as the other string setters. The name
				// and descriptor in the key must match the getter's key exactly, or the read and
				// the write would reach different fields.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("MPOS_PRINT_TEXT_DOUBLE_SIZE.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Settings']/field[@name='MPOS_PRINT_TEXT_DOUBLE_WIDTH']"
		[Register ("MPOS_PRINT_TEXT_DOUBLE_WIDTH")]
		public static string MposPrintTextDoubleWidth {
			get {
				// Reads MPOS_PRINT_TEXT_DOUBLE_WIDTH through the same string path, so the text is
				// a managed copy and later changes on the Java side do not alter it.
				return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("MPOS_PRINT_TEXT_DOUBLE_WIDTH.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("MPOS_PRINT_TEXT_DOUBLE_WIDTH.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Settings']/field[@name='MPOS_PRINT_TEXT_NORMAL']"
		[Register ("MPOS_PRINT_TEXT_NORMAL")]
		public static string MposPrintTextNormal {
			get {
				// Reads MPOS_PRINT_TEXT_NORMAL. Like its neighbours, the value comes from Java
				// each time and is not held in a managed field.
				return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("MPOS_PRINT_TEXT_NORMAL.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("MPOS_PRINT_TEXT_NORMAL.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Settings']/field[@name='MPOS_UNIONPAY_STATE']"
		[Register ("MPOS_UNIONPAY_STATE")]
		public static string MposUnionpayState {
			get {
				// Reads MPOS_UNIONPAY_STATE through the shared string path, and the local
				// reference is released by GetString.
				return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("MPOS_UNIONPAY_STATE.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("MPOS_UNIONPAY_STATE.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Settings']/field[@name='PAD_ISO_FORMAT0']"
		[Register ("PAD_ISO_FORMAT0")]
		public static string PadIsoFormat0 {
			get {
				// PAD_ISO_FORMAT0, PAD_ISO_FORMAT1 and PAD_ISO_FORMAT2 are three separate static
				// fields. Each property reads only its own key.
				return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("PAD_ISO_FORMAT0.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("PAD_ISO_FORMAT0.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Settings']/field[@name='PAD_ISO_FORMAT1']"
		[Register ("PAD_ISO_FORMAT1")]
		public static string PadIsoFormat1 {
			get {
				// Reads PAD_ISO_FORMAT1, with the same ownership rules as PadIsoFormat0.
				return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("PAD_ISO_FORMAT1.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("PAD_ISO_FORMAT1.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Settings']/field[@name='PAD_ISO_FORMAT2']"
		[Register ("PAD_ISO_FORMAT2")]
		public static string PadIsoFormat2 {
			get {
				// Reads PAD_ISO_FORMAT2, with the same ownership rules as PadIsoFormat0.
				return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("PAD_ISO_FORMAT2.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("PAD_ISO_FORMAT2.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Settings']/field[@name='PAD_KEY_TIK']"
		[Register ("PAD_KEY_TIK")]
		public static string PadKeyTik {
			get {
				// Reads the Java static field PAD_KEY_TIK as a string, and nothing here validates
				// its contents.
				return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("PAD_KEY_TIK.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("PAD_KEY_TIK.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Settings']/field[@name='PAD_KEY_TLK']"
		[Register ("PAD_KEY_TLK")]
		public static string PadKeyTlk {
			get {
				// Reads PAD_KEY_TLK through the same path as PadKeyTik.
				return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("PAD_KEY_TLK.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("PAD_KEY_TLK.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Settings']/field[@name='PAD_KEY_TMK']"
		[Register ("PAD_KEY_TMK")]
		public static string PadKeyTmk {
			get {
				// Reads PAD_KEY_TMK through the same path as PadKeyTik.
				return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("PAD_KEY_TMK.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("PAD_KEY_TMK.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Settings']/field[@name='PAD_KEY_TPK']"
		[Register ("PAD_KEY_TPK")]
		public static string PadKeyTpk {
			get {
				// Reads PAD_KEY_TPK through the same path as PadKeyTik.
				return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("PAD_KEY_TPK.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("PAD_KEY_TPK.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Settings']/field[@name='PAD_KEY_TRK']"
		[Register ("PAD_KEY_TRK")]
		public static string PadKeyTrk {
			get {
				// Reads PAD_KEY_TRK, the last of the PAD_KEY_ string fields, through the same
				// path.
				return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("PAD_KEY_TRK.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("PAD_KEY_TRK.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Settings']/field[@name='SLOT_IC']"
		[Register ("SLOT_IC")]
		public static int SlotIc {
			get {
				return _members.StaticFields.GetInt32Value ("SLOT_IC.I");
			}
			set {
				// A primitive value is stored directly, so unlike the string setters there is no
				// local reference to create and no try/finally.
				_members.StaticFields.SetValue ("SLOT_IC.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Settings']/field[@name='SLOT_NFC']"
		[Register ("SLOT_NFC")]
		public static int SlotNfc {
			get {
				// Reads SLOT_NFC as an int. It is independent of SLOT_IC and SLOT_PSAM, and
				// nothing here keeps their values distinct.
				return _members.StaticFields.GetInt32Value ("SLOT_NFC.I");
			}
			set {
				_members.StaticFields.SetValue ("SLOT_NFC.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Settings']/field[@name='SLOT_PSAM']"
		[Register ("SLOT_PSAM")]
		public static int SlotPsam {
			get {
				// Reads SLOT_PSAM through the same int path as SlotIc.
				return _members.StaticFields.GetInt32Value ("SLOT_PSAM.I");
			}
			set {
				_members.StaticFields.SetValue ("SLOT_PSAM.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Settings']/field[@name='TYPE_3DES']"
		[Register ("TYPE_3DES")]
		public static string Type3des {
			get {
				// Reads TYPE_3DES as a string, using the descriptor and release rules of the other
				// string fields.
				return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("TYPE_3DES.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("TYPE_3DES.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Settings']/field[@name='TYPE_PLAINTEXT']"
		[Register ("TYPE_PLAINTEXT")]
		public static string TypePlaintext {
			get {
				// Reads TYPE_PLAINTEXT through the same string path as Type3des.
				return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("TYPE_PLAINTEXT.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("TYPE_PLAINTEXT.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivovo']/class[@name='Settings']/constructor[@name='Settings' and count(parameter)=1 and parameter[1][@type='com.brivovo.SwipeHandler']]"
		[Register (".ctor", "(Lcom/brivovo/SwipeHandler;)V", "")]
		public unsafe Settings (global::Com.Brivovo.SwipeHandler p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java instance is already bound to this object, so a second
			// one is not created and the method returns early.
			if (Handle != IntPtr.Zero)
				return;

			// One JNI argument slot per Java parameter. The array lives on the stack and is only
			// valid for the duration of this constructor.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null handler is passed as IntPtr.Zero, which Java receives as null. Otherwise the
			// handler's existing Java handle is passed on, not copied.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Passing GetType() lets the call choose a Java class that matches the actual managed
			// type. A managed subclass therefore gets its own Java peer instead of a plain
			// com/brivovo/Settings.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/brivovo/SwipeHandler;)V", GetType (), __args);
			// The new handle must be attached before FinishCreateInstance, because that call runs
			// the Java constructor on this object's handle. TransferLocalRef hands the local
			// reference over to this object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor with the same signature and arguments that were used to
			// start creation. The signature strings in both calls must stay identical.
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/brivovo/SwipeHandler;)V", this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivovo']/class[@name='Settings']/constructor[@name='Settings' and count(parameter)=2 and parameter[1][@type='com.brivovo.SwipeHandler'] and parameter[2][@type='android.content.Context']]"
		[Register (".ctor", "(Lcom/brivovo/SwipeHandler;Landroid/content/Context;)V", "")]
		public unsafe Settings (global::Com.Brivovo.SwipeHandler p0, global::Android.Content.Context p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the one-argument constructor, for an object whose Java peer
			// already exists.
			if (Handle != IntPtr.Zero)
				return;

			// Two slots, filled in the same order as the Java parameters: handler first, then the
			// Android Context.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// A null Context is passed to Java as null. Whether the Java constructor accepts that
			// is decided on the Java side.
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// The descriptor lists SwipeHandler then Context. Swapping the args entries would pass
			// the values to the wrong parameters without any error here.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/brivovo/SwipeHandler;Landroid/content/Context;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/brivovo/SwipeHandler;Landroid/content/Context;)V", this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// The connector named in the Register attribute on GESserviceCode. The runtime calls it
		/// when registering native methods for a managed subclass. The delegate is created once and
		/// kept in a static field, so later registrations reuse it and it stays reachable while
		/// Java holds its function pointer.
		/// </summary>
		static Delegate GetGetGESserviceCodeHandler ()
		{
			// Checking for null builds the delegate lazily, only when a subclass actually needs
			// the callback.
			if (cb_getGESserviceCode == null)
				cb_getGESserviceCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGESserviceCode);
			return cb_getGESserviceCode;
		}

		/// <summary>
		/// Java calls this when getGESserviceCode is invoked on a Java object whose managed peer
		/// overrides GESserviceCode. The call is routed back into the managed override.
		/// </summary>
		static IntPtr n_GetGESserviceCode (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer looks up the managed peer without taking ownership of native__this,
			// which belongs to the calling Java frame.
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a fresh local reference that is returned to Java as the method
			// result, so it must not be deleted here.
			return JNIEnv.NewString (__this.GESserviceCode);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo']/class[@name='Settings']/method[@name='getGESserviceCode' and count(parameter)=0]"
		public virtual unsafe string GESserviceCode {
			// Ties the getter to the Java method name, the descriptor ()Ljava/lang/String; and the
			// connector method that supplies the callback delegate.
			[Register ("getGESserviceCode", "()Ljava/lang/String;", "GetGetGESserviceCodeHandler")]
			get {
				const string __id = "getGESserviceCode.()Ljava/lang/String;";
				// A virtual call runs the most derived Java override. null means no arguments.
				// TransferLocalRef frees the returned reference after GetString copies it.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Same lazy delegate cache as for GESserviceCode, with its own static field so that each
		/// Java method keeps its own callback.
		/// </summary>
		static Delegate GetGetGESTrack1DataHandler ()
		{
			if (cb_getGESTrack1Data == null)
				cb_getGESTrack1Data = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGESTrack1Data);
			return cb_getGESTrack1Data;
		}

		static IntPtr n_GetGESTrack1Data (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed GESTrack1Data result into a new Java string for the caller.
			return JNIEnv.NewString (__this.GESTrack1Data);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo']/class[@name='Settings']/method[@name='getGESTrack1Data' and count(parameter)=0]"
		public virtual unsafe string GESTrack1Data {
			[Register ("getGESTrack1Data", "()Ljava/lang/String;", "GetGetGESTrack1DataHandler")]
			get {
				const string __id = "getGESTrack1Data.()Ljava/lang/String;";
				// Calls Java getGESTrack1Data virtually and copies the result into a managed
				// string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetGESTrack1LengthHandler ()
		{
			if (cb_getGESTrack1Length == null)
				cb_getGESTrack1Length = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetGESTrack1Length);
			return cb_getGESTrack1Length;
		}

		static int n_GetGESTrack1Length (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// An int passes back to Java unchanged, so there is no reference to create or release.
			return __this.GESTrack1Length;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo']/class[@name='Settings']/method[@name='getGESTrack1Length' and count(parameter)=0]"
		public virtual unsafe int GESTrack1Length {
			[Register ("getGESTrack1Length", "()I", "GetGetGESTrack1LengthHandler")]
			get {
				const string __id = "getGESTrack1Length.()I";
				// The value is whatever Java's getGESTrack1Length returns. This getter does not
				// compute it from GESTrack1Data.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetGESTrack2DataHandler ()
		{
			if (cb_getGESTrack2Data == null)
				cb_getGESTrack2Data = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGESTrack2Data);
			return cb_getGESTrack2Data;
		}

		static IntPtr n_GetGESTrack2Data (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GESTrack2Data);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo']/class[@name='Settings']/method[@name='getGESTrack2Data' and count(parameter)=0]"
		public virtual unsafe string GESTrack2Data {
			[Register ("getGESTrack2Data", "()Ljava/lang/String;", "GetGetGESTrack2DataHandler")]
			get {
				const string __id = "getGESTrack2Data.()Ljava/lang/String;";
				// Calls Java getGESTrack2Data and copies the string result before releasing the
				// reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetGESTrack2LengthHandler ()
		{
			if (cb_getGESTrack2Length == null)
				cb_getGESTrack2Length = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetGESTrack2Length);
			return cb_getGESTrack2Length;
		}

		static int n_GetGESTrack2Length (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GESTrack2Length;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo']/class[@name='Settings']/method[@name='getGESTrack2Length' and count(parameter)=0]"
		public virtual unsafe int GESTrack2Length {
			[Register ("getGESTrack2Length", "()I", "GetGetGESTrack2LengthHandler")]
			get {
				const string __id = "getGESTrack2Length.()I";
				// Calls Java getGESTrack2Length virtually and returns its int as is.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetGESTrack3DataHandler ()
		{
			if (cb_getGESTrack3Data == null)
				cb_getGESTrack3Data = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGESTrack3Data);
			return cb_getGESTrack3Data;
		}

		static IntPtr n_GetGESTrack3Data (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GESTrack3Data);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo']/class[@name='Settings']/method[@name='getGESTrack3Data' and count(parameter)=0]"
		public virtual unsafe string GESTrack3Data {
			[Register ("getGESTrack3Data", "()Ljava/lang/String;", "GetGetGESTrack3DataHandler")]
			get {
				const string __id = "getGESTrack3Data.()Ljava/lang/String;";
				// Calls Java getGESTrack3Data and returns a managed copy of the string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetGESTrack3LengthHandler ()
		{
			if (cb_getGESTrack3Length == null)
				cb_getGESTrack3Length = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetGESTrack3Length);
			return cb_getGESTrack3Length;
		}

		static int n_GetGESTrack3Length (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GESTrack3Length;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo']/class[@name='Settings']/method[@name='getGESTrack3Length' and count(parameter)=0]"
		public virtual unsafe int GESTrack3Length {
			[Register ("getGESTrack3Length", "()I", "GetGetGESTrack3LengthHandler")]
			get {
				const string __id = "getGESTrack3Length.()I";
				// Calls Java getGESTrack3Length and returns the raw int.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetIDDataHandler ()
		{
			if (cb_getIDData == null)
				cb_getIDData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIDData);
			return cb_getIDData;
		}

		static IntPtr n_GetIDData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.IDData);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo']/class[@name='Settings']/method[@name='getIDData' and count(parameter)=0]"
		public virtual unsafe string IDData {
			[Register ("getIDData", "()Ljava/lang/String;", "GetGetIDDataHandler")]
			get {
				const string __id = "getIDData.()Ljava/lang/String;";
				// Calls Java getIDData and copies the string into managed memory.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetGEScardholderHandler ()
		{
			if (cb_getGEScardholder == null)
				cb_getGEScardholder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGEScardholder);
			return cb_getGEScardholder;
		}

		static IntPtr n_GetGEScardholder (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GEScardholder);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo']/class[@name='Settings']/method[@name='getGEScardholder' and count(parameter)=0]"
		public virtual unsafe string GEScardholder {
			[Register ("getGEScardholder", "()Ljava/lang/String;", "GetGetGEScardholderHandler")]
			get {
				const string __id = "getGEScardholder.()Ljava/lang/String;";
				// Calls Java getGEScardholder and returns the copied string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetGESexpDateHandler ()
		{
			if (cb_getGESexpDate == null)
				cb_getGESexpDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGESexpDate);
			return cb_getGESexpDate;
		}

		static IntPtr n_GetGESexpDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GESexpDate);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo']/class[@name='Settings']/method[@name='getGESexpDate' and count(parameter)=0]"
		public virtual unsafe string GESexpDate {
			[Register ("getGESexpDate", "()Ljava/lang/String;", "GetGetGESexpDateHandler")]
			get {
				const string __id = "getGESexpDate.()Ljava/lang/String;";
				// Calls Java getGESexpDate. The text is returned exactly as Java provides it, with
				// no parsing here.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetGESksnHandler ()
		{
			if (cb_getGESksn == null)
				cb_getGESksn = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGESksn);
			return cb_getGESksn;
		}

		static IntPtr n_GetGESksn (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GESksn);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo']/class[@name='Settings']/method[@name='getGESksn' and count(parameter)=0]"
		public virtual unsafe string GESksn {
			[Register ("getGESksn", "()Ljava/lang/String;", "GetGetGESksnHandler")]
			get {
				const string __id = "getGESksn.()Ljava/lang/String;";
				// Calls Java getGESksn and returns its string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetGESmaskPanHandler ()
		{
			if (cb_getGESmaskPan == null)
				cb_getGESmaskPan = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGESmaskPan);
			return cb_getGESmaskPan;
		}

		static IntPtr n_GetGESmaskPan (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GESmaskPan);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo']/class[@name='Settings']/method[@name='getGESmaskPan' and count(parameter)=0]"
		public virtual unsafe string GESmaskPan {
			[Register ("getGESmaskPan", "()Ljava/lang/String;", "GetGetGESmaskPanHandler")]
			get {
				const string __id = "getGESmaskPan.()Ljava/lang/String;";
				// Calls Java getGESmaskPan. Its contents are whatever the Java side produced, and
				// nothing is changed here.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetMagCardHolderHandler ()
		{
			if (cb_getMagCardHolder == null)
				cb_getMagCardHolder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMagCardHolder);
			return cb_getMagCardHolder;
		}

		static IntPtr n_GetMagCardHolder (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.MagCardHolder);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo']/class[@name='Settings']/method[@name='getMagCardHolder' and count(parameter)=0]"
		public virtual unsafe string MagCardHolder {
			[Register ("getMagCardHolder", "()Ljava/lang/String;", "GetGetMagCardHolderHandler")]
			get {
				const string __id = "getMagCardHolder.()Ljava/lang/String;";
				// Calls Java getMagCardHolder and copies the result.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetMagExpDateHandler ()
		{
			if (cb_getMagExpDate == null)
				cb_getMagExpDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMagExpDate);
			return cb_getMagExpDate;
		}

		static IntPtr n_GetMagExpDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.MagExpDate);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo']/class[@name='Settings']/method[@name='getMagExpDate' and count(parameter)=0]"
		public virtual unsafe string MagExpDate {
			[Register ("getMagExpDate", "()Ljava/lang/String;", "GetGetMagExpDateHandler")]
			get {
				const string __id = "getMagExpDate.()Ljava/lang/String;";
				// Calls Java getMagExpDate and copies the result.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetMagPANHandler ()
		{
			if (cb_getMagPAN == null)
				cb_getMagPAN = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMagPAN);
			return cb_getMagPAN;
		}

		static IntPtr n_GetMagPAN (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.MagPAN);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo']/class[@name='Settings']/method[@name='getMagPAN' and count(parameter)=0]"
		public virtual unsafe string MagPAN {
			[Register ("getMagPAN", "()Ljava/lang/String;", "GetGetMagPANHandler")]
			get {
				const string __id = "getMagPAN.()Ljava/lang/String;";
				// Calls Java getMagPAN and returns a managed copy.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetMagServiceCodeHandler ()
		{
			if (cb_getMagServiceCode == null)
				cb_getMagServiceCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMagServiceCode);
			return cb_getMagServiceCode;
		}

		static IntPtr n_GetMagServiceCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.MagServiceCode);
		}
#pragma warning restore 0169

		public virtual unsafe string MagServiceCode {
			[Register ("getMagServiceCode", "()Ljava/lang/String;", "GetGetMagServiceCodeHandler")]
			get {
				const string __id = "getMagServiceCode.()Ljava/lang/String;";
				// Calls Java getMagServiceCode, the same way GESserviceCode calls its own Java
				// method.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the delegate for the M1WriteSecPass callback once it is first built. It stays null
		/// until a subclass registration asks for it.
		/// </summary>
		static Delegate cb_m1WriteSecPass_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback with a delegate type that matches its five parameters and bool
		/// result. The types must match, or the native call would read the arguments wrongly.
		/// </summary>
		static Delegate GetM1WriteSecPass_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_m1WriteSecPass_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_m1WriteSecPass_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_Z) n_M1WriteSecPass_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_m1WriteSecPass_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this with three string references. Their order p0, p1, p2 must match the Java
		/// parameter order, because they are forwarded by position.
		/// </summary>
		static bool n_M1WriteSecPass_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			// The ! operator only suppresses nullable warnings and performs no null check.
			Settings __this = global::Java.Lang.Object.GetObject<Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer copies the text but leaves the reference to the Java caller, which
			// still owns it.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			var p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the three copied strings to M1WriteSecPass. Its bool result is returned to
			// Java as the method's boolean.
			bool __ret = __this.M1WriteSecPass (p0, p1, p2);
			return __ret;
		}
#pragma warning restore 0169
	}
}
#pragma warning restore 1591
