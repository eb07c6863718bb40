/*
 * Lets .NET code create and use instances of the Java class com/brivovo/emv/EMVCapk through JNI,
 * and lets Java code call back into managed subclasses of it. Each property getter and setter
 * calls the matching Java getter or setter by "name.signature" through the shared _members table.
 * Strings are turned into JNI local references for each call and released afterwards. For the
 * other direction, each Get...Handler method builds and caches a delegate for an n_ callback. That
 * callback finds the managed peer for the Java object and forwards to the virtual property, so a
 * subclass override is the code that runs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivovo.Emv
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVCapk']"
	[global::Android.Runtime.Register ("com/brivovo/emv/EMVCapk", DoNotGenerateAcw=true)]
	public partial class EMVCapk : global::Java.Lang.Object {

		/// <summary>
		/// Static member table shared by every instance, holding the JNI class name and the managed
		/// type. Every constructor, property and callback in this class looks up its Java method
		/// through it, so the class name string must match the Java class exactly.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers (
				"com/brivovo/emv/EMVCapk", typeof (global::Com.Brivovo.Emv.EMVCapk));

		/// <summary>
		/// Gives the JNI class handle for com/brivovo/emv/EMVCapk; `new` hides the member of the
		/// same name inherited from Java.Lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base class this type's own member table, so calls made through base helpers
		/// resolve against com/brivovo/emv/EMVCapk and not java/lang/Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Returns the handle of this class's Java type rather than the runtime type's, so a
		/// managed subclass still reports the bound Java class here.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Reports the managed type recorded in _members, which is EMVCapk itself even when the
		/// instance is a subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}



		/// <summary>
		/// Wraps a Java reference that already exists instead of creating a new Java object;
		/// transfer decides whether this wrapper takes over the reference and later frees it.
		/// </summary>
		protected EMVCapk (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVCapk']/constructor[@name='EMVCapk' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe EMVCapk () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so a non-zero handle here means a peer is already
			// attached, and returning avoids creating a second Java object for it.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is passed rather than typeof(EMVCapk) so that a managed subclass gets a
			// Java object matching its own type; the no-argument signature "()V" must match a Java
			// constructor.
			global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle must be set before FinishCreateInstance runs, because that step calls the
			// constructor on this peer; TransferLocalRef makes this object own the returned local
			// reference.
			SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction by invoking the Java no-argument constructor on the object
			// whose handle was just stored.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVCapk']/constructor[@name='EMVCapk' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;BLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe EMVCapk (string? p0, sbyte p1, string? p2, string? p3, string? p4, string? p5) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early exit as the parameterless constructor: a peer that already has a handle
			// keeps it.
			if (Handle != IntPtr.Zero)
				return;

			// Each string argument becomes a new JNI local reference. p1 is a Java byte passed by
			// value, so it needs no reference and is not deleted later.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			IntPtr native_p3 = global::Android.Runtime.JNIEnv.NewString (p3);
			IntPtr native_p4 = global::Android.Runtime.JNIEnv.NewString (p4);
			IntPtr native_p5 = global::Android.Runtime.JNIEnv.NewString (p5);
			try {
				// The six slots follow the Java parameter order in the signature: String, byte,
				// then four Strings, so slot 1 holds the sbyte.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (native_p4);
				__args [5] = new JniArgumentValue (native_p5);
				// The signature string is repeated verbatim in FinishCreateInstance below; both
				// copies must stay identical to each other and to the Java constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;BLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;BLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Runs whether construction succeeds or throws, releasing the five local
				// references made above so repeated constructions do not fill the JNI local
				// reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p4);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p5);
			}
		}

#pragma warning disable 1591

		/// <summary>
		/// Delegate caches for the CheckSum callbacks, null until the matching handler is first
		/// asked for and then reused for every later request.
		/// </summary>
		static Delegate? cb_getCheckSum;
		static Delegate? cb_setCheckSum_Ljava_lang_String_;
#pragma warning restore 1591

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVCapk']/method[@name='getCheckSum' and count(parameter)=0]"
		public virtual unsafe string? CheckSum {
			[Register ("getCheckSum", "()Ljava/lang/String;", "GetGetCheckSumHandler")]
			get  {
				// The Java call returns a local reference to a string; GetString with
				// TransferLocalRef converts it to a .NET string and releases that reference in the
				// same step.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCheckSum.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCheckSum", "(Ljava/lang/String;)V", "GetSetCheckSum_Ljava_lang_String_Handler")]
			set {
				// The setter makes one local reference for the new value, passes it as the only
				// argument, and deletes it in the finally block even if the Java setter throws.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setCheckSum.(Ljava/lang/String;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

#pragma warning disable 1591

			/// <summary>
			/// Named in the Register attribute on the CheckSum getter; it is called when Java
			/// methods are bound to managed code for a subclass, and builds the delegate once so
			/// later calls return the cached one.
			/// </summary>
			static Delegate GetGetCheckSumHandler ()
			{
				if (cb_getCheckSum == null)
					cb_getCheckSum = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetCheckSum));
				return cb_getCheckSum;
			}

			/// <summary>
			/// Entry point when Java calls getCheckSum on a managed peer. DoNotTransfer is used
			/// because the caller still owns native__this. The returned new local reference is
			/// handed back to the Java caller.
			/// </summary>
			static IntPtr n_GetCheckSum (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Brivovo.Emv.EMVCapk __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVCapk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return global::Android.Runtime.JNIEnv.NewString (__this.CheckSum);
			}
#pragma warning restore 1591

#pragma warning disable 1591

			/// <summary>
			/// Lazily builds and caches the delegate for the CheckSum setter callback, following
			/// the same pattern as the getter handler.
			/// </summary>
			static Delegate GetSetCheckSum_Ljava_lang_String_Handler ()
			{
				if (cb_setCheckSum_Ljava_lang_String_ == null)
					cb_setCheckSum_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetCheckSum_Ljava_lang_String_));
				return cb_setCheckSum_Ljava_lang_String_;
			}

			static void n_SetCheckSum_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Brivovo.Emv.EMVCapk __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVCapk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The argument reference belongs to the Java caller, so it is read with
				// DoNotTransfer and not freed here; the `!` only silences the nullable warning and
				// does not check for null.
				var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// Assigning through the virtual property means a subclass override of the setter
				// receives the value.
				__this.CheckSum = p0;
			}
#pragma warning restore 1591

#pragma warning disable 1591

		/// <summary>
		/// Caches for the ExpDate callbacks, filled on first use by the two handlers below.
		/// </summary>
		static Delegate? cb_getExpDate;
		static Delegate? cb_setExpDate_Ljava_lang_String_;
#pragma warning restore 1591

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVCapk']/method[@name='getExpDate' and count(parameter)=0]"
		public virtual unsafe string? ExpDate {
			[Register ("getExpDate", "()Ljava/lang/String;", "GetGetExpDateHandler")]
			get  {
				// Same pattern as CheckSum: the string result is copied into .NET and its local
				// reference freed at once.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getExpDate.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setExpDate", "(Ljava/lang/String;)V", "GetSetExpDate_Ljava_lang_String_Handler")]
			set {
				// The reference made here lives only for the duration of the setExpDate call and
				// is deleted in finally.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setExpDate.(Ljava/lang/String;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

#pragma warning disable 1591

			/// <summary>
			/// Creates the getter callback delegate only on the first request and returns the
			/// cached instance afterwards.
			/// </summary>
			static Delegate GetGetExpDateHandler ()
			{
				if (cb_getExpDate == null)
					cb_getExpDate = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetExpDate));
				return cb_getExpDate;
			}

			static IntPtr n_GetExpDate (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Brivovo.Emv.EMVCapk __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVCapk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Reads through the virtual property so an overriding getter supplies the value
				// returned to Java.
				return global::Android.Runtime.JNIEnv.NewString (__this.ExpDate);
			}
#pragma warning restore 1591

#pragma warning disable 1591

			static Delegate GetSetExpDate_Ljava_lang_String_Handler ()
			{
				if (cb_setExpDate_Ljava_lang_String_ == null)
					cb_setExpDate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetExpDate_Ljava_lang_String_));
				return cb_setExpDate_Ljava_lang_String_;
			}

			static void n_SetExpDate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Resolves the existing managed peer for the Java object instead of creating a new
				// wrapper.
				global::Com.Brivovo.Emv.EMVCapk __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVCapk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.ExpDate = p0;
			}
#pragma warning restore 1591

#pragma warning disable 1591

		/// <summary>
		/// Caches for the Exponent callbacks; the field names include the Java signature suffix to
		/// tell the setter from the getter.
		/// </summary>
		static Delegate? cb_getExponent;
		static Delegate? cb_setExponent_Ljava_lang_String_;
#pragma warning restore 1591

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVCapk']/method[@name='getExponent' and count(parameter)=0]"
		public virtual unsafe string? Exponent {
			[Register ("getExponent", "()Ljava/lang/String;", "GetGetExponentHandler")]
			get  {
				// Converts the Java string result and frees the local reference in one call.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getExponent.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setExponent", "(Ljava/lang/String;)V", "GetSetExponent_Ljava_lang_String_Handler")]
			set {
				// Java sees the value only through this temporary local reference, which is
				// released right after setExponent returns or throws.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setExponent.(Ljava/lang/String;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

#pragma warning disable 1591

			static Delegate GetGetExponentHandler ()
			{
				if (cb_getExponent == null)
					cb_getExponent = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetExponent));
				return cb_getExponent;
			}

			static IntPtr n_GetExponent (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Brivovo.Emv.EMVCapk __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVCapk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return global::Android.Runtime.JNIEnv.NewString (__this.Exponent);
			}
#pragma warning restore 1591

#pragma warning disable 1591

			/// <summary>
			/// The delegate type _JniMarshal_PPL_V matches a Java void method taking one object
			/// argument after the env and this pointers.
			/// </summary>
			static Delegate GetSetExponent_Ljava_lang_String_Handler ()
			{
				if (cb_setExponent_Ljava_lang_String_ == null)
					cb_setExponent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetExponent_Ljava_lang_String_));
				return cb_setExponent_Ljava_lang_String_;
			}

			static void n_SetExponent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Brivovo.Emv.EMVCapk __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVCapk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The argument reference stays owned by the caller, so DoNotTransfer leaves it
				// undeleted.
				var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.Exponent = p0;
			}
#pragma warning restore 1591

#pragma warning disable 1591

		/// <summary>
		/// Caches for the KeyID callbacks; the _B suffix matches the Java byte parameter of
		/// setKeyID.
		/// </summary>
		static Delegate? cb_getKeyID;
		static Delegate? cb_setKeyID_B;
#pragma warning restore 1591

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVCapk']/method[@name='getKeyID' and count(parameter)=0]"
		public virtual unsafe sbyte KeyID {
			[Register ("getKeyID", "()B", "GetGetKeyIDHandler")]
			get  {
				// Java byte maps directly to sbyte, so the value comes back unconverted in the
				// range -128 to 127 and no reference needs freeing.
				return _members.InstanceMethods.InvokeVirtualSByteMethod ("getKeyID.()B", this, null);
			}
			[Register ("setKeyID", "(B)V", "GetSetKeyID_BHandler")]
			set {
				// No try/finally is needed here because a byte argument creates no JNI reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setKeyID.(B)V", this, __args);
			}
		}

#pragma warning disable 1591

			static Delegate GetGetKeyIDHandler ()
			{
				if (cb_getKeyID == null)
					cb_getKeyID = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_B (n_GetKeyID));
				return cb_getKeyID;
			}

			static sbyte n_GetKeyID (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Brivovo.Emv.EMVCapk __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVCapk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The managed value is returned to Java as a plain byte with no conversion.
				return __this.KeyID;
			}
#pragma warning restore 1591

#pragma warning disable 1591

			static Delegate GetSetKeyID_BHandler ()
			{
				if (cb_setKeyID_B == null)
					cb_setKeyID_B = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPB_V (n_SetKeyID_B));
				return cb_setKeyID_B;
			}

			static void n_SetKeyID_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
			{
				global::Com.Brivovo.Emv.EMVCapk __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVCapk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The byte arrives by value, so it is assigned straight to the virtual property.
				__this.KeyID = p0;
			}
#pragma warning restore 1591

#pragma warning disable 1591

		/// <summary>
		/// Caches for the Modul callbacks, filled on first use.
		/// </summary>
		static Delegate? cb_getModul;
		static Delegate? cb_setModul_Ljava_lang_String_;
#pragma warning restore 1591

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVCapk']/method[@name='getModul' and count(parameter)=0]"
		public virtual unsafe string? Modul {
			[Register ("getModul", "()Ljava/lang/String;", "GetGetModulHandler")]
			get  {
				// Converts the returned Java string and releases its local reference in the same
				// call.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getModul.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setModul", "(Ljava/lang/String;)V", "GetSetModul_Ljava_lang_String_Handler")]
			set {
				// One temporary reference per call, freed in finally whether setModul succeeds or
				// throws.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setModul.(Ljava/lang/String;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

#pragma warning disable 1591

			static Delegate GetGetModulHandler ()
			{
				if (cb_getModul == null)
					cb_getModul = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetModul));
				return cb_getModul;
			}

			static IntPtr n_GetModul (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Brivovo.Emv.EMVCapk __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVCapk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The string from the virtual getter is turned into a new local reference that the
				// Java caller receives.
				return global::Android.Runtime.JNIEnv.NewString (__this.Modul);
			}
#pragma warning restore 1591

#pragma warning disable 1591

			static Delegate GetSetModul_Ljava_lang_String_Handler ()
			{
				if (cb_setModul_Ljava_lang_String_ == null)
					cb_setModul_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetModul_Ljava_lang_String_));
				return cb_setModul_Ljava_lang_String_;
			}

			static void n_SetModul_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Brivovo.Emv.EMVCapk __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVCapk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Read with DoNotTransfer because the Java caller still owns the argument
				// reference.
				var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.Modul = p0;
			}
#pragma warning restore 1591

#pragma warning disable 1591

		/// <summary>
		/// Caches for the RID callbacks, last of the property pairs in this class.
		/// </summary>
		static Delegate? cb_getRID;
		static Delegate? cb_setRID_Ljava_lang_String_;
#pragma warning restore 1591

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVCapk']/method[@name='getRID' and count(parameter)=0]"
		public virtual unsafe string? RID {
			[Register ("getRID", "()Ljava/lang/String;", "GetGetRIDHandler")]
			get  {
				// Same conversion as the other string getters: copy to .NET, then release the
				// local reference.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getRID.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setRID", "(Ljava/lang/String;)V", "GetSetRID_Ljava_lang_String_Handler")]
			set {
				// The local reference is freed in finally so it does not outlive the setRID call.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setRID.(Ljava/lang/String;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

#pragma warning disable 1591

			static Delegate GetGetRIDHandler ()
			{
				if (cb_getRID == null)
					cb_getRID = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetRID));
				return cb_getRID;
			}

			static IntPtr n_GetRID (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Brivovo.Emv.EMVCapk __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVCapk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// A subclass override of RID supplies the string handed back to Java here.
				return global::Android.Runtime.JNIEnv.NewString (__this.RID);
			}
#pragma warning restore 1591

#pragma warning disable 1591

			static Delegate GetSetRID_Ljava_lang_String_Handler ()
			{
				if (cb_setRID_Ljava_lang_String_ == null)
					cb_setRID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetRID_Ljava_lang_String_));
				return cb_setRID_Ljava_lang_String_;
			}

			static void n_SetRID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Brivovo.Emv.EMVCapk __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVCapk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// Forwards through the virtual setter so overrides in a managed subclass receive
				// the value.
				__this.RID = p0;
			}
#pragma warning restore 1591

	}
}
