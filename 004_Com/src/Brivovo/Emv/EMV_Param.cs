/*
 * Exposes a Java object with nine string properties and three byte properties to C# through JNI.
 * Each managed getter or setter forwards to the matching Java getX or setX method, and each
 * constructor creates the Java instance and binds its handle to this wrapper. All outgoing calls
 * go through the shared static _members table, which finds methods by a "name.signature" key. For
 * calls from Java, each property has a lazily built delegate and a static n_ method that route
 * Java calls to a managed subclass override. Strings cross as JNI local references that every path
 * creates and releases, while bytes pass by value as sbyte.
 */
using System;
using System.Text;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivovo.Emv {
	/// <summary>
	/// Register ties this managed type to the named Java class, and DoNotGenerateAcw means no
	/// separate Java wrapper class is emitted for it, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/brivovo/emv/EMV_Param", DoNotGenerateAcw=true)]
	public class EMV_Param : global::Java.Lang.Object {

		/// <summary>
		/// One table serves every instance and call in this type. It resolves the Java class and
		/// caches method IDs by the "name.signature" strings used below, so a key that disagrees
		/// with the real Java signature fails when it is looked up.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivovo/emv/EMV_Param", typeof (EMV_Param));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared peer table. Callers do not own it
		/// and must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the base class the same member table, so the base class's own JNI calls resolve
		/// against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this reports to the base class the Java class and managed
		/// type that this wrapper is bound to, both taken from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. The transfer value tells the base
		/// class whether to take over javaReference (TransferLocalRef makes the wrapper responsible
		/// for releasing it) or to leave it with the caller.
		/// </summary>
		protected EMV_Param (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMV_Param']/constructor[@name='EMV_Param' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe EMV_Param () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the Java side created the object first and is now
			// building its managed peer. Creating a second Java instance here would leave two
			// objects for one wrapper, so the constructor stops.
			if (Handle != IntPtr.Zero)
				return;

			// The finally block is empty because this constructor creates no local references that
			// need releasing.
			try {
				// Passing GetType() instead of the fixed type lets a managed subclass get an
				// instance of its own Java class, and the "()V" key selects the Java constructor
				// that takes no arguments.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle must be bound between the start and finish calls.
				// FinishCreateInstance then runs the Java constructor against the object just
				// bound to this wrapper.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMV_Param']/constructor[@name='EMV_Param' and count(parameter)=12 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='byte'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='byte'] and parameter[9][@type='java.lang.String'] and parameter[10][@type='java.lang.String'] and parameter[11][@type='byte'] and parameter[12][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;BLjava/lang/String;Ljava/lang/String;BLjava/lang/String;Ljava/lang/String;BLjava/lang/String;)V", "")]
		public unsafe EMV_Param (string p0, string p1, string p2, string p3, sbyte p4, string p5, string p6, sbyte p7, string p8, string p9, sbyte p10, string p11) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returning here, before any NewString call, means no string references are created
			// when the peer already exists, so none can leak.
			if (Handle != IntPtr.Zero)
				return;

			// Each string argument becomes a JNI local reference, nine in all. Each one is deleted
			// in the finally block below, whether construction succeeds or throws.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			IntPtr native_p3 = global::Android.Runtime.JNIEnv.NewString (p3);
			IntPtr native_p5 = global::Android.Runtime.JNIEnv.NewString (p5);
			IntPtr native_p6 = global::Android.Runtime.JNIEnv.NewString (p6);
			IntPtr native_p8 = global::Android.Runtime.JNIEnv.NewString (p8);
			IntPtr native_p9 = global::Android.Runtime.JNIEnv.NewString (p9);
			IntPtr native_p11 = global::Android.Runtime.JNIEnv.NewString (p11);
			try {
				// Twelve slots, one for each parameter in signature order. Strings at indexes 0-3,
				// 5, 6, 8, 9 and 11 carry handles, and the byte parameters p4, p7 and p10 sit by
				// value at indexes 4, 7 and 10. Reordering these slots, or the B entries in the
				// signature, would send values to the wrong Java parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [12];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				// Byte arguments are copied in directly, so they have no reference and no matching
				// DeleteLocalRef in the finally block.
				__args [4] = new JniArgumentValue (p4);
				__args [5] = new JniArgumentValue (native_p5);
				__args [6] = new JniArgumentValue (native_p6);
				__args [7] = new JniArgumentValue (p7);
				__args [8] = new JniArgumentValue (native_p8);
				__args [9] = new JniArgumentValue (native_p9);
				__args [10] = new JniArgumentValue (p10);
				__args [11] = new JniArgumentValue (native_p11);
				// This key must match the JNI signature in the Register attribute above character
				// for character, or the constructor lookup fails.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;BLjava/lang/String;Ljava/lang/String;BLjava/lang/String;Ljava/lang/String;BLjava/lang/String;)V", GetType (), __args);
				// From this point the wrapper owns the reference to the new Java object, so later
				// property calls on this instance target it.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;BLjava/lang/String;Ljava/lang/String;BLjava/lang/String;Ljava/lang/String;BLjava/lang/String;)V", this, __args);
			} finally {
				// Deleting these local references releases only the handles this thread holds, not
				// the Java strings themselves, which stay alive if the new object keeps them.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p5);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p6);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p8);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p9);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p11);
			}
		}

		/// <summary>
		/// Cached callback delegate, built on first request and reused afterwards. The Register
		/// attribute on the Capability getter names GetGetCapabilityHandler as the method that
		/// supplies it.
		/// </summary>
		static Delegate cb_getCapability;
		/// <summary>
		/// The runtime calls this when it registers native methods for a Java subclass that
		/// overrides getCapability, so that Java calls reach the managed override.
		/// </summary>
		static Delegate GetGetCapabilityHandler ()
		{
			if (cb_getCapability == null)
				cb_getCapability = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetCapability));
			return cb_getCapability;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed peer for the Java this pointer without
		/// taking ownership, reads the virtual Capability property so any managed override runs,
		/// and returns a new local reference string to Java.
		/// </summary>
		static IntPtr n_GetCapability (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<EMV_Param> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Capability);
		}

		/// <summary>
		/// The setter callback uses the same create-once pattern, with a delegate shaped for one
		/// reference argument and no return value.
		/// </summary>
		static Delegate cb_setCapability_Ljava_lang_String_;
		static Delegate GetSetCapability_Ljava_lang_String_Handler ()
		{
			if (cb_setCapability_Ljava_lang_String_ == null)
				cb_setCapability_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetCapability_Ljava_lang_String_));
			return cb_setCapability_Ljava_lang_String_;
		}

		/// <summary>
		/// The incoming Java string is converted without deleting it, because that reference
		/// belongs to the Java caller. The value is then assigned through the virtual setter.
		/// </summary>
		static void n_SetCapability_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<EMV_Param> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Capability = p0;
		}

		/// <summary>
		/// Every get and set is a full JNI call into the Java object, so the managed side never
		/// caches the value. Two reads can differ if Java code changed it in between.
		/// </summary>
		public virtual unsafe string Capability {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMV_Param']/method[@name='getCapability' and count(parameter)=0]"
			[Register ("getCapability", "()Ljava/lang/String;", "GetGetCapabilityHandler")]
			get {
				// InvokeVirtualObjectMethod returns a local reference, and GetString with
				// TransferLocalRef copies it into a managed string and then releases that
				// reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCapability.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMV_Param']/method[@name='setCapability' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setCapability", "(Ljava/lang/String;)V", "GetSetCapability_Ljava_lang_String_Handler")]
			set {
				// The value becomes a local reference that must stay valid for the whole call.
				// That is why it is deleted only in finally, after InvokeVirtualVoidMethod returns
				// or throws.
				IntPtr native_p0 = JNIEnv.NewString (value);
				try {
					// One stack slot holds the single argument. stackalloc memory is reclaimed
					// when the setter returns, so nothing here needs freeing.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setCapability.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getCountryCode callback, created once on first request like the
		/// other cb_ fields.
		/// </summary>
		static Delegate cb_getCountryCode;
		static Delegate GetGetCountryCodeHandler ()
		{
			if (cb_getCountryCode == null)
				cb_getCountryCode = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetCountryCode));
			return cb_getCountryCode;
		}

		/// <summary>
		/// Works like n_GetCapability but for CountryCode: the handle it returns is a fresh local
		/// reference built from the managed value.
		/// </summary>
		static IntPtr n_GetCountryCode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<EMV_Param> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CountryCode);
		}

		static Delegate cb_setCountryCode_Ljava_lang_String_;
		static Delegate GetSetCountryCode_Ljava_lang_String_Handler ()
		{
			// Built only the first time the runtime asks for it. Later requests return the same
			// delegate instance.
			if (cb_setCountryCode_Ljava_lang_String_ == null)
				cb_setCountryCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetCountryCode_Ljava_lang_String_));
			return cb_setCountryCode_Ljava_lang_String_;
		}

		/// <summary>
		/// Java owns native_p0 here, so DoNotTransfer leaves it for the Java caller to release.
		/// </summary>
		static void n_SetCountryCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<EMV_Param> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CountryCode = p0;
		}

		public virtual unsafe string CountryCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMV_Param']/method[@name='getCountryCode' and count(parameter)=0]"
			[Register ("getCountryCode", "()Ljava/lang/String;", "GetGetCountryCodeHandler")]
			get {
				// The key joins the Java method name and its signature with a dot, and _members
				// looks up and caches the method ID under it.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCountryCode.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMV_Param']/method[@name='setCountryCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setCountryCode", "(Ljava/lang/String;)V", "GetSetCountryCode_Ljava_lang_String_Handler")]
			set {
				// A setter call allocates exactly one local reference and frees it before
				// returning, however the Java call ends.
				IntPtr native_p0 = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setCountryCode.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getExCapability callback.
		/// </summary>
		static Delegate cb_getExCapability;
		static Delegate GetGetExCapabilityHandler ()
		{
			if (cb_getExCapability == null)
				cb_getExCapability = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetExCapability));
			return cb_getExCapability;
		}

		/// <summary>
		/// Returns whatever the managed property yields, so a subclass override decides the value
		/// Java sees.
		/// </summary>
		static IntPtr n_GetExCapability (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<EMV_Param> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ExCapability);
		}

		static Delegate cb_setExCapability_Ljava_lang_String_;
		static Delegate GetSetExCapability_Ljava_lang_String_Handler ()
		{
			if (cb_setExCapability_Ljava_lang_String_ == null)
				cb_setExCapability_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetExCapability_Ljava_lang_String_));
			return cb_setExCapability_Ljava_lang_String_;
		}

		/// <summary>
		/// Assignment goes through the virtual property, so a subclass override of ExCapability
		/// receives setExCapability calls made from Java.
		/// </summary>
		static void n_SetExCapability_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<EMV_Param> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ExCapability = p0;
		}

		public virtual unsafe string ExCapability {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMV_Param']/method[@name='getExCapability' and count(parameter)=0]"
			[Register ("getExCapability", "()Ljava/lang/String;", "GetGetExCapabilityHandler")]
			get {
				// The string returned from Java is released right after conversion, so repeated
				// reads do not build up local references.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getExCapability.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMV_Param']/method[@name='setExCapability' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setExCapability", "(Ljava/lang/String;)V", "GetSetExCapability_Ljava_lang_String_Handler")]
			set {
				IntPtr native_p0 = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setExCapability.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Without this delete, each assignment would leave one local reference behind
					// until the enclosing native frame ended.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getMerchCateCode callback.
		/// </summary>
		static Delegate cb_getMerchCateCode;
		static Delegate GetGetMerchCateCodeHandler ()
		{
			if (cb_getMerchCateCode == null)
				cb_getMerchCateCode = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetMerchCateCode));
			return cb_getMerchCateCode;
		}

		/// <summary>
		/// Gets the managed peer without ownership, so this lookup never releases the Java object.
		/// </summary>
		static IntPtr n_GetMerchCateCode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<EMV_Param> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.MerchCateCode);
		}

		static Delegate cb_setMerchCateCode_Ljava_lang_String_;
		static Delegate GetSetMerchCateCode_Ljava_lang_String_Handler ()
		{
			if (cb_setMerchCateCode_Ljava_lang_String_ == null)
				cb_setMerchCateCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetMerchCateCode_Ljava_lang_String_));
			return cb_setMerchCateCode_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts and assigns in that order; the Java reference is only read, never deleted here.
		/// </summary>
		static void n_SetMerchCateCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<EMV_Param> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MerchCateCode = p0;
		}

		public virtual unsafe string MerchCateCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMV_Param']/method[@name='getMerchCateCode' and count(parameter)=0]"
			[Register ("getMerchCateCode", "()Ljava/lang/String;", "GetGetMerchCateCodeHandler")]
			get {
				// Both the name and the descriptor in this key must match the Java method exactly
				// for the lookup to succeed.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getMerchCateCode.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMV_Param']/method[@name='setMerchCateCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setMerchCateCode", "(Ljava/lang/String;)V", "GetSetMerchCateCode_Ljava_lang_String_Handler")]
			set {
				// A local reference is made for the new value and kept only for the duration of
				// the Java call.
				IntPtr native_p0 = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setMerchCateCode.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getMerchId callback.
		/// </summary>
		static Delegate cb_getMerchId;
		static Delegate GetGetMerchIdHandler ()
		{
			if (cb_getMerchId == null)
				cb_getMerchId = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetMerchId));
			return cb_getMerchId;
		}

		/// <summary>
		/// The string returned to Java is a new local reference that the JNI caller receives; this
		/// method does not delete it.
		/// </summary>
		static IntPtr n_GetMerchId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<EMV_Param> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.MerchId);
		}

		static Delegate cb_setMerchId_Ljava_lang_String_;
		static Delegate GetSetMerchId_Ljava_lang_String_Handler ()
		{
			if (cb_setMerchId_Ljava_lang_String_ == null)
				cb_setMerchId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetMerchId_Ljava_lang_String_));
			return cb_setMerchId_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for setMerchId. It does the same peer lookup and string conversion
		/// as the other string setters.
		/// </summary>
		static void n_SetMerchId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<EMV_Param> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MerchId = p0;
		}

		public virtual unsafe string MerchId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMV_Param']/method[@name='getMerchId' and count(parameter)=0]"
			[Register ("getMerchId", "()Ljava/lang/String;", "GetGetMerchIdHandler")]
			get {
				// Each read crosses into Java and returns a new managed string copied from the
				// Java string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getMerchId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMV_Param']/method[@name='setMerchId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setMerchId", "(Ljava/lang/String;)V", "GetSetMerchId_Ljava_lang_String_Handler")]
			set {
				// The try/finally around the call guarantees the reference is deleted even if the
				// Java setter throws.
				IntPtr native_p0 = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setMerchId.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getMerchName callback.
		/// </summary>
		static Delegate cb_getMerchName;
		static Delegate GetGetMerchNameHandler ()
		{
			if (cb_getMerchName == null)
				cb_getMerchName = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetMerchName));
			return cb_getMerchName;
		}

		/// <summary>
		/// Reads MerchName through the virtual property and hands Java a freshly created string
		/// reference.
		/// </summary>
		static IntPtr n_GetMerchName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<EMV_Param> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.MerchName);
		}

		static Delegate cb_setMerchName_Ljava_lang_String_;
		static Delegate GetSetMerchName_Ljava_lang_String_Handler ()
		{
			if (cb_setMerchName_Ljava_lang_String_ == null)
				cb_setMerchName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetMerchName_Ljava_lang_String_));
			return cb_setMerchName_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java caller keeps ownership of native_p0, so only the managed copy is used
		/// afterwards.
		/// </summary>
		static void n_SetMerchName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<EMV_Param> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MerchName = p0;
		}

		public virtual unsafe string MerchName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMV_Param']/method[@name='getMerchName' and count(parameter)=0]"
			[Register ("getMerchName", "()Ljava/lang/String;", "GetGetMerchNameHandler")]
			get {
				// Same read pattern as the other string getters: call, convert, then release the
				// local reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getMerchName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMV_Param']/method[@name='setMerchName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setMerchName", "(Ljava/lang/String;)V", "GetSetMerchName_Ljava_lang_String_Handler")]
			set {
				// The value crosses as a local reference, deleted in finally once setMerchName
				// returns.
				IntPtr native_p0 = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setMerchName.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getTermIFDSn callback.
		/// </summary>
		static Delegate cb_getTermIFDSn;
		static Delegate GetGetTermIFDSnHandler ()
		{
			if (cb_getTermIFDSn == null)
				cb_getTermIFDSn = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetTermIFDSn));
			return cb_getTermIFDSn;
		}

		/// <summary>
		/// Routes a Java getTermIFDSn call to the managed property and returns its value as a new
		/// Java string.
		/// </summary>
		static IntPtr n_GetTermIFDSn (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<EMV_Param> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TermIFDSn);
		}

		static Delegate cb_setTermIFDSn_Ljava_lang_String_;
		static Delegate GetSetTermIFDSn_Ljava_lang_String_Handler ()
		{
			if (cb_setTermIFDSn_Ljava_lang_String_ == null)
				cb_setTermIFDSn_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetTermIFDSn_Ljava_lang_String_));
			return cb_setTermIFDSn_Ljava_lang_String_;
		}

		/// <summary>
		/// Routes a Java setTermIFDSn call to the managed setter after copying the argument into a
		/// managed string.
		/// </summary>
		static void n_SetTermIFDSn_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<EMV_Param> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TermIFDSn = p0;
		}

		public virtual unsafe string TermIFDSn {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMV_Param']/method[@name='getTermIFDSn' and count(parameter)=0]"
			[Register ("getTermIFDSn", "()Ljava/lang/String;", "GetGetTermIFDSnHandler")]
			get {
				// The value comes from the Java object on every read, and the temporary reference
				// is released by GetString.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getTermIFDSn.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMV_Param']/method[@name='setTermIFDSn' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setTermIFDSn", "(Ljava/lang/String;)V", "GetSetTermIFDSn_Ljava_lang_String_Handler")]
			set {
				// Only the one local reference created here is released in the finally block.
				IntPtr native_p0 = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setTermIFDSn.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getTermId callback.
		/// </summary>
		static Delegate cb_getTermId;
		static Delegate GetGetTermIdHandler ()
		{
			if (cb_getTermId == null)
				cb_getTermId = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetTermId));
			return cb_getTermId;
		}

		/// <summary>
		/// A subclass override of TermId supplies the value Java receives through this path.
		/// </summary>
		static IntPtr n_GetTermId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<EMV_Param> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TermId);
		}

		static Delegate cb_setTermId_Ljava_lang_String_;
		static Delegate GetSetTermId_Ljava_lang_String_Handler ()
		{
			if (cb_setTermId_Ljava_lang_String_ == null)
				cb_setTermId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetTermId_Ljava_lang_String_));
			return cb_setTermId_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java argument, then assigns it through the virtual TermId setter.
		/// </summary>
		static void n_SetTermId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<EMV_Param> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TermId = p0;
		}

		public virtual unsafe string TermId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMV_Param']/method[@name='getTermId' and count(parameter)=0]"
			[Register ("getTermId", "()Ljava/lang/String;", "GetGetTermIdHandler")]
			get {
				// Converts the Java result and releases the local reference in one step through
				// TransferLocalRef.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getTermId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMV_Param']/method[@name='setTermId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setTermId", "(Ljava/lang/String;)V", "GetSetTermId_Ljava_lang_String_Handler")]
			set {
				// The local reference lives until the finally block runs after the Java call.
				IntPtr native_p0 = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setTermId.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getTerminalType callback, which returns a byte instead of a
		/// reference.
		/// </summary>
		static Delegate cb_getTerminalType;
		static Delegate GetGetTerminalTypeHandler ()
		{
			// _JniMarshal_PP_B returns a byte, matching the "()B" signature, unlike the
			// reference-returning shape the string getters use.
			if (cb_getTerminalType == null)
				cb_getTerminalType = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_B (n_GetTerminalType));
			return cb_getTerminalType;
		}

		/// <summary>
		/// Java byte and C# sbyte are both signed 8-bit types, so the value passes back unchanged
		/// and no reference is created.
		/// </summary>
		static sbyte n_GetTerminalType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<EMV_Param> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TerminalType;
		}

		static Delegate cb_setTerminalType_B;
		static Delegate GetSetTerminalType_BHandler ()
		{
			if (cb_setTerminalType_B == null)
				cb_setTerminalType_B = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPB_V (n_SetTerminalType_B));
			return cb_setTerminalType_B;
		}

		/// <summary>
		/// Byte arguments arrive by value, so there is no string to convert and nothing to release.
		/// </summary>
		static void n_SetTerminalType_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			var __this = global::Java.Lang.Object.GetObject<EMV_Param> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TerminalType = p0;
		}

		/// <summary>
		/// Values range from -128 to 127. A Java byte with bit pattern 0xC8 reads here as -56, not
		/// 200, so callers that store unsigned codes must convert.
		/// </summary>
		public virtual unsafe sbyte TerminalType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMV_Param']/method[@name='getTerminalType' and count(parameter)=0]"
			[Register ("getTerminalType", "()B", "GetGetTerminalTypeHandler")]
			get {
				// InvokeVirtualSByteMethod returns the primitive directly, so unlike the string
				// getters there is no reference to transfer.
				return _members.InstanceMethods.InvokeVirtualSByteMethod ("getTerminalType.()B", this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMV_Param']/method[@name='setTerminalType' and count(parameter)=1 and parameter[1][@type='byte']]"
			[Register ("setTerminalType", "(B)V", "GetSetTerminalType_BHandler")]
			set {
				// With no reference to clean up, the byte setters need no try/finally around the
				// call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setTerminalType.(B)V", this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for the getTransCurrCode callback.
		/// </summary>
		static Delegate cb_getTransCurrCode;
		static Delegate GetGetTransCurrCodeHandler ()
		{
			if (cb_getTransCurrCode == null)
				cb_getTransCurrCode = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetTransCurrCode));
			return cb_getTransCurrCode;
		}

		/// <summary>
		/// Same string-returning callback shape as the other string properties, here reading
		/// TransCurrCode.
		/// </summary>
		static IntPtr n_GetTransCurrCode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<EMV_Param> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TransCurrCode);
		}

		static Delegate cb_setTransCurrCode_Ljava_lang_String_;
		static Delegate GetSetTransCurrCode_Ljava_lang_String_Handler ()
		{
			if (cb_setTransCurrCode_Ljava_lang_String_ == null)
				cb_setTransCurrCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetTransCurrCode_Ljava_lang_String_));
			return cb_setTransCurrCode_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string and assigns it to TransCurrCode, leaving the Java reference with
		/// its owner.
		/// </summary>
		static void n_SetTransCurrCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<EMV_Param> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TransCurrCode = p0;
		}

		public virtual unsafe string TransCurrCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMV_Param']/method[@name='getTransCurrCode' and count(parameter)=0]"
			[Register ("getTransCurrCode", "()Ljava/lang/String;", "GetGetTransCurrCodeHandler")]
			get {
				// Reads through Java each time and releases the returned local reference after
				// copying it.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getTransCurrCode.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMV_Param']/method[@name='setTransCurrCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setTransCurrCode", "(Ljava/lang/String;)V", "GetSetTransCurrCode_Ljava_lang_String_Handler")]
			set {
				// The one local reference made for the new value is deleted in finally.
				IntPtr native_p0 = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setTransCurrCode.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getTransCurrExp byte callback.
		/// </summary>
		static Delegate cb_getTransCurrExp;
		static Delegate GetGetTransCurrExpHandler ()
		{
			if (cb_getTransCurrExp == null)
				cb_getTransCurrExp = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_B (n_GetTransCurrExp));
			return cb_getTransCurrExp;
		}

		/// <summary>
		/// Returns the sbyte directly; no JNI object is created on this path.
		/// </summary>
		static sbyte n_GetTransCurrExp (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<EMV_Param> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TransCurrExp;
		}

		static Delegate cb_setTransCurrExp_B;
		static Delegate GetSetTransCurrExp_BHandler ()
		{
			if (cb_setTransCurrExp_B == null)
				cb_setTransCurrExp_B = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPB_V (n_SetTransCurrExp_B));
			return cb_setTransCurrExp_B;
		}

		/// <summary>
		/// The byte arrives by value and goes straight to the virtual setter.
		/// </summary>
		static void n_SetTransCurrExp_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			var __this = global::Java.Lang.Object.GetObject<EMV_Param> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TransCurrExp = p0;
		}

		public virtual unsafe sbyte TransCurrExp {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMV_Param']/method[@name='getTransCurrExp' and count(parameter)=0]"
			[Register ("getTransCurrExp", "()B", "GetGetTransCurrExpHandler")]
			get {
				// Byte getter: signed range -128 to 127, read fresh from the Java object on every
				// access.
				return _members.InstanceMethods.InvokeVirtualSByteMethod ("getTransCurrExp.()B", this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMV_Param']/method[@name='setTransCurrExp' and count(parameter)=1 and parameter[1][@type='byte']]"
			[Register ("setTransCurrExp", "(B)V", "GetSetTransCurrExp_BHandler")]
			set {
				// A single by-value slot; no local reference exists, so there is nothing to
				// release.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setTransCurrExp.(B)V", this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for the getTransType byte callback.
		/// </summary>
		static Delegate cb_getTransType;
		static Delegate GetGetTransTypeHandler ()
		{
			if (cb_getTransType == null)
				cb_getTransType = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_B (n_GetTransType));
			return cb_getTransType;
		}

		/// <summary>
		/// A subclass override of TransType decides the byte returned to Java.
		/// </summary>
		static sbyte n_GetTransType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<EMV_Param> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TransType;
		}

		static Delegate cb_setTransType_B;
		static Delegate GetSetTransType_BHandler ()
		{
			if (cb_setTransType_B == null)
				cb_setTransType_B = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPB_V (n_SetTransType_B));
			return cb_setTransType_B;
		}

		/// <summary>
		/// Sets TransType from a Java call, passing the sbyte through unchanged.
		/// </summary>
		static void n_SetTransType_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			var __this = global::Java.Lang.Object.GetObject<EMV_Param> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TransType = p0;
		}

		public virtual unsafe sbyte TransType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMV_Param']/method[@name='getTransType' and count(parameter)=0]"
			[Register ("getTransType", "()B", "GetGetTransTypeHandler")]
			get {
				// "getTransType.()B" selects the Java method that takes no arguments and returns a
				// byte.
				return _members.InstanceMethods.InvokeVirtualSByteMethod ("getTransType.()B", this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMV_Param']/method[@name='setTransType' and count(parameter)=1 and parameter[1][@type='byte']]"
			[Register ("setTransType", "(B)V", "GetSetTransType_BHandler")]
			set {
				// As with the other byte setters, the value is copied into one stack slot and
				// passed by value to setTransType.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setTransType.(B)V", this, __args);
			}
		}

	}
}
