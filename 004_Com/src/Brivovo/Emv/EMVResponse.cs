/*
 * Wraps the Java class com/brivovo/emv/EMVResponse so managed code can create instances over JNI.
 * It also reads and writes three static int fields and the ARC, IAD, Script and Status properties.
 * Every member resolves its Java counterpart through the shared static _members table, using id
 * strings that join a member name with its JNI signature. Property accessors call the Java getter
 * or setter, while the paired static n_ methods run the other way, letting Java reach the managed
 * property when a managed subclass overrides it. Strings cross as JNI local references that each
 * method frees after use.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivovo.Emv {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVResponse']"
	[global::Android.Runtime.Register ("com/brivovo/emv/EMVResponse", DoNotGenerateAcw=true)]
	public partial class EMVResponse : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVResponse']/field[@name='ONLINE_APPROVE']"
		[Register ("ONLINE_APPROVE")]
		public  static int OnlineApprove {
			// The Java static field is read on every access rather than cached, so a change made
			// by the setter or by Java code shows up at once.
			get {
				const string __id = "ONLINE_APPROVE.I";
				try {
					var __v = _members.StaticFields.GetInt32Value (__id);
					return __v;
				} finally {
				}
			}
			// Writes straight into the Java static field, so the new value is seen by every user
			// of the Java class, not only by this wrapper.
			set {
				const string __id = "ONLINE_APPROVE.I";
				try {
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVResponse']/field[@name='ONLINE_DENIAL']"
		[Register ("ONLINE_DENIAL")]
		public  static int OnlineDenial {
			// Follows the same read-on-every-access pattern as OnlineApprove, with its own field
			// id.
			get {
				const string __id = "ONLINE_DENIAL.I";
				try {
					var __v = _members.StaticFields.GetInt32Value (__id);
					return __v;
				} finally {
				}
			}
			// Changes the shared Java static field, as the OnlineApprove setter does.
			set {
				const string __id = "ONLINE_DENIAL.I";
				try {
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVResponse']/field[@name='ONLINE_FAILED']"
		[Register ("ONLINE_FAILED")]
		public  static int OnlineFailed {
			// Follows the same pattern as the other two static fields; the three ids differ only
			// in the field name.
			get {
				const string __id = "ONLINE_FAILED.I";
				try {
					var __v = _members.StaticFields.GetInt32Value (__id);
					return __v;
				} finally {
				}
			}
			set {
				const string __id = "ONLINE_FAILED.I";
				try {
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the shared member table rather than looked
		/// up again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base class this type's member table, so the base class's own Java calls
		/// resolve against com/brivovo/emv/EMVResponse.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this binding's Java class handle to the base class, paired with ThresholdType
		/// below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type bound to the Java class in _members, which is EMVResponse itself.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, as GetObject does in the n_ callbacks; transfer
		/// decides who owns javaReference.
		/// </summary>
		protected EMVResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVResponse']/constructor[@name='EMVResponse' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe EMVResponse (string p0, string p1, string p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when Java created the object and this constructor is building
			// its managed peer; making a second Java instance then would leave one wrapper with
			// two objects.
			if (Handle != IntPtr.Zero)
				return;

			// Each string becomes a JNI local reference that the finally block deletes after the
			// Java constructor returns; the Java object keeps its own references, so deleting
			// these does not affect it.
			var native_p0 = JNIEnv.NewString (p0);
			var native_p1 = JNIEnv.NewString (p1);
			var native_p2 = JNIEnv.NewString (p2);
			try {
				// The slots must follow the order of the signature string, in which all three
				// parameters are java.lang.String; stackalloc is why the constructor is unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				// Passing GetType() rather than typeof(EMVResponse) lets a managed subclass be
				// created as its own Java type.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				// SetHandle runs before FinishCreateInstance so the object is already bound to
				// this wrapper when the Java constructor body runs and may call back into
				// overridden members.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVResponse']/constructor[@name='EMVResponse' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe EMVResponse () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Uses the same early exit as the three-string constructor when a Java object already
			// exists.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The Java constructor takes no arguments, so null stands in for the argument
				// array.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate for n_GetARC in a static field, so it stays reachable for as long as
		/// Java may call it.
		/// </summary>
		static Delegate cb_getARC;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the ARC getter; it builds the delegate on the first
		/// request and returns the same one afterwards.
		/// </summary>
		static Delegate GetGetARCHandler ()
		{
			if (cb_getARC == null)
				cb_getARC = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetARC);
			return cb_getARC;
		}

		/// <summary>
		/// Called from Java: wraps native__this without taking ownership, reads the managed ARC
		/// (which may be an override) and returns a new JNI string for Java.
		/// </summary>
		static IntPtr n_GetARC (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Emv.EMVResponse __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ARC);
		}
#pragma warning restore 0169

		static Delegate cb_setARC_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetARC_Ljava_lang_String_Handler ()
		{
			if (cb_setARC_Ljava_lang_String_ == null)
				cb_setARC_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetARC_Ljava_lang_String_);
			return cb_setARC_Ljava_lang_String_;
		}

		/// <summary>
		/// Java still owns both the object and the string argument, hence DoNotTransfer for each.
		/// </summary>
		static void n_SetARC_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivovo.Emv.EMVResponse __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ARC = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// A virtual property, so a managed subclass can override it; the accessors use virtual
		/// Java dispatch, so an override on the Java side also takes effect.
		/// </summary>
		public virtual unsafe string ARC {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVResponse']/method[@name='getARC' and count(parameter)=0]"
			[Register ("getARC", "()Ljava/lang/String;", "GetGetARCHandler")]
			get {
				const string __id = "getARC.()Ljava/lang/String;";
				try {
					// The call returns a local reference; with TransferLocalRef, GetString turns
					// it into a managed string and frees that reference.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVResponse']/method[@name='setARC' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setARC", "(Ljava/lang/String;)V", "GetSetARC_Ljava_lang_String_Handler")]
			set {
				const string __id = "setARC.(Ljava/lang/String;)V";
				// The value becomes a local reference, freed in the finally block after setARC
				// returns, even if the call throws.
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
		/// Cached delegate for n_GetIAD, following the ARC pattern.
		/// </summary>
		static Delegate cb_getIAD;
#pragma warning disable 0169
		static Delegate GetGetIADHandler ()
		{
			if (cb_getIAD == null)
				cb_getIAD = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIAD);
			return cb_getIAD;
		}

		/// <summary>
		/// Gives Java the managed IAD value, override included, as a new JNI string.
		/// </summary>
		static IntPtr n_GetIAD (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Emv.EMVResponse __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.IAD);
		}
#pragma warning restore 0169

		static Delegate cb_setIAD_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetIAD_Ljava_lang_String_Handler ()
		{
			if (cb_setIAD_Ljava_lang_String_ == null)
				cb_setIAD_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetIAD_Ljava_lang_String_);
			return cb_setIAD_Ljava_lang_String_;
		}

		static void n_SetIAD_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivovo.Emv.EMVResponse __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.IAD = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Uses the same string-property forwarding as ARC, calling getIAD and setIAD.
		/// </summary>
		public virtual unsafe string IAD {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVResponse']/method[@name='getIAD' and count(parameter)=0]"
			[Register ("getIAD", "()Ljava/lang/String;", "GetGetIADHandler")]
			get {
				const string __id = "getIAD.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVResponse']/method[@name='setIAD' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setIAD", "(Ljava/lang/String;)V", "GetSetIAD_Ljava_lang_String_Handler")]
			set {
				const string __id = "setIAD.(Ljava/lang/String;)V";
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
		/// Cached delegate for n_GetScript, following the ARC pattern.
		/// </summary>
		static Delegate cb_getScript;
#pragma warning disable 0169
		static Delegate GetGetScriptHandler ()
		{
			if (cb_getScript == null)
				cb_getScript = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetScript);
			return cb_getScript;
		}

		static IntPtr n_GetScript (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Emv.EMVResponse __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Script);
		}
#pragma warning restore 0169

		static Delegate cb_setScript_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetScript_Ljava_lang_String_Handler ()
		{
			if (cb_setScript_Ljava_lang_String_ == null)
				cb_setScript_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetScript_Ljava_lang_String_);
			return cb_setScript_Ljava_lang_String_;
		}

		static void n_SetScript_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivovo.Emv.EMVResponse __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Script = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Uses the same string-property forwarding as ARC, calling getScript and setScript.
		/// </summary>
		public virtual unsafe string Script {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVResponse']/method[@name='getScript' and count(parameter)=0]"
			[Register ("getScript", "()Ljava/lang/String;", "GetGetScriptHandler")]
			get {
				const string __id = "getScript.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVResponse']/method[@name='setScript' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setScript", "(Ljava/lang/String;)V", "GetSetScript_Ljava_lang_String_Handler")]
			set {
				const string __id = "setScript.(Ljava/lang/String;)V";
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

		static Delegate cb_getStatus;
#pragma warning disable 0169
		static Delegate GetGetStatusHandler ()
		{
			if (cb_getStatus == null)
				cb_getStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetStatus);
			return cb_getStatus;
		}

		/// <summary>
		/// An int needs no conversion, so the managed value goes back to Java as it is.
		/// </summary>
		static int n_GetStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Emv.EMVResponse __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Status;
		}
#pragma warning restore 0169

		static Delegate cb_setStatus_I;
#pragma warning disable 0169
		static Delegate GetSetStatus_IHandler ()
		{
			if (cb_setStatus_I == null)
				cb_setStatus_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetStatus_I);
			return cb_setStatus_I;
		}

		static void n_SetStatus_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Brivovo.Emv.EMVResponse __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Status = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// An int property, so unlike the string properties, neither accessor creates a local
		/// reference that would need freeing.
		/// </summary>
		public virtual unsafe int Status {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVResponse']/method[@name='getStatus' and count(parameter)=0]"
			[Register ("getStatus", "()I", "GetGetStatusHandler")]
			get {
				const string __id = "getStatus.()I";
				try {
					// InvokeVirtualInt32Method returns the Java int directly, with no handle to
					// release.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVResponse']/method[@name='setStatus' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setStatus", "(I)V", "GetSetStatus_IHandler")]
			set {
				const string __id = "setStatus.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The int fills the argument slot directly, which is why the finally block has
					// nothing to delete.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// One table shared by every member of this class; it binds the JNI class name to this
		/// managed type, and every id string above is resolved against it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/brivovo/emv/EMVResponse", typeof (EMVResponse));
	}
}
