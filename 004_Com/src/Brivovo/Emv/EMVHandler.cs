/*
 * Exposes the Java class com/brivovo/emv/EMVHandler to managed code as a subclass of SwipeHandler,
 * in both directions. Managed calls to its properties and methods go through the shared _members
 * table to the Java method named in each Invoke* string. Arguments are packed into stack-allocated
 * JniArgumentValue arrays, and strings and arrays are converted on the way. Each member's Register
 * attribute names a static Get…Handler method that lazily builds and caches a delegate to an n_…
 * callback. When Java calls that method, the callback finds the managed peer and calls the virtual
 * managed member, so managed overrides run. Listener callbacks appear as three events that share
 * one implementor and three handler properties that each have their own, all held only through
 * weak references.
 */
using System;
using Android.Runtime;
using Java.Interop;
using IList = System.Collections.IList;
using JavaObject = Java.Lang.Object;
using JavaList = Java.Util.IList;

namespace Com.Brivovo.Emv {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVHandler']"
	[global::Android.Runtime.Register ("com/brivovo/emv/EMVHandler", DoNotGenerateAcw=true)]
	public class EMVHandler : global::Com.Brivovo.SwipeHandler {


		/// <summary>
		/// One cached delegate per Java-callable member. Each is created on first request by its
		/// Get…Handler method and then reused. Because the field is static, the delegate stays
		/// reachable for as long as native code may call it.
		/// </summary>
		static Delegate cb_isAutoRead;
		static Delegate cb_setAutoRead_Z;
		static Delegate cb_getICRandom;
		static Delegate cb_getICTrack2Data;
		static Delegate cb_getIcEffDate;
		static Delegate cb_getIcExpDate;
		static Delegate cb_getIcField55;
		static Delegate cb_getIcPan;
		static Delegate cb_getIcSeq;
		static Delegate cb_isRunning;
		static Delegate cb_getMessage;
		static Delegate cb_getScriptResult;
		static Delegate cb_isShowAPDU;
		static Delegate cb_setShowAPDU_Z;
		static Delegate cb_getStatus;
		static Delegate cb_addEMVListener_Lcom_brivovo_emv_EMVListener_;
		static Delegate cb_cancel;
		static Delegate cb_getCapkCheckSum_Lcom_brivovo_emv_EMVCapk_;
		static Delegate cb_getIcField55_arrayI;
		static Delegate cb_mPoscheckConfig;
		static Delegate cb_removeEMVListener_Lcom_brivovo_emv_EMVListener_;
		static Delegate cb_resetKernel;
		static Delegate cb_setTLVData_ILjava_lang_String_;
		/// <summary>
		/// Weak references to listener implementors. ReadPin, SelectApp and SubmitData each keep
		/// their own, while the ConfirmData, ReadData and ReversalData events share
		/// weak_implementor_AddEMVListener. Being weak, they do not keep an implementor alive, and
		/// the accessors treat a collected target as absent.
		/// </summary>
		WeakReference weak_implementor_ReadPin;
		WeakReference weak_implementor_SelectApp;
		WeakReference weak_implementor_SubmitData;
		WeakReference weak_implementor_AddEMVListener;

		/// <summary>
		/// This is the JNI class handle for com/brivovo/emv/EMVHandler, taken from the shared
		/// peer-member table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Base-class and runtime code that asks for JniPeerMembers gets this class's table rather
		/// than SwipeHandler's, so member lookups resolve against com/brivovo/emv/EMVHandler.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType identify this class's Java class and managed type to
		/// the runtime. Both read from _members, so they stay in step with the table the Invoke*
		/// calls use.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle; transfer tells the base how to treat the given
		/// reference. The runtime uses this constructor when a Java EMVHandler reaches managed code
		/// without an existing peer.
		/// </summary>
		protected EMVHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static member table for com/brivovo/emv/EMVHandler, created once per type. Every Invoke*
		/// call below looks up its Java method on this table by a "name.signature" string, which
		/// must match the Java declaration exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivovo/emv/EMVHandler", typeof (EMVHandler));

		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe EMVHandler (global::Android.Content.Context p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached, as when construction began on the Java side, the
			// body returns without creating a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null Context is passed to Java as a null reference (IntPtr.Zero) instead of
			// failing here.
			__args [0] = new JniArgumentValue (((object) p0) != null ? ((global::Java.Lang.Object) p0).Handle : IntPtr.Zero);
			// Passing the runtime type rather than typeof(EMVHandler) lets a managed subclass get
			// an instance of its own Java peer class, while the constructor signature stays that
			// of EMVHandler.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", ((object) this).GetType (), __args);
			// The new object comes back as a local reference. TransferLocalRef hands ownership of
			// it to this peer, so it must not be freed separately.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Must follow SetHandle. It completes construction for the handle just attached, using
			// the same signature and arguments as StartCreateInstance.
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
		}


