/*
 * Exposes the Java class com/brivovo/mpos/MposHandler to managed code through JNI and lets managed
 * subclasses override its Java methods. Calls from C# run one way: each property or method names a
 * Java member by a "name.signature" key in the shared static _members table, converts its
 * arguments to JNI values, invokes the Java member virtually and converts the result back. Calls
 * from Java run the other way: each Java method is registered with a Get...Handler method that
 * lazily builds a delegate around a static n_ method, which finds the managed peer of the Java
 * object and calls the matching virtual C# member. Java strings created for arguments are deleted
 * in finally blocks once the call returns, while returned strings hand over their local reference
 * to GetString.
 */
using Android.Runtime;
using Java.Interop;
using System;
using Android.Content;
using Android.Widget;
using Com.Brivovo.Emv;
using Com.Brivovo.Enums;
using Android.Util;
using Android.Graphics;
using Android.OS;
using Android.Bluetooth;

namespace Com.Brivovo.Mpos {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivovo.mpos']/class[@name='MposHandler']"
	[global::Android.Runtime.Register ("com/brivovo/mpos/MposHandler", DoNotGenerateAcw=true)]
	public class MposHandler : global::Com.Brivovo.Emv.EMVHandler {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo.mpos']/class[@name='MposHandler']/field[@name='MPOS_BPOS_STATE']"
		[Register ("MPOS_BPOS_STATE")]
		public static string MposBposState {
			// Reads the Java static field by name plus type descriptor; TransferLocalRef lets
			// GetString release the local reference after copying the text, so repeated reads
			// leave no local references behind.
			get {
				return Android.Runtime.JNIEnv.GetString (_members.StaticFields.GetObjectValue ("MPOS_BPOS_STATE.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Builds a Java string from the managed value, stores it in the Java static field
				// and deletes this call's local reference in finally, which also runs when
				// SetValue throws; the field keeps its own reference to the string on the Java
				// side.
				IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
				try {
					JniObjectReference __jobjectRef = new JniObjectReference (native_value);
					_members.StaticFields.SetValue ("MPOS_BPOS_STATE.Ljava/lang/String;", __jobjectRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo.mpos']/class[@name='MposHandler']/field[@name='MPOS_DUKPT_STATE']"
		[Register ("MPOS_DUKPT_STATE")]
		public static string MposDukptState {
			// Same read pattern as MposBposState; only the key differs, and it must match the Java
			// field name and its String descriptor exactly or the field cannot be found.
			get {
				return Android.Runtime.JNIEnv.GetString (_members.StaticFields.GetObjectValue ("MPOS_DUKPT_STATE.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Same write pattern as MposBposState: create the Java string, store it, then
				// always drop the local reference.
				IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
				try {
					JniObjectReference __jobjectRef = new JniObjectReference (native_value);
					_members.StaticFields.SetValue ("MPOS_DUKPT_STATE.Ljava/lang/String;", __jobjectRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo.mpos']/class[@name='MposHandler']/field[@name='MPOS_PLAIN_STATE']"
		[Register ("MPOS_PLAIN_STATE")]
		public static string MposPlainState {
			// Same read pattern again, keyed on MPOS_PLAIN_STATE.
			get {
				return Android.Runtime.JNIEnv.GetString (_members.StaticFields.GetObjectValue ("MPOS_PLAIN_STATE.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Same write pattern again; the local reference lives only for the SetValue call.
				IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
				try {
					JniObjectReference __jobjectRef = new JniObjectReference (native_value);
					_members.StaticFields.SetValue ("MPOS_PLAIN_STATE.Ljava/lang/String;", __jobjectRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo.mpos']/class[@name='MposHandler']/field[@name='MPOS_UNIONPAY_STATE']"
		[Register ("MPOS_UNIONPAY_STATE")]
		public static string MposUnionpayState {
			// Same read pattern again, keyed on MPOS_UNIONPAY_STATE.
			get {
				return Android.Runtime.JNIEnv.GetString (_members.StaticFields.GetObjectValue ("MPOS_UNIONPAY_STATE.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Same write pattern again; nothing here checks or restricts the value being
				// written.
				IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
				try {
					JniObjectReference __jobjectRef = new JniObjectReference (native_value);
					_members.StaticFields.SetValue ("MPOS_UNIONPAY_STATE.Ljava/lang/String;", __jobjectRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Returns the JNI class handle held by _members; the new modifier hides the base class
		/// member of the same name, so code resolving class_ref through MposHandler gets this class
		/// rather than EMVHandler.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base binding code this class's member table, so lookups made through the base
		/// type still target MposHandler's Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class this binding stands for, taken from the same table so it cannot drift
		/// from the class used for member lookups.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type paired with that Java class, for the base binding code to compare
		/// against an object's runtime type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer says whether
		/// this wrapper takes over the given reference.
		/// </summary>
		protected MposHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One table per class, built once when the type is initialized; it caches the Java class
		/// reference and each method and field ID looked up by key, and every member below goes
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members =             new XAPeerMembers ("com/brivovo/mpos/MposHandler", typeof (MposHandler));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivovo.mpos']/class[@name='MposHandler']/constructor[@name='MposHandler' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe MposHandler (global::Android.Content.Context p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this wrapper, so the Java
			// constructor must not run a second time.
			if (Handle != IntPtr.Zero)
				return;

			// One slot for the single Context argument; a null context is passed as a zero handle,
			// which JNI treats as Java null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Start, attach the handle, then finish must happen in this order, because the finish
			// step runs the Java constructor against the object already bound to this instance;
			// GetType() passes the runtime type, so a managed subclass is created as its own Java
			// type.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
		}


		/// <summary>
		/// Cached Java-to-managed delegate for getCardHolder; null until its handler is first
		/// requested, then reused for every later request.
		/// </summary>
		static Delegate cb_getCardHolder;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on CardHolder and looked up by that name, so renaming it
		/// breaks dispatch from Java to a managed override.
		/// </summary>
		static Delegate GetGetCardHolderHandler ()
		{
			if (cb_getCardHolder == null)
				cb_getCardHolder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCardHolder);
			return cb_getCardHolder;
		}

		/// <summary>
		/// Entry point for Java: DoNotTransfer because the Java caller still owns native__this; the
		/// managed result becomes a new Java string whose local reference is the return value
		/// handed back to Java.
		/// </summary>
		static IntPtr n_GetCardHolder (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Brivovo.Mpos.MposHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CardHolder);
		}
#pragma warning restore 0169

		public virtual unsafe string CardHolder {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.mpos']/class[@name='MposHandler']/method[@name='getCardHolder' and count(parameter)=0]"
			[Register ("getCardHolder", "()Ljava/lang/String;", "GetGetCardHolderHandler")]
			get {
				// Lookup key is method name, a dot, then the JNI descriptor; ()Ljava/lang/String;
				// means no arguments and a String result.
				const string __id = "getCardHolder.()Ljava/lang/String;";
				// Virtual invocation, so an override of getCardHolder in a Java subclass is the
				// code that runs; the null argument pointer matches the empty parameter list.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef releases the returned reference after copying, so a caller
				// polling this getter does not accumulate references.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isPowerOn;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy delegate creation as the other handlers; the cast picks the native shape
		/// (JNIEnv, this) returning a boolean.
		/// </summary>
		static Delegate GetIsPowerOnHandler ()
		{
			if (cb_isPowerOn == null)
				cb_isPowerOn = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsPowerOn);
			return cb_isPowerOn;
		}

		/// <summary>
		/// A boolean crosses JNI as a plain value, so unlike the string members there is no
		/// reference to create or release.
		/// </summary>
		static bool n_IsPowerOn (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Brivovo.Mpos.MposHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsPowerOn;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsPowerOn {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.mpos']/class[@name='MposHandler']/method[@name='isPowerOn' and count(parameter)=0]"
			[Register ("isPowerOn", "()Z", "GetIsPowerOnHandler")]
			get {
				const string __id = "isPowerOn.()Z";
				// Descriptor ()Z: no arguments, boolean result, returned unchanged and never
				// cached on the managed side.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getLast;
#pragma warning disable 0169
		static Delegate GetGetLastHandler ()
		{
			if (cb_getLast == null)
				cb_getLast = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLast);
			return cb_getLast;
		}

		static IntPtr n_GetLast (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the managed Last value to Java as a new string reference that Java receives
			// as the method result.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Brivovo.Mpos.MposHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Last);
		}
#pragma warning restore 0169

		static Delegate cb_setLast_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetLast_Ljava_lang_String_Handler ()
		{
			if (cb_setLast_Ljava_lang_String_ == null)
				cb_setLast_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLast_Ljava_lang_String_);
			return cb_setLast_Ljava_lang_String_;
		}

		/// <summary>
		/// Java passes the new value as a reference it still owns, hence DoNotTransfer; the managed
		/// copy is then assigned through the virtual Last setter.
		/// </summary>
		static void n_SetLast_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivovo.Mpos.MposHandler __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Mpos.MposHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Last = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter map to separate Java methods, getLast and setLast, each with its own
		/// handler, so a subclass may override either one.
		/// </summary>
		public virtual unsafe string Last {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.mpos']/class[@name='MposHandler']/method[@name='getLast' and count(parameter)=0]"
			[Register ("getLast", "()Ljava/lang/String;", "GetGetLastHandler")]
			get {
				const string __id = "getLast.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.mpos']/class[@name='MposHandler']/method[@name='setLast' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setLast", "(Ljava/lang/String;)V", "GetSetLast_Ljava_lang_String_Handler")]
			set {
				// Descriptor (Ljava/lang/String;)V: one String argument, void result.
				const string __id = "setLast.(Ljava/lang/String;)V";
				// The local reference made here belongs to this call and is deleted in finally
				// even if the Java method throws; the Java side holds its own reference if it
				// keeps the value.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getLastResponse;
#pragma warning disable 0169
		static Delegate GetGetLastResponseHandler ()
		{
			if (cb_getLastResponse == null)
				cb_getLastResponse = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLastResponse);
			return cb_getLastResponse;
		}

		static IntPtr n_GetLastResponse (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Brivovo.Mpos.MposHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).LastResponse);
		}
#pragma warning restore 0169

		static Delegate cb_setLastResponse_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetLastResponse_Ljava_lang_String_Handler ()
		{
			if (cb_setLastResponse_Ljava_lang_String_ == null)
				cb_setLastResponse_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLastResponse_Ljava_lang_String_);
			return cb_setLastResponse_Ljava_lang_String_;
		}

		static void n_SetLastResponse_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Same shape as n_SetLast_Ljava_lang_String_, forwarding the copied string to the
			// virtual LastResponse setter.
			global::Com.Brivovo.Mpos.MposHandler __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Mpos.MposHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LastResponse = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Mirrors Last: a get/set pair over getLastResponse and setLastResponse, with identical
		/// reference handling.
		/// </summary>
		public virtual unsafe string LastResponse {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.mpos']/class[@name='MposHandler']/method[@name='getLastResponse' and count(parameter)=0]"
			[Register ("getLastResponse", "()Ljava/lang/String;", "GetGetLastResponseHandler")]
			get {
				const string __id = "getLastResponse.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.mpos']/class[@name='MposHandler']/method[@name='setLastResponse' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setLastResponse", "(Ljava/lang/String;)V", "GetSetLastResponse_Ljava_lang_String_Handler")]
			set {
				const string __id = "setLastResponse.(Ljava/lang/String;)V";
				// Argument reference released in finally once setLastResponse returns or throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getMagExpDate;
#pragma warning disable 0169
		static Delegate GetGetMagExpDateHandler ()
		{
			if (cb_getMagExpDate == null)
				cb_getMagExpDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMagExpDate);
			return cb_getMagExpDate;
		}

		static IntPtr n_GetMagExpDate (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Brivovo.Mpos.MposHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MagExpDate);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only: only a Java getter is bound, so there is no setter or setter handler and C#
		/// cannot assign it.
		/// </summary>
		public virtual unsafe string MagExpDate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.mpos']/class[@name='MposHandler']/method[@name='getMagExpDate' and count(parameter)=0]"
			[Register ("getMagExpDate", "()Ljava/lang/String;", "GetGetMagExpDateHandler")]
			get {
				const string __id = "getMagExpDate.()Ljava/lang/String;";
				// Each read crosses into Java afresh; nothing is cached here, so successive reads
				// reflect whatever the Java object holds at that moment.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getMagPan;
#pragma warning disable 0169
		static Delegate GetGetMagPanHandler ()
		{
			if (cb_getMagPan == null)
				cb_getMagPan = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMagPan);
			return cb_getMagPan;
		}

		static IntPtr n_GetMagPan (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Brivovo.Mpos.MposHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MagPan);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same read-only getter pattern, keyed on getMagPan.()Ljava/lang/String;, which must match
		/// the Java method exactly.
		/// </summary>
		public virtual unsafe string MagPan {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.mpos']/class[@name='MposHandler']/method[@name='getMagPan' and count(parameter)=0]"
			[Register ("getMagPan", "()Ljava/lang/String;", "GetGetMagPanHandler")]
			get {
				const string __id = "getMagPan.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getTrack1Data;
#pragma warning disable 0169
		static Delegate GetGetTrack1DataHandler ()
		{
			if (cb_getTrack1Data == null)
				cb_getTrack1Data = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTrack1Data);
			return cb_getTrack1Data;
		}

		static IntPtr n_GetTrack1Data (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Brivovo.Mpos.MposHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Track1Data);
		}
#pragma warning restore 0169

		/// <summary>
		/// Track1Data, Track2Data and Track3Data are three independent getters with identical
		/// marshalling; none depends on another having been read first.
		/// </summary>
		public virtual unsafe string Track1Data {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.mpos']/class[@name='MposHandler']/method[@name='getTrack1Data' and count(parameter)=0]"
			[Register ("getTrack1Data", "()Ljava/lang/String;", "GetGetTrack1DataHandler")]
			get {
				const string __id = "getTrack1Data.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getTrack2Data;
#pragma warning disable 0169
		static Delegate GetGetTrack2DataHandler ()
		{
			if (cb_getTrack2Data == null)
				cb_getTrack2Data = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTrack2Data);
			return cb_getTrack2Data;
		}

		static IntPtr n_GetTrack2Data (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Brivovo.Mpos.MposHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Track2Data);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same getter pattern, keyed on getTrack2Data.
		/// </summary>
		public virtual unsafe string Track2Data {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.mpos']/class[@name='MposHandler']/method[@name='getTrack2Data' and count(parameter)=0]"
			[Register ("getTrack2Data", "()Ljava/lang/String;", "GetGetTrack2DataHandler")]
			get {
				const string __id = "getTrack2Data.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getTrack3Data;
#pragma warning disable 0169
		static Delegate GetGetTrack3DataHandler ()
		{
			if (cb_getTrack3Data == null)
				cb_getTrack3Data = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTrack3Data);
			return cb_getTrack3Data;
		}

		static IntPtr n_GetTrack3Data (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Brivovo.Mpos.MposHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Track3Data);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same getter pattern, keyed on getTrack3Data.
		/// </summary>
		public virtual unsafe string Track3Data {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.mpos']/class[@name='MposHandler']/method[@name='getTrack3Data' and count(parameter)=0]"
			[Register ("getTrack3Data", "()Ljava/lang/String;", "GetGetTrack3DataHandler")]
			get {
				const string __id = "getTrack3Data.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getTrackRandom;
#pragma warning disable 0169
		static Delegate GetGetTrackRandomHandler ()
		{
			if (cb_getTrackRandom == null)
				cb_getTrackRandom = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTrackRandom);
			return cb_getTrackRandom;
		}

		static IntPtr n_GetTrackRandom (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Brivovo.Mpos.MposHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TrackRandom);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same read-only getter pattern, keyed on getTrackRandom.
		/// </summary>
		public virtual unsafe string TrackRandom {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.mpos']/class[@name='MposHandler']/method[@name='getTrackRandom' and count(parameter)=0]"
			[Register ("getTrackRandom", "()Ljava/lang/String;", "GetGetTrackRandomHandler")]
			get {
				const string __id = "getTrackRandom.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getTrackServiceCode;
#pragma warning disable 0169
		static Delegate GetGetTrackServiceCodeHandler ()
		{
			if (cb_getTrackServiceCode == null)
				cb_getTrackServiceCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTrackServiceCode);
			return cb_getTrackServiceCode;
		}

		static IntPtr n_GetTrackServiceCode (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Brivovo.Mpos.MposHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TrackServiceCode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same read-only getter pattern, keyed on getTrackServiceCode.
		/// </summary>
		public virtual unsafe string TrackServiceCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.mpos']/class[@name='MposHandler']/method[@name='getTrackServiceCode' and count(parameter)=0]"
			[Register ("getTrackServiceCode", "()Ljava/lang/String;", "GetGetTrackServiceCodeHandler")]
			get {
				const string __id = "getTrackServiceCode.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_connect;
#pragma warning disable 0169
		static Delegate GetConnectHandler ()
		{
			if (cb_connect == null)
				cb_connect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Connect);
			return cb_connect;
		}

		/// <summary>
		/// Java-side entry for connect: the managed override's boolean result goes back directly as
		/// the JNI return value.
		/// </summary>
		static bool n_Connect (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Brivovo.Mpos.MposHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Connect ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.mpos']/class[@name='MposHandler']/method[@name='connect' and count(parameter)=0]"
		[Register ("connect", "()Z", "GetConnectHandler")]
		public virtual unsafe bool Connect ()
		{
			// Descriptor ()Z: no arguments, boolean result; the value comes straight from the Java
			// method and is not stored here.
			const string __id = "connect.()Z";

			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		static Delegate cb_mPosmodifyConfig_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetMPosmodifyConfig_Ljava_lang_String_Handler ()
		{
			if (cb_mPosmodifyConfig_Ljava_lang_String_ == null)
				cb_mPosmodifyConfig_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_MPosmodifyConfig_Ljava_lang_String_);
			return cb_mPosmodifyConfig_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts in both directions: the incoming Java string becomes a managed string, and the
		/// managed result becomes a new Java string returned to the caller.
		/// </summary>
		static IntPtr n_MPosmodifyConfig_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivovo.Mpos.MposHandler __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Mpos.MposHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string __ret = __this.MPosmodifyConfig (p0);
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.mpos']/class[@name='MposHandler']/method[@name='mPosmodifyConfig' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("mPosmodifyConfig", "(Ljava/lang/String;)Ljava/lang/String;", "GetMPosmodifyConfig_Ljava_lang_String_Handler")]
		public virtual unsafe string MPosmodifyConfig (string p0)
		{
			// Descriptor (Ljava/lang/String;)Ljava/lang/String;: one String in, one String out.
			const string __id = "mPosmodifyConfig.(Ljava/lang/String;)Ljava/lang/String;";
			// The GetString call in the return statement runs before the finally block deletes
			// native_p0, so the argument stays valid for the whole Java call and the result copy.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_onDestroy;
#pragma warning disable 0169
		static Delegate GetOnDestroyHandler ()
		{
			if (cb_onDestroy == null)
				cb_onDestroy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnDestroy);
			return cb_onDestroy;
		}

		static void n_OnDestroy (IntPtr jnienv, IntPtr native__this)
		{
			// Forwards Java's onDestroy call to the managed peer's virtual OnDestroy, with no
			// arguments to convert.
			global::Java.Lang.Object.GetObject<global::Com.Brivovo.Mpos.MposHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnDestroy ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.mpos']/class[@name='MposHandler']/method[@name='onDestroy' and count(parameter)=0]"
		[Register ("onDestroy", "()V", "GetOnDestroyHandler")]
		public virtual unsafe void OnDestroy ()
		{
			// Descriptor ()V: nothing is passed or returned, so the call is just the virtual
			// dispatch to Java's onDestroy.
			const string __id = "onDestroy.()V";

			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_onParseData_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnParseData_Ljava_lang_String_Handler ()
		{
			if (cb_onParseData_Ljava_lang_String_ == null)
				cb_onParseData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnParseData_Ljava_lang_String_);
			return cb_onParseData_Ljava_lang_String_;
		}

		/// <summary>
		/// Java owns native_p0, so the managed copy is taken without releasing it before calling
		/// the virtual OnParseData.
		/// </summary>
		static void n_OnParseData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivovo.Mpos.MposHandler __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Mpos.MposHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnParseData (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.mpos']/class[@name='MposHandler']/method[@name='onParseData' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onParseData", "(Ljava/lang/String;)V", "GetOnParseData_Ljava_lang_String_Handler")]
		public virtual unsafe void OnParseData (string p0)
		{
			// One String argument, void result; OnParseData hands no value back to C#.
			const string __id = "onParseData.(Ljava/lang/String;)V";
			// The Java copy of p0 lives only for this call and is deleted in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_setConnected_Z;
#pragma warning disable 0169
		static Delegate GetSetConnected_ZHandler ()
		{
			if (cb_setConnected_Z == null)
				cb_setConnected_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetConnected_Z);
			return cb_setConnected_Z;
		}

		/// <summary>
		/// The boolean arrives as a plain value, so only the object handle needs resolving to its
		/// managed peer.
		/// </summary>
		static void n_SetConnected_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Brivovo.Mpos.MposHandler __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Mpos.MposHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetConnected (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.mpos']/class[@name='MposHandler']/method[@name='setConnected' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setConnected", "(Z)V", "GetSetConnected_ZHandler")]
		public virtual unsafe void SetConnected (bool p0)
		{
			const string __id = "setConnected.(Z)V";

			// A bool fills its JNI slot by value, so there is no local reference and no
			// try/finally here, unlike the string-taking methods.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setParameters_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetSetParameters_Ljava_lang_String_IHandler ()
		{
			if (cb_setParameters_Ljava_lang_String_I == null)
				cb_setParameters_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_SetParameters_Ljava_lang_String_I);
			return cb_setParameters_Ljava_lang_String_I;
		}

		/// <summary>
		/// Java supplies the int as a plain value and the string as a reference it still owns,
		/// hence DoNotTransfer on the string only.
		/// </summary>
		static void n_SetParameters_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Brivovo.Mpos.MposHandler __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Mpos.MposHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetParameters (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.mpos']/class[@name='MposHandler']/method[@name='setParameters' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("setParameters", "(Ljava/lang/String;I)V", "GetSetParameters_Ljava_lang_String_IHandler")]
		public virtual unsafe void SetParameters (string p0, int p1)
		{
			const string __id = "setParameters.(Ljava/lang/String;I)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Two slots in descriptor order: index 0 holds the String reference and index 1
				// the int, matching (Ljava/lang/String;I)V; swapping them would pass values of the
				// wrong JNI types.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the string needs releasing; the int slot holds no reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_write_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWrite_Ljava_lang_String_Handler ()
		{
			if (cb_write_Ljava_lang_String_ == null)
				cb_write_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Write_Ljava_lang_String_);
			return cb_write_Ljava_lang_String_;
		}

		static void n_Write_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves the managed peer first, then copies the string, then calls the virtual
			// Write, so a managed override receives the argument as a managed string.
			global::Com.Brivovo.Mpos.MposHandler __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Mpos.MposHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Write (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.mpos']/class[@name='MposHandler']/method[@name='write' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("write", "(Ljava/lang/String;)V", "GetWrite_Ljava_lang_String_Handler")]
		public virtual unsafe void Write (string p0)
		{
			// Descriptor (Ljava/lang/String;)V: one String argument, void result; Write returns
			// nothing, so any outcome of the Java call is seen only through exceptions or other
			// members.
			const string __id = "write.(Ljava/lang/String;)V";
			// Local reference for the argument, released in finally after write returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
