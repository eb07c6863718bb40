/*
 * Lets managed code call a Java SwipeListener and lets Java call back into a managed one.
 * Outbound, each interface method looks up its Java method ID once against the wrapped object's
 * own class, caches it in an instance field, and calls it with one argument. Inbound, each n_
 * static method turns the raw JNI handles for target and argument into managed objects without
 * taking ownership, then calls the same interface method on the target. The Get...Handler methods
 * build and cache one marshalling delegate per callback. The constructor checks the handle's type
 * and holds a global class reference that Dispose releases.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Brivovo {
	/// <summary>
	/// Wraps a Java object that implements com.brivovo.SwipeListener so managed code can call its
	/// methods through JNI. DoNotGenerateAcw means no Java class is generated for this type.
	/// </summary>
	[global::Android.Runtime.Register ("com/brivovo/SwipeListener", DoNotGenerateAcw=true)]
	internal class ISwipeListenerInvoker : global::Java.Lang.Object, ISwipeListener {
		/// <summary>
		/// Binds the Java type name com/brivovo/SwipeListener to this class; java_class_ref and
		/// JniPeerMembers both read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivovo/SwipeListener", typeof (ISwipeListenerInvoker));

		/// <summary>
		/// Handle of the interface type itself, used by Validate for the instance-of check. It
		/// differs from class_ref, which is the concrete class of the wrapped object.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the wrapped object's concrete class rather than the interface type, so it is
		/// zero once Dispose has run.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports the managed type recorded in _members.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, set by the constructor and
		/// cleared by Dispose; every method ID lookup below resolves against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed object for a Java handle typed as ISwipeListener; transfer says
		/// whether ownership of the handle passes to the result.
		/// </summary>
		public static ISwipeListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISwipeListener> (handle, transfer);
		}
		
		/// <summary>
		/// Runs before the base constructor sees the handle. A Java object that is not a
		/// com.brivovo.SwipeListener is rejected with an InvalidCastException naming its actual
		/// class, instead of being wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", JNIEnv.GetClassNameFromInstance (handle), "com.brivovo.SwipeListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference and zeroes it, so a second Dispose skips the delete;
		/// the base dispose runs last.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs inside the base-constructor call, so the type check precedes any wrapping.
		/// The class is fetched as a local reference and promoted to a global one so it outlives
		/// this JNI frame. The local is then deleted right away.
		/// </summary>
		public ISwipeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Marshalling delegate for onCardDetect, built on first request and reused afterwards;
		/// every callback below follows the same pattern.
		/// </summary>
		static Delegate cb_onCardDetect_Lcom_brivovo_enums_CardDetected_;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_OnCardDetect_... with JNINativeWrapper.CreateDelegate on the first call; later
		/// calls return the stored delegate from the static field.
		/// </summary>
		static Delegate GetOnCardDetect_Lcom_brivovo_enums_CardDetected_Handler ()
		{
			if (cb_onCardDetect_Lcom_brivovo_enums_CardDetected_ == null)
				cb_onCardDetect_Lcom_brivovo_enums_CardDetected_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCardDetect_Lcom_brivovo_enums_CardDetected_);
			return cb_onCardDetect_Lcom_brivovo_enums_CardDetected_;
		}

		/// <summary>
		/// Java enters managed code here. Both handles are looked up with DoNotTransfer, so the JNI
		/// references stay owned by the caller, and the call then goes through the interface to the
		/// managed listener.
		/// </summary>
		static void n_OnCardDetect_Lcom_brivovo_enums_CardDetected_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivovo.ISwipeListener __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.ISwipeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Brivovo.Enums.CardDetected p0 = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Enums.CardDetected> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCardDetect (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onCardDetect; zero until the first outbound call resolves it.
		/// </summary>
		IntPtr id_onCardDetect_Lcom_brivovo_enums_CardDetected_;
		/// <summary>
		/// Resolves the ID by name and JNI signature on first use, then passes p0 as the single
		/// JValue argument to a void call on the wrapped object.
		/// </summary>
		public unsafe void OnCardDetect (global::Com.Brivovo.Enums.CardDetected p0)
		{
			if (id_onCardDetect_Lcom_brivovo_enums_CardDetected_ == IntPtr.Zero)
				id_onCardDetect_Lcom_brivovo_enums_CardDetected_ = JNIEnv.GetMethodID (class_ref, "onCardDetect", "(Lcom/brivovo/enums/CardDetected;)V");
			// One-slot argument array on the stack; it only needs to live for the CallVoidMethod
			// call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onCardDetect_Lcom_brivovo_enums_CardDetected_, __args);
		}

		static Delegate cb_onConnected_Lcom_brivovo_SwipeEvent_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy, cached delegate as above, here for onConnected.
		/// </summary>
		static Delegate GetOnConnected_Lcom_brivovo_SwipeEvent_Handler ()
		{
			if (cb_onConnected_Lcom_brivovo_SwipeEvent_ == null)
				cb_onConnected_Lcom_brivovo_SwipeEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnConnected_Lcom_brivovo_SwipeEvent_);
			return cb_onConnected_Lcom_brivovo_SwipeEvent_;
		}

		/// <summary>
		/// Converts the Java SwipeEvent handle into its managed SwipeEvent before forwarding to
		/// OnConnected.
		/// </summary>
		static void n_OnConnected_Lcom_brivovo_SwipeEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivovo.ISwipeListener __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.ISwipeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Brivovo.SwipeEvent p0 = global::Java.Lang.Object.GetObject<global::Com.Brivovo.SwipeEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnConnected (p0);
		}
#pragma warning restore 0169

		IntPtr id_onConnected_Lcom_brivovo_SwipeEvent_;
		public unsafe void OnConnected (global::Com.Brivovo.SwipeEvent p0)
		{
			// The signature (Lcom/brivovo/SwipeEvent;)V must match the Java method exactly, or no
			// method ID is found.
			if (id_onConnected_Lcom_brivovo_SwipeEvent_ == IntPtr.Zero)
				id_onConnected_Lcom_brivovo_SwipeEvent_ = JNIEnv.GetMethodID (class_ref, "onConnected", "(Lcom/brivovo/SwipeEvent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onConnected_Lcom_brivovo_SwipeEvent_, __args);
		}

		static Delegate cb_onDisconnected_Lcom_brivovo_SwipeEvent_;
#pragma warning disable 0169
		/// <summary>
		/// Cached marshalling delegate for the onDisconnected callback.
		/// </summary>
		static Delegate GetOnDisconnected_Lcom_brivovo_SwipeEvent_Handler ()
		{
			if (cb_onDisconnected_Lcom_brivovo_SwipeEvent_ == null)
				cb_onDisconnected_Lcom_brivovo_SwipeEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnDisconnected_Lcom_brivovo_SwipeEvent_);
			return cb_onDisconnected_Lcom_brivovo_SwipeEvent_;
		}

		static void n_OnDisconnected_Lcom_brivovo_SwipeEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivovo.ISwipeListener __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.ISwipeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Brivovo.SwipeEvent p0 = global::Java.Lang.Object.GetObject<global::Com.Brivovo.SwipeEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDisconnected (p0);
		}
#pragma warning restore 0169

		IntPtr id_onDisconnected_Lcom_brivovo_SwipeEvent_;
		/// <summary>
		/// The ID field is per instance, not static, so each wrapper resolves it once on its first
		/// call and reuses it after that.
		/// </summary>
		public unsafe void OnDisconnected (global::Com.Brivovo.SwipeEvent p0)
		{
			if (id_onDisconnected_Lcom_brivovo_SwipeEvent_ == IntPtr.Zero)
				id_onDisconnected_Lcom_brivovo_SwipeEvent_ = JNIEnv.GetMethodID (class_ref, "onDisconnected", "(Lcom/brivovo/SwipeEvent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onDisconnected_Lcom_brivovo_SwipeEvent_, __args);
		}

		static Delegate cb_onEmvStatus_Lcom_brivovo_enums_EmvStatus_;
#pragma warning disable 0169
		/// <summary>
		/// Delegate for onEmvStatus, created once and then served from the static field.
		/// </summary>
		static Delegate GetOnEmvStatus_Lcom_brivovo_enums_EmvStatus_Handler ()
		{
			if (cb_onEmvStatus_Lcom_brivovo_enums_EmvStatus_ == null)
				cb_onEmvStatus_Lcom_brivovo_enums_EmvStatus_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnEmvStatus_Lcom_brivovo_enums_EmvStatus_);
			return cb_onEmvStatus_Lcom_brivovo_enums_EmvStatus_;
		}

		/// <summary>
		/// p0 arrives as a Java object handle and is looked up as a managed EmvStatus wrapper, just
		/// like the SwipeEvent arguments.
		/// </summary>
		static void n_OnEmvStatus_Lcom_brivovo_enums_EmvStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivovo.ISwipeListener __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.ISwipeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Brivovo.Enums.EmvStatus p0 = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Enums.EmvStatus> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnEmvStatus (p0);
		}
#pragma warning restore 0169

		IntPtr id_onEmvStatus_Lcom_brivovo_enums_EmvStatus_;
		/// <summary>
		/// The EmvStatus argument is an object from com.brivovo.enums, so it goes across as an
		/// object reference rather than a primitive.
		/// </summary>
		public unsafe void OnEmvStatus (global::Com.Brivovo.Enums.EmvStatus p0)
		{
			if (id_onEmvStatus_Lcom_brivovo_enums_EmvStatus_ == IntPtr.Zero)
				id_onEmvStatus_Lcom_brivovo_enums_EmvStatus_ = JNIEnv.GetMethodID (class_ref, "onEmvStatus", "(Lcom/brivovo/enums/EmvStatus;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onEmvStatus_Lcom_brivovo_enums_EmvStatus_, __args);
		}

		static Delegate cb_onParseData_Lcom_brivovo_SwipeEvent_;
#pragma warning disable 0169
		/// <summary>
		/// Cached marshalling delegate for onParseData.
		/// </summary>
		static Delegate GetOnParseData_Lcom_brivovo_SwipeEvent_Handler ()
		{
			if (cb_onParseData_Lcom_brivovo_SwipeEvent_ == null)
				cb_onParseData_Lcom_brivovo_SwipeEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnParseData_Lcom_brivovo_SwipeEvent_);
			return cb_onParseData_Lcom_brivovo_SwipeEvent_;
		}

		/// <summary>
		/// Forwards a Java onParseData call to the managed listener with its SwipeEvent argument.
		/// </summary>
		static void n_OnParseData_Lcom_brivovo_SwipeEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivovo.ISwipeListener __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.ISwipeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Brivovo.SwipeEvent p0 = global::Java.Lang.Object.GetObject<global::Com.Brivovo.SwipeEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnParseData (p0);
		}
#pragma warning restore 0169

		IntPtr id_onParseData_Lcom_brivovo_SwipeEvent_;
		/// <summary>
		/// Outbound onParseData; the lookup and the one-argument call follow the same steps as
		/// OnConnected.
		/// </summary>
		public unsafe void OnParseData (global::Com.Brivovo.SwipeEvent p0)
		{
			if (id_onParseData_Lcom_brivovo_SwipeEvent_ == IntPtr.Zero)
				id_onParseData_Lcom_brivovo_SwipeEvent_ = JNIEnv.GetMethodID (class_ref, "onParseData", "(Lcom/brivovo/SwipeEvent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onParseData_Lcom_brivovo_SwipeEvent_, __args);
		}

		static Delegate cb_onPermission_Lcom_brivovo_SwipeEvent_;
#pragma warning disable 0169
		/// <summary>
		/// Cached marshalling delegate for onPermission.
		/// </summary>
		static Delegate GetOnPermission_Lcom_brivovo_SwipeEvent_Handler ()
		{
			if (cb_onPermission_Lcom_brivovo_SwipeEvent_ == null)
				cb_onPermission_Lcom_brivovo_SwipeEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnPermission_Lcom_brivovo_SwipeEvent_);
			return cb_onPermission_Lcom_brivovo_SwipeEvent_;
		}

		/// <summary>
		/// Maps both handles without taking ownership, then calls OnPermission on the managed
		/// listener.
		/// </summary>
		static void n_OnPermission_Lcom_brivovo_SwipeEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivovo.ISwipeListener __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.ISwipeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Brivovo.SwipeEvent p0 = global::Java.Lang.Object.GetObject<global::Com.Brivovo.SwipeEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPermission (p0);
		}
#pragma warning restore 0169

		IntPtr id_onPermission_Lcom_brivovo_SwipeEvent_;
		/// <summary>
		/// Outbound onPermission, with its method ID resolved on first use.
		/// </summary>
		public unsafe void OnPermission (global::Com.Brivovo.SwipeEvent p0)
		{
			if (id_onPermission_Lcom_brivovo_SwipeEvent_ == IntPtr.Zero)
				id_onPermission_Lcom_brivovo_SwipeEvent_ = JNIEnv.GetMethodID (class_ref, "onPermission", "(Lcom/brivovo/SwipeEvent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onPermission_Lcom_brivovo_SwipeEvent_, __args);
		}

		static Delegate cb_onPrintStatus_Lcom_brivovo_enums_PrintStatus_;
#pragma warning disable 0169
		/// <summary>
		/// Cached marshalling delegate for onPrintStatus.
		/// </summary>
		static Delegate GetOnPrintStatus_Lcom_brivovo_enums_PrintStatus_Handler ()
		{
			if (cb_onPrintStatus_Lcom_brivovo_enums_PrintStatus_ == null)
				cb_onPrintStatus_Lcom_brivovo_enums_PrintStatus_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnPrintStatus_Lcom_brivovo_enums_PrintStatus_);
			return cb_onPrintStatus_Lcom_brivovo_enums_PrintStatus_;
		}

		/// <summary>
		/// p0 is looked up as a managed PrintStatus wrapper from com.brivovo.enums before dispatch.
		/// </summary>
		static void n_OnPrintStatus_Lcom_brivovo_enums_PrintStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivovo.ISwipeListener __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.ISwipeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Brivovo.Enums.PrintStatus p0 = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Enums.PrintStatus> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPrintStatus (p0);
		}
#pragma warning restore 0169

		IntPtr id_onPrintStatus_Lcom_brivovo_enums_PrintStatus_;
		/// <summary>
		/// Uses the signature (Lcom/brivovo/enums/PrintStatus;)V, the only outbound lookup here
		/// that takes a PrintStatus.
		/// </summary>
		public unsafe void OnPrintStatus (global::Com.Brivovo.Enums.PrintStatus p0)
		{
			if (id_onPrintStatus_Lcom_brivovo_enums_PrintStatus_ == IntPtr.Zero)
				id_onPrintStatus_Lcom_brivovo_enums_PrintStatus_ = JNIEnv.GetMethodID (class_ref, "onPrintStatus", "(Lcom/brivovo/enums/PrintStatus;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onPrintStatus_Lcom_brivovo_enums_PrintStatus_, __args);
		}

		static Delegate cb_onReadData_Lcom_brivovo_SwipeEvent_;
#pragma warning disable 0169
		/// <summary>
		/// Cached marshalling delegate for onReadData.
		/// </summary>
		static Delegate GetOnReadData_Lcom_brivovo_SwipeEvent_Handler ()
		{
			if (cb_onReadData_Lcom_brivovo_SwipeEvent_ == null)
				cb_onReadData_Lcom_brivovo_SwipeEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnReadData_Lcom_brivovo_SwipeEvent_);
			return cb_onReadData_Lcom_brivovo_SwipeEvent_;
		}

		/// <summary>
		/// Forwards a Java onReadData call to the managed listener.
		/// </summary>
		static void n_OnReadData_Lcom_brivovo_SwipeEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivovo.ISwipeListener __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.ISwipeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Brivovo.SwipeEvent p0 = global::Java.Lang.Object.GetObject<global::Com.Brivovo.SwipeEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnReadData (p0);
		}
#pragma warning restore 0169

		IntPtr id_onReadData_Lcom_brivovo_SwipeEvent_;
		/// <summary>
		/// Outbound onReadData; one SwipeEvent argument, void result.
		/// </summary>
		public unsafe void OnReadData (global::Com.Brivovo.SwipeEvent p0)
		{
			if (id_onReadData_Lcom_brivovo_SwipeEvent_ == IntPtr.Zero)
				id_onReadData_Lcom_brivovo_SwipeEvent_ = JNIEnv.GetMethodID (class_ref, "onReadData", "(Lcom/brivovo/SwipeEvent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onReadData_Lcom_brivovo_SwipeEvent_, __args);
		}

		static Delegate cb_onStarted_Lcom_brivovo_SwipeEvent_;
#pragma warning disable 0169
		/// <summary>
		/// Cached marshalling delegate for onStarted.
		/// </summary>
		static Delegate GetOnStarted_Lcom_brivovo_SwipeEvent_Handler ()
		{
			if (cb_onStarted_Lcom_brivovo_SwipeEvent_ == null)
				cb_onStarted_Lcom_brivovo_SwipeEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnStarted_Lcom_brivovo_SwipeEvent_);
			return cb_onStarted_Lcom_brivovo_SwipeEvent_;
		}

		/// <summary>
		/// Forwards a Java onStarted call with its SwipeEvent to the managed listener.
		/// </summary>
		static void n_OnStarted_Lcom_brivovo_SwipeEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivovo.ISwipeListener __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.ISwipeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Brivovo.SwipeEvent p0 = global::Java.Lang.Object.GetObject<global::Com.Brivovo.SwipeEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnStarted (p0);
		}
#pragma warning restore 0169

		IntPtr id_onStarted_Lcom_brivovo_SwipeEvent_;
		/// <summary>
		/// Outbound onStarted, with its ID cached in the instance field above.
		/// </summary>
		public unsafe void OnStarted (global::Com.Brivovo.SwipeEvent p0)
		{
			if (id_onStarted_Lcom_brivovo_SwipeEvent_ == IntPtr.Zero)
				id_onStarted_Lcom_brivovo_SwipeEvent_ = JNIEnv.GetMethodID (class_ref, "onStarted", "(Lcom/brivovo/SwipeEvent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onStarted_Lcom_brivovo_SwipeEvent_, __args);
		}

		static Delegate cb_onStopped_Lcom_brivovo_SwipeEvent_;
#pragma warning disable 0169
		/// <summary>
		/// Cached marshalling delegate for onStopped, the last of the ten callbacks.
		/// </summary>
		static Delegate GetOnStopped_Lcom_brivovo_SwipeEvent_Handler ()
		{
			if (cb_onStopped_Lcom_brivovo_SwipeEvent_ == null)
				cb_onStopped_Lcom_brivovo_SwipeEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnStopped_Lcom_brivovo_SwipeEvent_);
			return cb_onStopped_Lcom_brivovo_SwipeEvent_;
		}

		/// <summary>
		/// Forwards a Java onStopped call to the managed listener, leaving handle ownership with
		/// the caller.
		/// </summary>
		static void n_OnStopped_Lcom_brivovo_SwipeEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivovo.ISwipeListener __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.ISwipeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Brivovo.SwipeEvent p0 = global::Java.Lang.Object.GetObject<global::Com.Brivovo.SwipeEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnStopped (p0);
		}
#pragma warning restore 0169

		IntPtr id_onStopped_Lcom_brivovo_SwipeEvent_;
		/// <summary>
		/// Outbound onStopped; like every outbound call, it runs against the handle of the wrapped
		/// Java object.
		/// </summary>
		public unsafe void OnStopped (global::Com.Brivovo.SwipeEvent p0)
		{
			if (id_onStopped_Lcom_brivovo_SwipeEvent_ == IntPtr.Zero)
				id_onStopped_Lcom_brivovo_SwipeEvent_ = JNIEnv.GetMethodID (class_ref, "onStopped", "(Lcom/brivovo/SwipeEvent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onStopped_Lcom_brivovo_SwipeEvent_, __args);
		}

	}
}
