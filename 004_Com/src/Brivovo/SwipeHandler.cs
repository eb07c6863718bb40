/*
 * Exposes a Java SwipeHandler object to C#. Each property and method forwards over JNI to the Java
 * object in Handle, and member IDs are looked up by name and signature through the shared _members
 * table. Calls can also run the other way: when a managed subclass overrides a member, Java's call
 * enters a static n_ method. The runtime finds that method through the Get…Handler connector named
 * in the Register attribute, and the n_ method finds the managed peer and calls the virtual
 * member. All events share one lazily created listener object: the first subscription registers it
 * with AddSwipeListener, and RemoveSwipeListener drops it once it is empty.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Runtime.CompilerServices;
using Com.Brivovo.Emv;

namespace Com.Brivovo {
	/// <summary>
	/// The Java class com/brivovo/SwipeHandler must already be packaged in the app. No callable
	/// wrapper is produced for this type, so nothing on the managed side creates the Java class.
	/// </summary>
	[global::Android.Runtime.Register ("com/brivovo/SwipeHandler", DoNotGenerateAcw=true)]
	public class SwipeHandler : global::Java.Lang.Object {

		/// <summary>
		/// Connector delegates, one per overridable Java member. Each starts null and is built on
		/// first request by its Get…Handler method. It is then kept in its static field, so later
		/// requests get the same delegate and it stays reachable while Java holds a pointer to it.
		/// </summary>
		static Delegate cb_isExit;
		static Delegate cb_setExit_Z;
		static Delegate cb_isConnected;
		static Delegate cb_isPrn;
		static Delegate cb_setPrn_Z;
		static Delegate cb_getRetryCount;
		static Delegate cb_setRetryCount_I;
		static Delegate cb_isShowLog;
		static Delegate cb_setShowLog_Z;
		static Delegate cb_getTimeout;
		static Delegate cb_setTimeout_I;
		static Delegate cb_addSwipeListener_Lcom_brivovo_SwipeListener_;
		static Delegate cb_close;
		static Delegate cb_getDataWithCipherCode_Ljava_lang_String_;
		static Delegate cb_getDataWithCipherCode_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_getTLVDataByTag_I;
		static Delegate cb_icOff;
		static Delegate cb_icReset;
		static Delegate cb_kernelInit_Lcom_brivovo_emv_EMVParam_;
		static Delegate cb_onParseData_Ljava_lang_String_;
		static Delegate cb_process;
		static Delegate cb_removeSwipeListener_Lcom_brivovo_SwipeListener_;
		static Delegate cb_writeCipherCode_Ljava_lang_String_;
		static Delegate cb_writeCipherCode_Ljava_lang_String_Ljava_lang_String_;

		/// <summary>
		/// Per-type cache of the Java class reference and of method IDs, keyed by the
		/// "name.signature" strings used below. Every instance call and the constructor in this
		/// class go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivovo/SwipeHandler", typeof (SwipeHandler));

		/// <summary>
		/// Raw JNI handle of the Java class. It is static, so code in the assembly can reach the
		/// class without an instance.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this type's member table, so its own lookups use the
		/// same cache as the calls below.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this type's Java class to the base class; paired with ThresholdType, which
		/// reports the matching managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. transfer decides ownership:
		/// TransferLocalRef makes this wrapper take over the given local reference, while
		/// DoNotTransfer leaves it with the caller.
		/// </summary>
		protected SwipeHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Maps to the Java constructor taking an android.content.Context, whose JNI signature is
		/// "(Landroid/content/Context;)V".
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe SwipeHandler (global::Android.Content.Context p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java object already exists and is bound to this instance.
			// This happens when a managed subclass is activated from the Java side, and building a
			// second Java object here would orphan one of them.
			if (Handle != IntPtr.Zero) {
				return;
			}
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null context is sent as a null Java reference rather than rejected here. The cast
			// to Java.Lang.Object is how its JNI handle is reached.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : (((global::Java.Lang.Object) p0).Handle));
			// Passes GetType() rather than typeof(SwipeHandler), so a managed subclass gets its
			// own Java type constructed. The returned value is a local reference to the new
			// object.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
			// Takes ownership of that local reference and binds it to this wrapper, so Handle is
			// valid from here on.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes Java construction with the same signature and arguments. The two calls
			// bracket SetHandle, so this must stay after it.
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
		}

		/// <summary>
		/// Connector for isExit. It builds the delegate once, caches it in cb_isExit, and wraps
		/// n_IsExit with the runtime's exception handling so a managed exception does not travel
		/// into Java unhandled.
		/// </summary>
		static Delegate GetIsExitHandler ()
		{
			if (cb_isExit == null)
				cb_isExit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsExit);
			return cb_isExit;
		}

		/// <summary>
		/// Entry point from Java. It finds or creates the managed wrapper for the Java this without
		/// taking the reference, which JNI still owns for the call. Reading the virtual Exit means
		/// a managed override answers.
		/// </summary>
		static bool n_IsExit (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.SwipeHandler __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.SwipeHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Exit;
		}

		/// <summary>
		/// Connector for setExit; the _JniMarshal_PPZ_V shape means env, this and a boolean in,
		/// nothing out.
		/// </summary>
		static Delegate GetSetExit_ZHandler ()
		{
			if (cb_setExit_Z == null)
				cb_setExit_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetExit_Z);
			return cb_setExit_Z;
		}

		/// <summary>
		/// Java passes the new flag as p0. Going through the property setter lets a managed
		/// override see the write.
		/// </summary>
		static void n_SetExit_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Brivovo.SwipeHandler __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.SwipeHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Exit = p0;
		}

		/// <summary>
		/// Pairs isExit and setExit as one property. The __id strings must match the Java name and
		/// signature exactly; for example, "(Z)V" is a method taking a boolean and returning
		/// nothing.
		/// </summary>
		public virtual unsafe bool Exit {
			[Register ("isExit", "()Z", "GetIsExitHandler")]
			get {
				const string __id = "isExit.()Z";
				// No arguments, so null is passed in place of an argument array.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setExit", "(Z)V", "GetSetExit_ZHandler")]
			set {
				const string __id = "setExit.(Z)V";
				// One-slot argument array on the stack. A boolean holds no Java reference, so
				// nothing needs freeing afterwards.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Connector for isConnected only. There is no setter connector because the property below
		/// has no setter.
		/// </summary>
		static Delegate GetIsConnectedHandler ()
		{
			if (cb_isConnected == null)
				cb_isConnected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsConnected);
			return cb_isConnected;
		}

		/// <summary>
		/// Same lookup-then-virtual-read pattern as n_IsExit, so a subclass override of IsConnected
		/// is honoured.
		/// </summary>
		static bool n_IsConnected (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.SwipeHandler __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.SwipeHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsConnected;
		}

		/// <summary>
		/// Read-only, and the value is not cached: every read asks the Java object again.
		/// </summary>
		public virtual unsafe bool IsConnected {
			[Register ("isConnected", "()Z", "GetIsConnectedHandler")]
			get {
				const string __id = "isConnected.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Connector for isPrn, cached in cb_isPrn after the first call.
		/// </summary>
		static Delegate GetIsPrnHandler ()
		{
			if (cb_isPrn == null)
				cb_isPrn = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsPrn);
			return cb_isPrn;
		}

		/// <summary>
		/// Reads Prn through the managed wrapper so a subclass override is used.
		/// </summary>
		static bool n_IsPrn (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.SwipeHandler __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.SwipeHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Prn;
		}

		/// <summary>
		/// Connector for setPrn, built on first request and then reused.
		/// </summary>
		static Delegate GetSetPrn_ZHandler ()
		{
			if (cb_setPrn_Z == null)
				cb_setPrn_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetPrn_Z);
			return cb_setPrn_Z;
		}

		/// <summary>
		/// Forwards the boolean Java passed in to the Prn setter.
		/// </summary>
		static void n_SetPrn_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Brivovo.SwipeHandler __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.SwipeHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Prn = p0;
		}

		/// <summary>
		/// Backed by isPrn and setPrn on the Java object. Nothing is stored on the managed side, so
		/// a read always reflects the Java state.
		/// </summary>
		public virtual unsafe bool Prn {
			[Register ("isPrn", "()Z", "GetIsPrnHandler")]
			get {
				const string __id = "isPrn.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setPrn", "(Z)V", "GetSetPrn_ZHandler")]
			set {
				// __id holds the Java name and JNI signature; the boolean goes into a one-slot
				// argument array.
				const string __id = "setPrn.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Connector for getRetryCount; _JniMarshal_PP_I returns a Java int.
		/// </summary>
		static Delegate GetGetRetryCountHandler ()
		{
			if (cb_getRetryCount == null)
				cb_getRetryCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRetryCount);
			return cb_getRetryCount;
		}

		/// <summary>
		/// Entry from Java that returns the managed RetryCount, which may be a subclass override.
		/// </summary>
		static int n_GetRetryCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.SwipeHandler __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.SwipeHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RetryCount;
		}

		/// <summary>
		/// Connector for setRetryCount, cached in cb_setRetryCount_I.
		/// </summary>
		static Delegate GetSetRetryCount_IHandler ()
		{
			if (cb_setRetryCount_I == null)
				cb_setRetryCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetRetryCount_I);
			return cb_setRetryCount_I;
		}

		/// <summary>
		/// Java's int arrives as p0 and goes to the RetryCount setter unchanged.
		/// </summary>
		static void n_SetRetryCount_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Brivovo.SwipeHandler __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.SwipeHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RetryCount = p0;
		}

		/// <summary>
		/// A Java int maps to a C# int directly, so no conversion or range check happens here. A
		/// value such as -1 reaches Java unchanged.
		/// </summary>
		public virtual unsafe int RetryCount {
			[Register ("getRetryCount", "()I", "GetGetRetryCountHandler")]
			get {
				const string __id = "getRetryCount.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setRetryCount", "(I)V", "GetSetRetryCount_IHandler")]
			set {
				const string __id = "setRetryCount.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Connector for isShowLog, built once and then reused.
		/// </summary>
		static Delegate GetIsShowLogHandler ()
		{
			if (cb_isShowLog == null)
				cb_isShowLog = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsShowLog);
			return cb_isShowLog;
		}

		/// <summary>
		/// Reads ShowLog on the managed peer of the Java this.
		/// </summary>
		static bool n_IsShowLog (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.SwipeHandler __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.SwipeHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShowLog;
		}

		/// <summary>
		/// Connector for setShowLog, cached in cb_setShowLog_Z.
		/// </summary>
		static Delegate GetSetShowLog_ZHandler ()
		{
			if (cb_setShowLog_Z == null)
				cb_setShowLog_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetShowLog_Z);
			return cb_setShowLog_Z;
		}

		/// <summary>
		/// Sends the flag from Java through the ShowLog setter.
		/// </summary>
		static void n_SetShowLog_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Brivovo.SwipeHandler __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.SwipeHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowLog = p0;
		}

		/// <summary>
		/// Pairs isShowLog and setShowLog. Like the other properties, it holds no managed copy of
		/// the flag.
		/// </summary>
		public virtual unsafe bool ShowLog {
			[Register ("isShowLog", "()Z", "GetIsShowLogHandler")]
			get {
				const string __id = "isShowLog.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setShowLog", "(Z)V", "GetSetShowLog_ZHandler")]
			set {
				const string __id = "setShowLog.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Connector for getTimeout, cached in cb_getTimeout.
		/// </summary>
		static Delegate GetGetTimeoutHandler ()
		{
			if (cb_getTimeout == null)
				cb_getTimeout = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTimeout);
			return cb_getTimeout;
		}

		/// <summary>
		/// Returns the managed Timeout, allowing a subclass override.
		/// </summary>
		static int n_GetTimeout (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.SwipeHandler __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.SwipeHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Timeout;
		}

		/// <summary>
		/// Connector for setTimeout, created only on first request.
		/// </summary>
		static Delegate GetSetTimeout_IHandler ()
		{
			if (cb_setTimeout_I == null)
				cb_setTimeout_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetTimeout_I);
			return cb_setTimeout_I;
		}

		/// <summary>
		/// Passes the int from Java to the Timeout setter.
		/// </summary>
		static void n_SetTimeout_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Brivovo.SwipeHandler __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.SwipeHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Timeout = p0;
		}

		/// <summary>
		/// The integer is handed straight to the Java getter and setter. Its unit and valid range
		/// are decided entirely by the Java side.
		/// </summary>
		public virtual unsafe int Timeout {
			[Register ("getTimeout", "()I", "GetGetTimeoutHandler")]
			get {
				const string __id = "getTimeout.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setTimeout", "(I)V", "GetSetTimeout_IHandler")]
			set {
				const string __id = "setTimeout.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Connector for addSwipeListener; _JniMarshal_PPL_V means one object reference in and
		/// nothing out.
		/// </summary>
		static Delegate GetAddSwipeListener_Lcom_brivovo_SwipeListener_Handler ()
		{
			if (cb_addSwipeListener_Lcom_brivovo_SwipeListener_ == null)
				cb_addSwipeListener_Lcom_brivovo_SwipeListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddSwipeListener_Lcom_brivovo_SwipeListener_);
			return cb_addSwipeListener_Lcom_brivovo_SwipeListener_;
		}

		/// <summary>
		/// Both this and the listener argument are resolved to managed objects without taking
		/// ownership. A zero native_p0 yields a null listener.
		/// </summary>
		static void n_AddSwipeListener_Lcom_brivovo_SwipeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivovo.SwipeHandler __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.SwipeHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Brivovo.ISwipeListener p0 = global::Java.Lang.Object.GetObject<global::Com.Brivovo.ISwipeListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddSwipeListener (p0);
		}

		/// <summary>
		/// Also used as the registration callback by every event's add accessor below.
		/// </summary>
		[Register ("addSwipeListener", "(Lcom/brivovo/SwipeListener;)V", "GetAddSwipeListener_Lcom_brivovo_SwipeListener_Handler")]
		public virtual unsafe void AddSwipeListener (global::Com.Brivovo.ISwipeListener p0)
		{
			const string __id = "addSwipeListener.(Lcom/brivovo/SwipeListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null listener is sent as a null reference. A non-null one must be a
			// Java.Lang.Object, otherwise the cast throws InvalidCastException before any Java
			// call.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Connector for close, cached in cb_close.
		/// </summary>
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Calls the virtual Close so an override in a managed subclass runs.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.SwipeHandler __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.SwipeHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}

		/// <summary>
		/// Only forwards to Java close. This method neither removes listeners nor disposes the
		/// wrapper, so Handle still refers to the Java object afterwards.
		/// </summary>
		[Register ("close", "()V", "GetCloseHandler")]
		public virtual unsafe void Close ()
		{
			const string __id = "close.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Connector for the one-string getDataWithCipherCode overload, distinct from the
		/// two-string one by its signature.
		/// </summary>
		static Delegate GetGetDataWithCipherCode_Ljava_lang_String_Handler ()
		{
			if (cb_getDataWithCipherCode_Ljava_lang_String_ == null)
				cb_getDataWithCipherCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetDataWithCipherCode_Ljava_lang_String_);
			return cb_getDataWithCipherCode_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string argument into managed memory without freeing Java's reference.
		/// The managed result is then turned into a new Java string, whose local reference becomes
		/// the return value Java receives.
		/// </summary>
		static IntPtr n_GetDataWithCipherCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivovo.SwipeHandler __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.SwipeHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetDataWithCipherCode (p0));
		}

		/// <summary>
		/// One-string overload; the Register signature "(Ljava/lang/String;)Ljava/lang/String;" is
		/// what tells it apart from the two-string version.
		/// </summary>
		[Register ("getDataWithCipherCode", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetDataWithCipherCode_Ljava_lang_String_Handler")]
		public virtual unsafe string GetDataWithCipherCode (string p0)
		{
			const string __id = "getDataWithCipherCode.(Ljava/lang/String;)Ljava/lang/String;";
			// Creates a local reference to a Java copy of p0, or zero when p0 is null. The finally
			// block deletes it whether the call returns or throws, so repeated calls do not fill
			// the local reference table.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef copies the returned Java string and releases its local
				// reference. A null Java result comes back as a null string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Connector for the two-string getDataWithCipherCode overload; _JniMarshal_PPLL_L takes
		/// two references and returns one.
		/// </summary>
		static Delegate GetGetDataWithCipherCode_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getDataWithCipherCode_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getDataWithCipherCode_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetDataWithCipherCode_Ljava_lang_String_Ljava_lang_String_);
			return cb_getDataWithCipherCode_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts both Java strings, then returns the managed result as a fresh Java string.
		/// </summary>
		static IntPtr n_GetDataWithCipherCode_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Brivovo.SwipeHandler __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.SwipeHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetDataWithCipherCode (p0, p1));
		}

		/// <summary>
		/// Two-string overload. The arguments go to Java in order, p0 then p1.
		/// </summary>
		[Register ("getDataWithCipherCode", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetGetDataWithCipherCode_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe string GetDataWithCipherCode (string p0, string p1)
		{
			const string __id = "getDataWithCipherCode.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Two argument slots, filled in the order the JNI signature lists the parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases both argument strings after the call, in all cases.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Connector for getTLVDataByTag, taking an int and returning a reference.
		/// </summary>
		static Delegate GetGetTLVDataByTag_IHandler ()
		{
			if (cb_getTLVDataByTag_I == null)
				cb_getTLVDataByTag_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetTLVDataByTag_I);
			return cb_getTLVDataByTag_I;
		}

		/// <summary>
		/// Passes the int tag to the managed method and hands its string result back to Java as a
		/// new local reference.
		/// </summary>
		static IntPtr n_GetTLVDataByTag_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Brivovo.SwipeHandler __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.SwipeHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetTLVDataByTag (p0));
		}

		/// <summary>
		/// The tag is passed as a plain Java int. The result string is whatever Java returns, or
		/// null.
		/// </summary>
		[Register ("getTLVDataByTag", "(I)Ljava/lang/String;", "GetGetTLVDataByTag_IHandler")]
		public virtual unsafe string GetTLVDataByTag (int p0)
		{
			const string __id = "getTLVDataByTag.(I)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Converts the result inline. TransferLocalRef frees the returned reference after
			// copying the text.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Connector for icOff, which takes and returns nothing.
		/// </summary>
		static Delegate GetIcOffHandler ()
		{
			if (cb_icOff == null)
				cb_icOff = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_IcOff);
			return cb_icOff;
		}

		/// <summary>
		/// Runs the virtual IcOff on the managed peer.
		/// </summary>
		static void n_IcOff (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.SwipeHandler __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.SwipeHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.IcOff ();
		}

		/// <summary>
		/// No arguments and no result; any Java exception surfaces through the invoke call.
		/// </summary>
		[Register ("icOff", "()V", "GetIcOffHandler")]
		public virtual unsafe void IcOff ()
		{
			const string __id = "icOff.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Connector for icReset. Unlike icOff it returns a string, hence the _JniMarshal_PP_L
		/// shape.
		/// </summary>
		static Delegate GetIcResetHandler ()
		{
			if (cb_icReset == null)
				cb_icReset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_IcReset);
			return cb_icReset;
		}

		/// <summary>
		/// Wraps the managed string result as a new Java string for the return.
		/// </summary>
		static IntPtr n_IcReset (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.SwipeHandler __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.SwipeHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.IcReset ());
		}

		/// <summary>
		/// Returns the Java result as a managed string, or null when Java returns null.
		/// </summary>
		[Register ("icReset", "()Ljava/lang/String;", "GetIcResetHandler")]
		public virtual unsafe string IcReset ()
		{
			const string __id = "icReset.()Ljava/lang/String;";
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Connector for kernelInit, which takes one EMVParam object.
		/// </summary>
		static Delegate GetKernelInit_Lcom_brivovo_emv_EMVParam_Handler ()
		{
			if (cb_kernelInit_Lcom_brivovo_emv_EMVParam_ == null)
				cb_kernelInit_Lcom_brivovo_emv_EMVParam_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_KernelInit_Lcom_brivovo_emv_EMVParam_);
			return cb_kernelInit_Lcom_brivovo_emv_EMVParam_;
		}

		/// <summary>
		/// Resolves both the handler and the parameter to their managed wrappers without taking the
		/// references, then calls the virtual KernelInit.
		/// </summary>
		static void n_KernelInit_Lcom_brivovo_emv_EMVParam_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivovo.SwipeHandler __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.SwipeHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Brivovo.Emv.EMVParam p0 = global::Java.Lang.Object.GetObject<Com.Brivovo.Emv.EMVParam> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.KernelInit (p0);
		}

		/// <summary>
		/// Passes an EMVParam object to Java kernelInit.
		/// </summary>
		[Register ("kernelInit", "(Lcom/brivovo/emv/EMVParam;)V", "GetKernelInit_Lcom_brivovo_emv_EMVParam_Handler")]
		public virtual unsafe void KernelInit (global::Com.Brivovo.Emv.EMVParam p0)
		{
			const string __id = "kernelInit.(Lcom/brivovo/emv/EMVParam;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// EMVParam derives from a Java object type, so its Handle is used without a cast. A
			// null parameter becomes a null reference.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Connector for onParseData; the method is protected, but Java can still reach a managed
		/// override through it.
		/// </summary>
		static Delegate GetOnParseData_Ljava_lang_String_Handler ()
		{
			if (cb_onParseData_Ljava_lang_String_ == null)
				cb_onParseData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnParseData_Ljava_lang_String_);
			return cb_onParseData_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string and calls the protected OnParseData, so a subclass can react to
		/// parse results.
		/// </summary>
		static void n_OnParseData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivovo.SwipeHandler __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.SwipeHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnParseData (p0);
		}

		/// <summary>
		/// Protected, unlike the other methods: only this class and subclasses can call it from C#.
		/// The ParseData event below is the public way to observe parse results.
		/// </summary>
		[Register ("onParseData", "(Ljava/lang/String;)V", "GetOnParseData_Ljava_lang_String_Handler")]
		protected virtual unsafe void OnParseData (string p0)
		{
			const string __id = "onParseData.(Ljava/lang/String;)V";
			// Same local-reference handling as the string methods above: one Java string is
			// created here and deleted in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Connector for process, returning a Java int.
		/// </summary>
		static Delegate GetProcessHandler ()
		{
			if (cb_process == null)
				cb_process = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Process);
			return cb_process;
		}

		/// <summary>
		/// Returns the int from the managed Process, which a subclass may override.
		/// </summary>
		static int n_Process (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.SwipeHandler __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.SwipeHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Process ();
		}

		/// <summary>
		/// The int from Java process() is returned as is; this class gives the value no meaning of
		/// its own.
		/// </summary>
		[Register ("process", "()I", "GetProcessHandler")]
		public virtual unsafe int Process ()
		{
			const string __id = "process.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		/// <summary>
		/// Connector for removeSwipeListener, mirroring the add connector.
		/// </summary>
		static Delegate GetRemoveSwipeListener_Lcom_brivovo_SwipeListener_Handler ()
		{
			if (cb_removeSwipeListener_Lcom_brivovo_SwipeListener_ == null)
				cb_removeSwipeListener_Lcom_brivovo_SwipeListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveSwipeListener_Lcom_brivovo_SwipeListener_);
			return cb_removeSwipeListener_Lcom_brivovo_SwipeListener_;
		}

		/// <summary>
		/// Resolves the listener argument as in the add path; a zero native_p0 gives null.
		/// </summary>
		static void n_RemoveSwipeListener_Lcom_brivovo_SwipeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivovo.SwipeHandler __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.SwipeHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Brivovo.ISwipeListener p0 = global::Java.Lang.Object.GetObject<global::Com.Brivovo.ISwipeListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveSwipeListener (p0);
		}

		/// <summary>
		/// Also called by each event's remove accessor once the shared listener is empty.
		/// </summary>
		[Register ("removeSwipeListener", "(Lcom/brivovo/SwipeListener;)V", "GetRemoveSwipeListener_Lcom_brivovo_SwipeListener_Handler")]
		public virtual unsafe void RemoveSwipeListener (global::Com.Brivovo.ISwipeListener p0)
		{
			const string __id = "removeSwipeListener.(Lcom/brivovo/SwipeListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Null and non-Java.Lang.Object listeners are treated as in AddSwipeListener.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Connector for the one-string writeCipherCode overload.
		/// </summary>
		static Delegate GetWriteCipherCode_Ljava_lang_String_Handler ()
		{
			if (cb_writeCipherCode_Ljava_lang_String_ == null)
				cb_writeCipherCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WriteCipherCode_Ljava_lang_String_);
			return cb_writeCipherCode_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string and forwards it to the virtual WriteCipherCode.
		/// </summary>
		static void n_WriteCipherCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivovo.SwipeHandler __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.SwipeHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.WriteCipherCode (p0);
		}

		/// <summary>
		/// One-string overload; it returns nothing, so only the argument string needs freeing.
		/// </summary>
		[Register ("writeCipherCode", "(Ljava/lang/String;)V", "GetWriteCipherCode_Ljava_lang_String_Handler")]
		public virtual unsafe void WriteCipherCode (string p0)
		{
			const string __id = "writeCipherCode.(Ljava/lang/String;)V";
			// Zero when p0 is null; deleting a zero reference in finally is harmless.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Connector for the two-string writeCipherCode overload; _JniMarshal_PPLL_V takes two
		/// references and returns nothing.
		/// </summary>
		static Delegate GetWriteCipherCode_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_writeCipherCode_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_writeCipherCode_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_WriteCipherCode_Ljava_lang_String_Ljava_lang_String_);
			return cb_writeCipherCode_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts both Java strings before calling the managed two-argument WriteCipherCode.
		/// </summary>
		static void n_WriteCipherCode_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Brivovo.SwipeHandler __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.SwipeHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.WriteCipherCode (p0, p1);
		}

		/// <summary>
		/// Two-string overload; p0 and p1 go to Java in that order.
		/// </summary>
		[Register ("writeCipherCode", "(Ljava/lang/String;Ljava/lang/String;)V", "GetWriteCipherCode_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void WriteCipherCode (string p0, string p1)
		{
			const string __id = "writeCipherCode.(Ljava/lang/String;Ljava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both argument strings are released after the call, whether or not it threw.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Weak reference to the single listener object shared by all ten events below. When its
		/// target is gone, the next subscription makes and registers a fresh listener.
		/// </summary>
		WeakReference weak_implementor_AddSwipeListener;
		/// <summary>
		/// Factory passed to EventHelper. It runs only when no live listener is held and gives the
		/// new listener this handler.
		/// </summary>
		ISwipeListenerImplementor __CreateISwipeListenerImplementor ()
		{
			return new ISwipeListenerImplementor (this);
		}

		/// <summary>
		/// On subscribe, EventHelper reuses the listener in weak_implementor_AddSwipeListener. If
		/// there is none, it creates one with the factory, stores it and registers it through
		/// AddSwipeListener. It then adds value to that listener's card-detect handlers. So the
		/// first subscription to any event registers one Java listener, and later ones only add
		/// handlers.
		/// </summary>
		public event EventHandler<global::Com.Brivovo.CardDetectEventArgs> CardDetect {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Brivovo.ISwipeListener, global::Com.Brivovo.ISwipeListenerImplementor>(
						ref weak_implementor_AddSwipeListener,
						__CreateISwipeListenerImplementor,
						AddSwipeListener,
						(__h) => __h.OnCardDetectHandler += value);
			}
			// On unsubscribe, value is removed from the listener first. If __IsEmpty then reports
			// the listener empty, it is unregistered with RemoveSwipeListener and the weak
			// reference cleared. With no live listener, removal does nothing.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Brivovo.ISwipeListener, global::Com.Brivovo.ISwipeListenerImplementor>(
						ref weak_implementor_AddSwipeListener,
						global::Com.Brivovo.ISwipeListenerImplementor.__IsEmpty,
						(__v) => RemoveSwipeListener (__v),
						(__h) => __h.OnCardDetectHandler -= value);
			}
		}

		/// <summary>
		/// Shares the listener with CardDetect; only the handler list it adds to differs.
		/// </summary>
		public event EventHandler<global::Com.Brivovo.ConnectedEventArgs> Connected {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Brivovo.ISwipeListener, global::Com.Brivovo.ISwipeListenerImplementor>(
						ref weak_implementor_AddSwipeListener,
						__CreateISwipeListenerImplementor,
						AddSwipeListener,
						(__h) => __h.OnConnectedHandler += value);
			}
			// Unregisters the shared listener only when no handler for any event remains, as
			// __IsEmpty decides.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Brivovo.ISwipeListener, global::Com.Brivovo.ISwipeListenerImplementor>(
						ref weak_implementor_AddSwipeListener,
						global::Com.Brivovo.ISwipeListenerImplementor.__IsEmpty,
						(__v) => RemoveSwipeListener (__v),
						(__h) => __h.OnConnectedHandler -= value);
			}
		}

		/// <summary>
		/// Same registration path; the first handler here also registers the listener if no other
		/// event has done so.
		/// </summary>
		public event EventHandler<global::Com.Brivovo.DisconnectedEventArgs> Disconnected {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Brivovo.ISwipeListener, global::Com.Brivovo.ISwipeListenerImplementor>(
						ref weak_implementor_AddSwipeListener,
						__CreateISwipeListenerImplementor,
						AddSwipeListener,
						(__h) => __h.OnDisconnectedHandler += value);
			}
			// Removing the last Disconnected handler leaves the listener registered while other
			// events still have handlers.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Brivovo.ISwipeListener, global::Com.Brivovo.ISwipeListenerImplementor>(
						ref weak_implementor_AddSwipeListener,
						global::Com.Brivovo.ISwipeListenerImplementor.__IsEmpty,
						(__v) => RemoveSwipeListener (__v),
						(__h) => __h.OnDisconnectedHandler -= value);
			}
		}

		/// <summary>
		/// Adds to the listener's EMV status handlers through the same shared registration.
		/// </summary>
		public event EventHandler<global::Com.Brivovo.EmvStatusEventArgs> EmvStatus {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Brivovo.ISwipeListener, global::Com.Brivovo.ISwipeListenerImplementor>(
						ref weak_implementor_AddSwipeListener,
						__CreateISwipeListenerImplementor,
						AddSwipeListener,
						(__h) => __h.OnEmvStatusHandler += value);
			}
			// Same removal rule as the other events.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Brivovo.ISwipeListener, global::Com.Brivovo.ISwipeListenerImplementor>(
						ref weak_implementor_AddSwipeListener,
						global::Com.Brivovo.ISwipeListenerImplementor.__IsEmpty,
						(__v) => RemoveSwipeListener (__v),
						(__h) => __h.OnEmvStatusHandler -= value);
			}
		}

		/// <summary>
		/// Public counterpart to the protected OnParseData, fed by the shared listener.
		/// </summary>
		public event EventHandler<global::Com.Brivovo.ParseDataEventArgs> ParseData {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Brivovo.ISwipeListener, global::Com.Brivovo.ISwipeListenerImplementor>(
						ref weak_implementor_AddSwipeListener,
						__CreateISwipeListenerImplementor,
						AddSwipeListener,
						(__h) => __h.OnParseDataHandler += value);
			}
			// Removes value, then unregisters the listener if nothing is left on it.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Brivovo.ISwipeListener, global::Com.Brivovo.ISwipeListenerImplementor>(
						ref weak_implementor_AddSwipeListener,
						global::Com.Brivovo.ISwipeListenerImplementor.__IsEmpty,
						(__v) => RemoveSwipeListener (__v),
						(__h) => __h.OnParseDataHandler -= value);
			}
		}

		/// <summary>
		/// Subscribes to permission callbacks through the same single listener.
		/// </summary>
		public event EventHandler<global::Com.Brivovo.PermissionEventArgs> Permission {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Brivovo.ISwipeListener, global::Com.Brivovo.ISwipeListenerImplementor>(
						ref weak_implementor_AddSwipeListener,
						__CreateISwipeListenerImplementor,
						AddSwipeListener,
						(__h) => __h.OnPermissionHandler += value);
			}
			// Follows the same empty-check-then-unregister order as the other remove accessors.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Brivovo.ISwipeListener, global::Com.Brivovo.ISwipeListenerImplementor>(
						ref weak_implementor_AddSwipeListener,
						global::Com.Brivovo.ISwipeListenerImplementor.__IsEmpty,
						(__v) => RemoveSwipeListener (__v),
						(__h) => __h.OnPermissionHandler -= value);
			}
		}

		/// <summary>
		/// Print status handlers ride on the same listener as all other events.
		/// </summary>
		public event EventHandler<global::Com.Brivovo.PrintStatusEventArgs> PrintStatus {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Brivovo.ISwipeListener, global::Com.Brivovo.ISwipeListenerImplementor>(
						ref weak_implementor_AddSwipeListener,
						__CreateISwipeListenerImplementor,
						AddSwipeListener,
						(__h) => __h.OnPrintStatusHandler += value);
			}
			// Leaves registration in place while handlers for other events remain.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Brivovo.ISwipeListener, global::Com.Brivovo.ISwipeListenerImplementor>(
						ref weak_implementor_AddSwipeListener,
						global::Com.Brivovo.ISwipeListenerImplementor.__IsEmpty,
						(__v) => RemoveSwipeListener (__v),
						(__h) => __h.OnPrintStatusHandler -= value);
			}
		}

		/// <summary>
		/// Read-data handlers share the one Java registration made by the first subscription.
		/// </summary>
		public event EventHandler<global::Com.Brivovo.ReadDataEventArgs> ReadData {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Brivovo.ISwipeListener, global::Com.Brivovo.ISwipeListenerImplementor>(
						ref weak_implementor_AddSwipeListener,
						__CreateISwipeListenerImplementor,
						AddSwipeListener,
						(__h) => __h.OnReadDataHandler += value);
			}
			// Same removal behaviour; it is a no-op if the listener was already collected or
			// cleared.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Brivovo.ISwipeListener, global::Com.Brivovo.ISwipeListenerImplementor>(
						ref weak_implementor_AddSwipeListener,
						global::Com.Brivovo.ISwipeListenerImplementor.__IsEmpty,
						(__v) => RemoveSwipeListener (__v),
						(__h) => __h.OnReadDataHandler -= value);
			}
		}

		/// <summary>
		/// Subscribes to start notifications; it may create and register the shared listener.
		/// </summary>
		public event EventHandler<global::Com.Brivovo.StartedEventArgs> Started {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Brivovo.ISwipeListener, global::Com.Brivovo.ISwipeListenerImplementor>(
						ref weak_implementor_AddSwipeListener,
						__CreateISwipeListenerImplementor,
						AddSwipeListener,
						(__h) => __h.OnStartedHandler += value);
			}
			// Removes value, then drops the Java registration if the listener is empty.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Brivovo.ISwipeListener, global::Com.Brivovo.ISwipeListenerImplementor>(
						ref weak_implementor_AddSwipeListener,
						global::Com.Brivovo.ISwipeListenerImplementor.__IsEmpty,
						(__v) => RemoveSwipeListener (__v),
						(__h) => __h.OnStartedHandler -= value);
			}
		}

		/// <summary>
		/// Last of the ten events; it adds to the same shared listener.
		/// </summary>
		public event EventHandler<global::Com.Brivovo.StoppedEventArgs> Stopped {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Brivovo.ISwipeListener, global::Com.Brivovo.ISwipeListenerImplementor>(
						ref weak_implementor_AddSwipeListener,
						__CreateISwipeListenerImplementor,
						AddSwipeListener,
						(__h) => __h.OnStoppedHandler += value);
			}
			// After this, if every handler list is empty, the next subscription to any event
			// creates and registers a new listener.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Brivovo.ISwipeListener, global::Com.Brivovo.ISwipeListenerImplementor>(
						ref weak_implementor_AddSwipeListener,
						global::Com.Brivovo.ISwipeListenerImplementor.__IsEmpty,
						(__v) => RemoveSwipeListener (__v),
						(__h) => __h.OnStoppedHandler -= value);
			}
		}
	}
}