		/// <summary>
		/// Connector named by AutoRead's Register attribute. On the first request it wraps
		/// n_IsAutoRead with JNINativeWrapper.CreateDelegate and stores it in cb_isAutoRead, and
		/// later requests return that same delegate. Every other Get…Handler method in this class
		/// follows this pattern.
		/// </summary>
		static Delegate GetIsAutoReadHandler ()
		{
			if (cb_isAutoRead == null)
				cb_isAutoRead = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAutoRead);
			return cb_isAutoRead;
		}

		/// <summary>
		/// Called from Java with the JNI environment and the Java object. GetObject finds or
		/// creates the managed peer without taking ownership of native__this, then the virtual
		/// AutoRead getter runs, which may be a subclass override.
		/// </summary>
		static bool n_IsAutoRead (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Emv.EMVHandler __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AutoRead;
		}

		static Delegate GetSetAutoRead_ZHandler ()
		{
			if (cb_setAutoRead_Z == null)
				cb_setAutoRead_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetAutoRead_Z);
			return cb_setAutoRead_Z;
		}

		/// <summary>
		/// Java's boolean argument arrives as p0 and is stored through the virtual AutoRead setter,
		/// so an override sees writes made from Java too.
		/// </summary>
		static void n_SetAutoRead_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Brivovo.Emv.EMVHandler __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AutoRead = p0;
		}

		/// <summary>
		/// Reads and writes go to Java isAutoRead and setAutoRead. The property holds no managed
		/// state, so each access is a JNI call.
		/// </summary>
		public virtual unsafe bool AutoRead {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVHandler']/method[@name='isAutoRead' and count(parameter)=0]"
			[Register ("isAutoRead", "()Z", "GetIsAutoReadHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isAutoRead.()Z", this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVHandler']/method[@name='setAutoRead' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setAutoRead", "(Z)V", "GetSetAutoRead_ZHandler")]
			set {
				// One-slot argument array on the stack holding the boolean. It lives only for the
				// duration of this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);

				_members.InstanceMethods.InvokeVirtualVoidMethod ("setAutoRead.(Z)V", this, __args);
			}
		}

		static Delegate GetGetICRandomHandler ()
		{
			if (cb_getICRandom == null)
				cb_getICRandom = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetICRandom);
			return cb_getICRandom;
		}

		/// <summary>
		/// The managed string is copied into a new Java string, and that string's local reference
		/// is returned to the Java caller.
		/// </summary>
		static IntPtr n_GetICRandom (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Emv.EMVHandler __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ICRandom);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVHandler']/method[@name='getICRandom' and count(parameter)=0]"
		public virtual unsafe string ICRandom {
			[Register ("getICRandom", "()Ljava/lang/String;", "GetGetICRandomHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getICRandom.()Ljava/lang/String;", this, null);
				// Nothing is cached: each read makes a fresh JNI call and builds a new managed
				// string. TransferLocalRef lets GetString release the returned local reference
				// after copying the text, so repeated reads do not pile up local references.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetICTrack2DataHandler ()
		{
			if (cb_getICTrack2Data == null)
				cb_getICTrack2Data = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetICTrack2Data);
			return cb_getICTrack2Data;
		}

		static IntPtr n_GetICTrack2Data (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Emv.EMVHandler __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ICTrack2Data);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVHandler']/method[@name='getICTrack2Data' and count(parameter)=0]"
		public virtual unsafe string ICTrack2Data {
			[Register ("getICTrack2Data", "()Ljava/lang/String;", "GetGetICTrack2DataHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getICTrack2Data.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetIcEffDateHandler ()
		{
			if (cb_getIcEffDate == null)
				cb_getIcEffDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIcEffDate);
			return cb_getIcEffDate;
		}

		static IntPtr n_GetIcEffDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Emv.EMVHandler __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.IcEffDate);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVHandler']/method[@name='getIcEffDate' and count(parameter)=0]"
		public virtual unsafe string IcEffDate {
			[Register ("getIcEffDate", "()Ljava/lang/String;", "GetGetIcEffDateHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getIcEffDate.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetIcExpDateHandler ()
		{
			if (cb_getIcExpDate == null)
				cb_getIcExpDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIcExpDate);
			return cb_getIcExpDate;
		}

		static IntPtr n_GetIcExpDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Emv.EMVHandler __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.IcExpDate);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVHandler']/method[@name='getIcExpDate' and count(parameter)=0]"
		public virtual unsafe string IcExpDate {
			[Register ("getIcExpDate", "()Ljava/lang/String;", "GetGetIcExpDateHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getIcExpDate.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetIcField55Handler ()
		{
			if (cb_getIcField55 == null)
				cb_getIcField55 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIcField55);
			return cb_getIcField55;
		}

		static IntPtr n_GetIcField55 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Emv.EMVHandler __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.IcField55);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVHandler']/method[@name='getIcField55' and count(parameter)=0]"
		public virtual unsafe string IcField55 {
			[Register ("getIcField55", "()Ljava/lang/String;", "GetGetIcField55Handler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getIcField55.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetIcPanHandler ()
		{
			if (cb_getIcPan == null)
				cb_getIcPan = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIcPan);
			return cb_getIcPan;
		}

		static IntPtr n_GetIcPan (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Emv.EMVHandler __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.IcPan);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVHandler']/method[@name='getIcPan' and count(parameter)=0]"
		public virtual unsafe string IcPan {
			[Register ("getIcPan", "()Ljava/lang/String;", "GetGetIcPanHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getIcPan.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetIcSeqHandler ()
		{
			if (cb_getIcSeq == null)
				cb_getIcSeq = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIcSeq);
			return cb_getIcSeq;
		}

		static IntPtr n_GetIcSeq (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Emv.EMVHandler __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.IcSeq);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVHandler']/method[@name='getIcSeq' and count(parameter)=0]"
		public virtual unsafe string IcSeq {
			[Register ("getIcSeq", "()Ljava/lang/String;", "GetGetIcSeqHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getIcSeq.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetIsRunningHandler ()
		{
			if (cb_isRunning == null)
				cb_isRunning = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsRunning);
			return cb_isRunning;
		}

		static bool n_IsRunning (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Emv.EMVHandler __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsRunning;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVHandler']/method[@name='isRunning' and count(parameter)=0]"
		public virtual unsafe bool IsRunning {
			[Register ("isRunning", "()Z", "GetIsRunningHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isRunning.()Z", this, null);
				return __rm;
			}
		}

		static Delegate GetGetMessageHandler ()
		{
			if (cb_getMessage == null)
				cb_getMessage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMessage);
			return cb_getMessage;
		}

		static IntPtr n_GetMessage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Emv.EMVHandler __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Message);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVHandler']/method[@name='getMessage' and count(parameter)=0]"
		public virtual unsafe string Message {
			[Register ("getMessage", "()Ljava/lang/String;", "GetGetMessageHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getMessage.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetScriptResultHandler ()
		{
			if (cb_getScriptResult == null)
				cb_getScriptResult = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetScriptResult);
			return cb_getScriptResult;
		}

		static IntPtr n_GetScriptResult (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Emv.EMVHandler __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ScriptResult);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVHandler']/method[@name='getScriptResult' and count(parameter)=0]"
		public virtual unsafe string ScriptResult {
			[Register ("getScriptResult", "()Ljava/lang/String;", "GetGetScriptResultHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getScriptResult.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetIsShowAPDUHandler ()
		{
			if (cb_isShowAPDU == null)
				cb_isShowAPDU = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsShowAPDU);
			return cb_isShowAPDU;
		}

		static bool n_IsShowAPDU (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Emv.EMVHandler __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShowAPDU;
		}

		static Delegate GetSetShowAPDU_ZHandler ()
		{
			if (cb_setShowAPDU_Z == null)
				cb_setShowAPDU_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetShowAPDU_Z);
			return cb_setShowAPDU_Z;
		}

		static void n_SetShowAPDU_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Brivovo.Emv.EMVHandler __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowAPDU = p0;
		}

		/// <summary>
		/// Read/write pair over isShowAPDU and setShowAPDU, built like AutoRead; the setter passes
		/// the bool straight to Java.
		/// </summary>
		public virtual unsafe bool ShowAPDU {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVHandler']/method[@name='isShowAPDU' and count(parameter)=0]"
			[Register ("isShowAPDU", "()Z", "GetIsShowAPDUHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isShowAPDU.()Z", this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVHandler']/method[@name='setShowAPDU' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setShowAPDU", "(Z)V", "GetSetShowAPDU_ZHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);

				_members.InstanceMethods.InvokeVirtualVoidMethod ("setShowAPDU.(Z)V", this, __args);
			}
		}

		static Delegate GetGetStatusHandler ()
		{
			if (cb_getStatus == null)
				cb_getStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetStatus);
			return cb_getStatus;
		}

		static int n_GetStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Emv.EMVHandler __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Status;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVHandler']/method[@name='getStatus' and count(parameter)=0]"
		public virtual unsafe int Status {
			[Register ("getStatus", "()I", "GetGetStatusHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getStatus.()I", this, null);
				return __rm;
			}
		}

		static Delegate GetAddEMVListener_Lcom_brivovo_emv_EMVListener_Handler ()
		{
			if (cb_addEMVListener_Lcom_brivovo_emv_EMVListener_ == null)
				cb_addEMVListener_Lcom_brivovo_emv_EMVListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddEMVListener_Lcom_brivovo_emv_EMVListener_);
			return cb_addEMVListener_Lcom_brivovo_emv_EMVListener_;
		}

		/// <summary>
		/// Java-to-managed path for addEMVListener. Both the handler and the listener are looked up
		/// as managed peers without taking ownership, then passed to the virtual AddEMVListener.
		/// </summary>
		static void n_AddEMVListener_Lcom_brivovo_emv_EMVListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivovo.Emv.EMVHandler __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Brivovo.Emv.IEMVListener p0 = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.IEMVListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddEMVListener (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVHandler']/method[@name='addEMVListener' and count(parameter)=1 and parameter[1][@type='com.brivovo.emv.EMVListener']]"
		[Register ("addEMVListener", "(Lcom/brivovo/emv/EMVListener;)V", "GetAddEMVListener_Lcom_brivovo_emv_EMVListener_Handler")]
		public virtual unsafe void AddEMVListener (global::Com.Brivovo.Emv.IEMVListener p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null listener becomes a Java null. A non-null one must derive from
			// Java.Lang.Object, or the cast throws InvalidCastException; its Handle is what gets
			// passed to Java.
			__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) (object) p0).Handle);

			// Besides direct callers, the three events below pass this method to EventHelper to
			// register their shared implementor.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("addEMVListener.(Lcom/brivovo/emv/EMVListener;)V", this, __args);
		}

		static Delegate GetCancelHandler ()
		{
			if (cb_cancel == null)
				cb_cancel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Cancel);
			return cb_cancel;
		}

		static void n_Cancel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Emv.EMVHandler __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Cancel ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVHandler']/method[@name='cancel' and count(parameter)=0]"
		[Register ("cancel", "()V", "GetCancelHandler")]
		public virtual unsafe void Cancel ()
		{
			// Calls Java cancel() with no arguments. Java can also reach a managed override of
			// Cancel through n_Cancel.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("cancel.()V", this, null);
		}

		static Delegate GetGetCapkCheckSum_Lcom_brivovo_emv_EMVCapk_Handler ()
		{
			if (cb_getCapkCheckSum_Lcom_brivovo_emv_EMVCapk_ == null)
				cb_getCapkCheckSum_Lcom_brivovo_emv_EMVCapk_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetCapkCheckSum_Lcom_brivovo_emv_EMVCapk_);
			return cb_getCapkCheckSum_Lcom_brivovo_emv_EMVCapk_;
		}

		static IntPtr n_GetCapkCheckSum_Lcom_brivovo_emv_EMVCapk_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivovo.Emv.EMVHandler __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The EMVCapk argument is looked up as a managed peer without ownership. The checksum
			// string is then copied into a new Java string for the caller.
			global::Com.Brivovo.Emv.EMVCapk p0 = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVCapk> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetCapkCheckSum (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVHandler']/method[@name='getCapkCheckSum' and count(parameter)=1 and parameter[1][@type='com.brivovo.emv.EMVCapk']]"
		[Register ("getCapkCheckSum", "(Lcom/brivovo/emv/EMVCapk;)Ljava/lang/String;", "GetGetCapkCheckSum_Lcom_brivovo_emv_EMVCapk_Handler")]
		public virtual unsafe string GetCapkCheckSum (global::Com.Brivovo.Emv.EMVCapk p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null EMVCapk is sent as a Java null; otherwise its Handle is passed.
			__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : p0.Handle);

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCapkCheckSum.(Lcom/brivovo/emv/EMVCapk;)Ljava/lang/String;", this, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetGetIcField55_arrayIHandler ()
		{
			if (cb_getIcField55_arrayI == null)
				cb_getIcField55_arrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetIcField55_arrayI);
			return cb_getIcField55_arrayI;
		}

		/// <summary>
		/// Java-to-managed path for getIcField55(int[]). GetArray copies the Java array into a new
		/// managed int[], and after the managed call any changes to that copy are written back into
		/// the Java array before returning.
		/// </summary>
		static IntPtr n_GetIcField55_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivovo.Emv.EMVHandler __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int[] p0 = (int[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (int));
			var __ret = JNIEnv.NewString (__this.GetIcField55 (p0));
			// The write-back is skipped when GetArray produced no managed array, since there is
			// nothing to copy.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVHandler']/method[@name='getIcField55' and count(parameter)=1 and parameter[1][@type='int[]']]"
		[Register ("getIcField55", "([I)Ljava/lang/String;", "GetGetIcField55_arrayIHandler")]
		public virtual unsafe string GetIcField55 (int[] p0)
		{
			// The managed array is copied into a new Java int array, so the Java method works on
			// that copy and not on p0 itself.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getIcField55.([I)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copying back after the call makes any elements the Java side changed visible in
				// p0. It sits in finally, so it also runs if the call throws. Example: p0 = {1,
				// 2}; if Java sets element 0 to 9, the caller sees {9, 2} after return.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					// Frees the Java array's local reference once its contents have been copied
					// back.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		static Delegate GetMPoscheckConfigHandler ()
		{
			if (cb_mPoscheckConfig == null)
				cb_mPoscheckConfig = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_MPoscheckConfig);
			return cb_mPoscheckConfig;
		}

		static IntPtr n_MPoscheckConfig (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Emv.EMVHandler __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.MPoscheckConfig ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVHandler']/method[@name='mPoscheckConfig' and count(parameter)=0]"
		[Register ("mPoscheckConfig", "()Ljava/lang/String;", "GetMPoscheckConfigHandler")]
		public virtual unsafe string MPoscheckConfig ()
		{
			// Calls Java mPoscheckConfig() with no arguments and converts its string result,
			// releasing the returned local reference.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("mPoscheckConfig.()Ljava/lang/String;", this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetRemoveEMVListener_Lcom_brivovo_emv_EMVListener_Handler ()
		{
			if (cb_removeEMVListener_Lcom_brivovo_emv_EMVListener_ == null)
				cb_removeEMVListener_Lcom_brivovo_emv_EMVListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveEMVListener_Lcom_brivovo_emv_EMVListener_);
			return cb_removeEMVListener_Lcom_brivovo_emv_EMVListener_;
		}

		static void n_RemoveEMVListener_Lcom_brivovo_emv_EMVListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivovo.Emv.EMVHandler __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Brivovo.Emv.IEMVListener p0 = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.IEMVListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveEMVListener (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVHandler']/method[@name='removeEMVListener' and count(parameter)=1 and parameter[1][@type='com.brivovo.emv.EMVListener']]"
		[Register ("removeEMVListener", "(Lcom/brivovo/emv/EMVListener;)V", "GetRemoveEMVListener_Lcom_brivovo_emv_EMVListener_Handler")]
		public virtual unsafe void RemoveEMVListener (global::Com.Brivovo.Emv.IEMVListener p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Same conversion as AddEMVListener: null becomes a Java null, and a listener that is
			// not a Java.Lang.Object fails the cast.
			__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) (object) p0).Handle);

			// The events' remove accessors pass this method, wrapped in a lambda, to EventHelper
			// as the action that unregisters the shared implementor.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("removeEMVListener.(Lcom/brivovo/emv/EMVListener;)V", this, __args);
		}

		static Delegate GetResetKernelHandler ()
		{
			if (cb_resetKernel == null)
				cb_resetKernel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetKernel);
			return cb_resetKernel;
		}

		static void n_ResetKernel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Emv.EMVHandler __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetKernel ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVHandler']/method[@name='resetKernel' and count(parameter)=0]"
		[Register ("resetKernel", "()V", "GetResetKernelHandler")]
		protected virtual unsafe void ResetKernel ()
		{
			// Protected, so only this class and subclasses can call Java resetKernel() through it.
			// Java can still call resetKernel, which reaches a managed override through
			// n_ResetKernel.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("resetKernel.()V", this, null);
		}

		static Delegate GetSetTLVData_ILjava_lang_String_Handler ()
		{
			if (cb_setTLVData_ILjava_lang_String_ == null)
				cb_setTLVData_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_SetTLVData_ILjava_lang_String_);
			return cb_setTLVData_ILjava_lang_String_;
		}

		static void n_SetTLVData_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Brivovo.Emv.EMVHandler __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string argument is copied into a managed string without releasing
			// native_p1, because that reference belongs to the Java caller.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetTLVData (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVHandler']/method[@name='setTLVData' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("setTLVData", "(ILjava/lang/String;)V", "GetSetTLVData_ILjava_lang_String_Handler")]
		public virtual unsafe void SetTLVData (int p0, string p1)
		{
			// p1 is copied into a new Java string whose local reference is freed after the call.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot order must match the (ILjava/lang/String;)V signature: the int goes first,
				// then the string.
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setTLVData.(ILjava/lang/String;)V", this, __args);
			} finally {
				// Runs even if the Java method throws, so the string's local reference is released
				// on every path.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// ConfirmData, ReadData and ReversalData share weak_implementor_AddEMVListener, so while
		/// that implementor is alive they all use it. Each event adds or removes only its own
		/// handler on it.
		/// </summary>
		public event EventHandler ConfirmData {
			add {
				// On first subscription, or after the previous implementor was collected,
				// EventHelper builds one through __CreateIEMVListenerImplementor and registers it
				// with AddEMVListener. Only then is value attached to OnConfirmDataHandler.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Brivovo.Emv.IEMVListener, global::Com.Brivovo.Emv.IEMVListenerImplementor>(
						ref weak_implementor_AddEMVListener,
						__CreateIEMVListenerImplementor,
						AddEMVListener,
						(__h) => __h.OnConfirmDataHandler += value);
			}
			remove {
				// Detaches value. When IEMVListenerImplementor.__IsEmpty reports no handlers left,
				// EventHelper unregisters the implementor through RemoveEMVListener.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Brivovo.Emv.IEMVListener, global::Com.Brivovo.Emv.IEMVListenerImplementor>(
						ref weak_implementor_AddEMVListener,
						global::Com.Brivovo.Emv.IEMVListenerImplementor.__IsEmpty,
						(__v) => RemoveEMVListener (__v),
						(__h) => __h.OnConfirmDataHandler -= value);
			}
		}

		/// <summary>
		/// Handlers receive ReadDataEventArgs. Subscribing goes through the same shared implementor
		/// as ConfirmData, so adding a ReadData handler alone is enough to register the listener
		/// with Java.
		/// </summary>
		public event EventHandler<ReadDataEventArgs> ReadData {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Brivovo.Emv.IEMVListener, global::Com.Brivovo.Emv.IEMVListenerImplementor>(
						ref weak_implementor_AddEMVListener,
						__CreateIEMVListenerImplementor,
						AddEMVListener,
						(__h) => __h.OnReadDataHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Brivovo.Emv.IEMVListener, global::Com.Brivovo.Emv.IEMVListenerImplementor>(
						ref weak_implementor_AddEMVListener,
						global::Com.Brivovo.Emv.IEMVListenerImplementor.__IsEmpty,
						(__v) => RemoveEMVListener (__v),
						(__h) => __h.OnReadDataHandler -= value);
			}
		}

		/// <summary>
		/// Returns the ReadPin implementor only while its weak reference is set and its target is
		/// alive. Otherwise it returns null, which makes the ReadPin setter create a new one.
		/// </summary>
		global::Com.Brivovo.Emv.IEMVListenerImplementor ImplReadPin {
			get {
				if (weak_implementor_ReadPin == null || !weak_implementor_ReadPin.IsAlive)
					return null;
				return weak_implementor_ReadPin.Target as global::Com.Brivovo.Emv.IEMVListenerImplementor;
			}
			set {
				// The second argument, true, asks for a long weak reference, which also tracks the
				// target through finalization.
				weak_implementor_ReadPin = new WeakReference (value, true);
			}
		}

		/// <summary>
		/// A single-delegate slot rather than an event. Assigning replaces any previous
		/// EMVOnReadPinHandler, and reading returns null when no implementor is alive.
		/// </summary>
		public global::Com.Brivovo.Emv.EMVOnReadPinHandler ReadPin {
			get {
				var impl = ImplReadPin;
				return impl != null ? impl.OnReadPinHandler : null;
			}
			set {
				var impl = ImplReadPin;
				// Creates an implementor on first assignment, or again if the earlier one was
				// collected; in that case the previously assigned handler is no longer held.
				if (impl == null) {
					impl = new IEMVListenerImplementor (this);
					ImplReadPin = impl;
				}
				impl.OnReadPinHandler = value;
			}
		}

		/// <summary>
		/// Plain EventHandler event on the shared implementor, added and removed the same way as
		/// ConfirmData.
		/// </summary>
		public event EventHandler ReversalData {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Brivovo.Emv.IEMVListener, global::Com.Brivovo.Emv.IEMVListenerImplementor>(
						ref weak_implementor_AddEMVListener,
						__CreateIEMVListenerImplementor,
						AddEMVListener,
						(__h) => __h.OnReversalDataHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Brivovo.Emv.IEMVListener, global::Com.Brivovo.Emv.IEMVListenerImplementor>(
						ref weak_implementor_AddEMVListener,
						global::Com.Brivovo.Emv.IEMVListenerImplementor.__IsEmpty,
						(__v) => RemoveEMVListener (__v),
						(__h) => __h.OnReversalDataHandler -= value);
			}
		}

		/// <summary>
		/// Same weak lookup as ImplReadPin but over its own field, so SelectApp gets an implementor
		/// separate from those of ReadPin and SubmitData.
		/// </summary>
		global::Com.Brivovo.Emv.IEMVListenerImplementor ImplSelectApp {
			get {
				if (weak_implementor_SelectApp == null || !weak_implementor_SelectApp.IsAlive)
					return null;
				return weak_implementor_SelectApp.Target as global::Com.Brivovo.Emv.IEMVListenerImplementor;
			}
			set {
				weak_implementor_SelectApp = new WeakReference (value, true);
			}
		}

		/// <summary>
		/// Assigning replaces the single EMVOnSelectAppHandler held by the SelectApp implementor,
		/// creating that implementor first if none is alive.
		/// </summary>
		public global::Com.Brivovo.Emv.EMVOnSelectAppHandler SelectApp {
			get {
				var impl = ImplSelectApp;
				return impl != null ? impl.OnSelectAppHandler : null;
			}
			set {
				var impl = ImplSelectApp;
				if (impl == null) {
					impl = new IEMVListenerImplementor (this);
					ImplSelectApp = impl;
				}
				impl.OnSelectAppHandler = value;
			}
		}

		/// <summary>
		/// Weak lookup for the SubmitData implementor; returns null when the reference was never
		/// set or its target was collected.
		/// </summary>
		global::Com.Brivovo.Emv.IEMVListenerImplementor ImplSubmitData {
			get {
				if (weak_implementor_SubmitData == null || !weak_implementor_SubmitData.IsAlive)
					return null;
				return weak_implementor_SubmitData.Target as global::Com.Brivovo.Emv.IEMVListenerImplementor;
			}
			set {
				weak_implementor_SubmitData = new WeakReference (value, true);
			}
		}

		/// <summary>
		/// Assigning replaces the single EMVOnSubmitDataHandler, creating a separate implementor
		/// first if none is alive.
		/// </summary>
		public global::Com.Brivovo.Emv.EMVOnSubmitDataHandler SubmitData {
			get {
				var impl = ImplSubmitData;
				return impl != null ? impl.OnSubmitDataHandler : null;
			}
			set {
				var impl = ImplSubmitData;
				if (impl == null) {
					impl = new IEMVListenerImplementor (this);
					ImplSubmitData = impl;
				}
				impl.OnSubmitDataHandler = value;
			}
		}

		/// <summary>
		/// Factory passed to EventHelper for the events' shared implementor; each call builds a new
		/// IEMVListenerImplementor given this handler.
		/// </summary>
		global::Com.Brivovo.Emv.IEMVListenerImplementor __CreateIEMVListenerImplementor ()
		{
			return new global::Com.Brivovo.Emv.IEMVListenerImplementor (this);
		}
	}
}
