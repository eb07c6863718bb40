/*
 * Wraps the Java class com/brivovo/emv/EMVRevoc for managed code: two constructors and three
 * read-write properties, UCCertSn, UCIndex and UCRID. Each accessor forwards to the matching Java
 * getter or setter over JNI through the shared _members table. Static n_ methods carry calls from
 * Java into managed overrides, and the Get...Handler methods named in the Register attributes hand
 * out cached delegates for them. String values cross as local references freed after each call;
 * the byte property passes by value.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivovo.Emv {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVRevoc']"
	[global::Android.Runtime.Register ("com/brivovo/emv/EMVRevoc", DoNotGenerateAcw=true)]
	public partial class EMVRevoc : global::Java.Lang.Object {

		/// <summary>
		/// JNI handle of the Java class, read from the shared member table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base class the member table for com/brivovo/emv/EMVRevoc.
		/// </summary>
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
		/// Wraps an existing Java object, as GetObject does inside the n_ callbacks; transfer sets
		/// who owns javaReference.
		/// </summary>
		protected EMVRevoc (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVRevoc']/constructor[@name='EMVRevoc' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe EMVRevoc () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops if Java already created the object and this constructor is only building its
			// managed peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Binds the new Java object to this wrapper before its constructor runs, so
				// callbacks during construction find the managed peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVRevoc']/constructor[@name='EMVRevoc' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte'] and parameter[3][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;BLjava/lang/String;)V", "")]
		public unsafe EMVRevoc (string p0, sbyte p1, string p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Only the two strings need local references; the byte argument is passed by value.
			var native_p0 = JNIEnv.NewString (p0);
			var native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				// A Java byte is signed, so p1 is an sbyte in the range -128 to 127; casting 200
				// to sbyte gives -56, which Java receives as the same bit pattern 0xC8.
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				// The signature uses B for the byte between the two strings, so the slots must
				// keep that order.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;BLjava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;BLjava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Holds the delegate for n_GetUCCertSn so it stays reachable while Java may call it.
		/// </summary>
		static Delegate cb_getUCCertSn;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on the first request and returns the cached one afterwards.
		/// </summary>
		static Delegate GetGetUCCertSnHandler ()
		{
			if (cb_getUCCertSn == null)
				cb_getUCCertSn = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUCCertSn);
			return cb_getUCCertSn;
		}

		/// <summary>
		/// Called from Java: reads the managed UCCertSn, which may be an override, and returns it
		/// as a new JNI string.
		/// </summary>
		static IntPtr n_GetUCCertSn (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Emv.EMVRevoc __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVRevoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.UCCertSn);
		}
#pragma warning restore 0169

		static Delegate cb_setUCCertSn_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetUCCertSn_Ljava_lang_String_Handler ()
		{
			if (cb_setUCCertSn_Ljava_lang_String_ == null)
				cb_setUCCertSn_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUCCertSn_Ljava_lang_String_);
			return cb_setUCCertSn_Ljava_lang_String_;
		}

		/// <summary>
		/// Java keeps ownership of the object and the string, hence DoNotTransfer for both.
		/// </summary>
		static void n_SetUCCertSn_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivovo.Emv.EMVRevoc __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVRevoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UCCertSn = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// A virtual property whose accessors call Java's getUCCertSn and setUCCertSn by virtual
		/// dispatch.
		/// </summary>
		public virtual unsafe string UCCertSn {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVRevoc']/method[@name='getUCCertSn' and count(parameter)=0]"
			[Register ("getUCCertSn", "()Ljava/lang/String;", "GetGetUCCertSnHandler")]
			get {
				const string __id = "getUCCertSn.()Ljava/lang/String;";
				try {
					// The result is a local reference that GetString converts and frees through
					// TransferLocalRef.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVRevoc']/method[@name='setUCCertSn' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setUCCertSn", "(Ljava/lang/String;)V", "GetSetUCCertSn_Ljava_lang_String_Handler")]
			set {
				const string __id = "setUCCertSn.(Ljava/lang/String;)V";
				// The finally block deletes this local reference after setUCCertSn returns, even
				// if the call throws.
				var native_p0 = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Cached delegate for n_GetUCIndex, built with the byte-returning marshal type.
		/// </summary>
		static Delegate cb_getUCIndex;
#pragma warning disable 0169
		static Delegate GetGetUCIndexHandler ()
		{
			if (cb_getUCIndex == null)
				cb_getUCIndex = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_B) n_GetUCIndex);
			return cb_getUCIndex;
		}

		/// <summary>
		/// Returns the sbyte straight to Java, with no reference created.
		/// </summary>
		static sbyte n_GetUCIndex (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Emv.EMVRevoc __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVRevoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UCIndex;
		}
#pragma warning restore 0169

		static Delegate cb_setUCIndex_B;
#pragma warning disable 0169
		static Delegate GetSetUCIndex_BHandler ()
		{
			if (cb_setUCIndex_B == null)
				cb_setUCIndex_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_V) n_SetUCIndex_B);
			return cb_setUCIndex_B;
		}

		/// <summary>
		/// Java passes the byte by value, so only native__this needs wrapping.
		/// </summary>
		static void n_SetUCIndex_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			global::Com.Brivovo.Emv.EMVRevoc __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVRevoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UCIndex = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// sbyte mirrors Java's signed byte, so a getter result of -1 is Java's byte 0xFF.
		/// </summary>
		public virtual unsafe sbyte UCIndex {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVRevoc']/method[@name='getUCIndex' and count(parameter)=0]"
			[Register ("getUCIndex", "()B", "GetGetUCIndexHandler")]
			get {
				const string __id = "getUCIndex.()B";
				try {
					// InvokeVirtualSByteMethod yields the value itself, so there is nothing to
					// free.
					var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVRevoc']/method[@name='setUCIndex' and count(parameter)=1 and parameter[1][@type='byte']]"
			[Register ("setUCIndex", "(B)V", "GetSetUCIndex_BHandler")]
			set {
				const string __id = "setUCIndex.(B)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The byte fills the argument slot directly, which is why the finally block is
					// empty.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for n_GetUCRID, following the UCCertSn pattern.
		/// </summary>
		static Delegate cb_getUCRID;
#pragma warning disable 0169
		static Delegate GetGetUCRIDHandler ()
		{
			if (cb_getUCRID == null)
				cb_getUCRID = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUCRID);
			return cb_getUCRID;
		}

		/// <summary>
		/// Returns the managed UCRID, override included, to Java as a new JNI string.
		/// </summary>
		static IntPtr n_GetUCRID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Emv.EMVRevoc __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVRevoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.UCRID);
		}
#pragma warning restore 0169

		static Delegate cb_setUCRID_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetUCRID_Ljava_lang_String_Handler ()
		{
			if (cb_setUCRID_Ljava_lang_String_ == null)
				cb_setUCRID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUCRID_Ljava_lang_String_);
			return cb_setUCRID_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts Java's string without taking ownership and assigns it through the managed
		/// property, so a managed override sees the value.
		/// </summary>
		static void n_SetUCRID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivovo.Emv.EMVRevoc __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVRevoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UCRID = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Uses the same string forwarding as UCCertSn, calling getUCRID and setUCRID.
		/// </summary>
		public virtual unsafe string UCRID {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVRevoc']/method[@name='getUCRID' and count(parameter)=0]"
			[Register ("getUCRID", "()Ljava/lang/String;", "GetGetUCRIDHandler")]
			get {
				const string __id = "getUCRID.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef frees the returned local reference once it has been
					// converted.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVRevoc']/method[@name='setUCRID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setUCRID", "(Ljava/lang/String;)V", "GetSetUCRID_Ljava_lang_String_Handler")]
			set {
				const string __id = "setUCRID.(Ljava/lang/String;)V";
				// This local reference is freed in the finally block after setUCRID returns.
				var native_p0 = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// One table shared by every member of EMVRevoc; each id string and constructor signature
		/// above is resolved through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/brivovo/emv/EMVRevoc", typeof (EMVRevoc));
	}
}
