/*
 * Exposes the methods of a Java object as virtual C# methods, so managed code can call into Java
 * and Java can call managed overrides. Outbound calls turn each string argument into a JNI local
 * reference, pack the arguments into a stack buffer, call the Java method by its name and
 * signature through _members, then free the references. Inbound calls arrive through a static n_
 * callback. The Register attribute names a handler method, which builds that callback's delegate
 * on first request and caches it in a static cb_ field. The callback finds the managed peer,
 * converts the arguments, calls the virtual method and converts the result back for Java.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivovo {
	public partial class Settings : global::Java.Lang.Object {


		// This method is virtual but not override in order to allow app to extend Java class
		// m1WriteSecPass(java.lang.String, java.lang.String, java.lang.String): Boolean
		[global::Android.Runtime.Register ("m1WriteSecPass", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z", "GetM1WriteSecPass_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool M1WriteSecPass (string p0, string p1, string p2)
		{
			// Each argument becomes a JNI local reference before the try block starts. The finally
			// block then releases all three, so every reference created here is also deleted, even
			// when the Java call throws.
			var native_p0 = JNIEnv.NewString (p0);
			var native_p1 = JNIEnv.NewString (p1);
			var native_p2 = JNIEnv.NewString (p2);
			try {
				// The argument buffer lives on the stack for this call only. Its three slots must
				// follow the parameter order of the JNI signature (String, String, String).
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				// The lookup key is the Java method name and its JNI signature joined by a dot,
				// and the trailing Z marks a boolean result. Because the invocation is virtual, an
				// override in a Java subclass runs instead of the base method.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("m1WriteSecPass.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z", this, __args);
			} finally {
				// Without these deletions, every call would leave three string references alive
				// until the surrounding native frame ends.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate Java uses to reach n_M1WriteSecPass with five strings; the
		/// Register attribute on the five-parameter M1WriteSecPass names this method. The delegate
		/// is built on the first request, stored in a static field and reused afterwards.
		/// </summary>
		static Delegate GetM1WriteSecPass_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// The null check defers building the delegate until the runtime first asks for this
			// handler.
			if (cb_m1WriteSecPass_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_m1WriteSecPass_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_Z) n_M1WriteSecPass_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			// Returns the cached delegate, so repeated lookups hand Java the same instance.
			return cb_m1WriteSecPass_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this entry point when the five-string m1WriteSecPass runs on an object backed
		/// by managed code. The JNI environment and the receiver come first, followed by one handle
		/// per Java parameter in signature order.
		/// </summary>
		static bool n_M1WriteSecPass_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			// DoNotTransfer leaves the handle owned by the calling Java frame. GetObject finds or
			// creates the managed peer for that handle and does not delete the reference.
			Settings __this = global::Java.Lang.Object.GetObject<Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Each Java string handle is copied into a managed string. The handles still belong to
			// Java, so none of them is deleted in this method.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			var p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer)!;
			var p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer)!;
			var p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer)!;
			// The call goes through the virtual method, so when a managed subclass overrides it,
			// that override is what Java ends up running.
			bool __ret = __this.M1WriteSecPass (p0, p1, p2, p3, p4);
			return __ret;
		}
#pragma warning restore 0169

		// This method is virtual but not override in order to allow app to extend Java class
		// m1WriteSecPass(java.lang.String, java.lang.String, java.lang.String, java.lang.String, java.lang.String): Boolean
		[global::Android.Runtime.Register ("m1WriteSecPass", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z", "GetM1WriteSecPass_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool M1WriteSecPass (string p0, string p1, string p2, string p3, string p4)
		{
			// All five local references are created before the try block and released together in
			// the finally block.
			var native_p0 = JNIEnv.NewString (p0);
			var native_p1 = JNIEnv.NewString (p1);
			var native_p2 = JNIEnv.NewString (p2);
			var native_p3 = JNIEnv.NewString (p3);
			var native_p4 = JNIEnv.NewString (p4);
			try {
				// Slots 0 to 4 carry p0 to p4 in that order. If the order differed from the
				// signature string, Java would receive the strings in the wrong positions.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (native_p4);
				// The signature lists five String parameters and a boolean result, which matches
				// the five filled slots.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("m1WriteSecPass.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z", this, __args);
			} finally {
				// Releases the five argument references whether the call returned or threw.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for the parameterless boolean callback named in MPosEnterPrint's
		/// Register attribute the first time it is asked for, caches it, and reuses it afterwards.
		/// </summary>
		static Delegate GetMPosEnterPrintHandler ()
		{
			if (cb_mPosEnterPrint == null)
				cb_mPosEnterPrint = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_MPosEnterPrint);
			return cb_mPosEnterPrint;
		}

		/// <summary>
		/// Only the receiver needs converting here. The bool result goes back to Java as a JNI
		/// boolean, so no reference handling is involved.
		/// </summary>
		static bool n_MPosEnterPrint (IntPtr jnienv, IntPtr native__this)
		{
			Settings __this = global::Java.Lang.Object.GetObject<Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.MPosEnterPrint ();
			return __ret;
		}
#pragma warning restore 0169

		// This method is virtual but not override in order to allow app to extend Java class
		// mPosEnterPrint(): Boolean
		[global::Android.Runtime.Register ("mPosEnterPrint", "()Z", "GetMPosEnterPrintHandler")]
		public virtual unsafe bool MPosEnterPrint ()
		{
			// The method takes no arguments, so null is passed instead of an argument buffer and
			// there is nothing to clean up.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("mPosEnterPrint.()Z", this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the callback that returns a Java string and takes no arguments.
		/// </summary>
		static Delegate GetMPosGetIcField55Handler ()
		{
			if (cb_mPosGetIcField55 == null)
				cb_mPosGetIcField55 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_MPosGetIcField55);
			return cb_mPosGetIcField55;
		}

		/// <summary>
		/// Java calls this when mPosGetIcField55 runs on a managed-backed object. It returns a
		/// string handle to Java.
		/// </summary>
		static IntPtr n_MPosGetIcField55 (IntPtr jnienv, IntPtr native__this)
		{
			Settings __this = global::Java.Lang.Object.GetObject<Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string __ret = __this.MPosGetIcField55 ();
			// NewString makes a new local reference from the managed result. Ownership passes to
			// the Java caller, which is why this method does not delete it.
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		// This method is virtual but not override in order to allow app to extend Java class
		// mPosGetIcField55(): String
		[global::Android.Runtime.Register ("mPosGetIcField55", "()Ljava/lang/String;", "GetMPosGetIcField55Handler")]
		public virtual unsafe string MPosGetIcField55 ()
		{
			// InvokeVirtualObjectMethod returns a local reference. TransferLocalRef makes
			// GetString release that reference after copying the text, so nothing leaks. The
			// trailing ! only affects nullable analysis: a null Java result still comes back as
			// null.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("mPosGetIcField55.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the callback that takes one string and returns a string.
		/// </summary>
		static Delegate GetMPosGetIcTag_Ljava_lang_String_Handler ()
		{
			if (cb_mPosGetIcTag_Ljava_lang_String_ == null)
				cb_mPosGetIcTag_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_MPosGetIcTag_Ljava_lang_String_);
			return cb_mPosGetIcTag_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming string handle without taking ownership, then hands back a fresh
		/// string reference that the Java caller owns.
		/// </summary>
		static IntPtr n_MPosGetIcTag_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Settings __this = global::Java.Lang.Object.GetObject<Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches virtually, so a managed override decides what text goes back to Java.
			string __ret = __this.MPosGetIcTag (p0);
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		// This method is virtual but not override in order to allow app to extend Java class
		// mPosGetIcTag(java.lang.String): String
		[global::Android.Runtime.Register ("mPosGetIcTag", "(Ljava/lang/String;)Ljava/lang/String;", "GetMPosGetIcTag_Ljava_lang_String_Handler")]
		public virtual unsafe string MPosGetIcTag (string p0)
		{
			// The argument reference is created outside the try block, so the finally block only
			// runs once the reference exists.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// __rm holds the returned local reference only until GetString takes ownership of
				// it on the next line.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("mPosGetIcTag.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				// TransferLocalRef frees the result reference once its text has been copied into
				// the managed string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the argument reference is freed here, because GetString has already
				// released the result reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the parameterless callback that returns a string.
		/// </summary>
		static Delegate GetMPosGetIcTrack2DataHandler ()
		{
			if (cb_mPosGetIcTrack2Data == null)
				cb_mPosGetIcTrack2Data = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_MPosGetIcTrack2Data);
			return cb_mPosGetIcTrack2Data;
		}

		/// <summary>
		/// Same pattern as the other string-returning callbacks: resolve the peer, call the virtual
		/// method, and wrap the result in a new reference for Java.
		/// </summary>
		static IntPtr n_MPosGetIcTrack2Data (IntPtr jnienv, IntPtr native__this)
		{
			Settings __this = global::Java.Lang.Object.GetObject<Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string __ret = __this.MPosGetIcTrack2Data ();
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		// This method is virtual but not override in order to allow app to extend Java class
		// mPosGetIcTrack2Data(): String
		[global::Android.Runtime.Register ("mPosGetIcTrack2Data", "()Ljava/lang/String;", "GetMPosGetIcTrack2DataHandler")]
		public virtual unsafe string MPosGetIcTrack2Data ()
		{
			// A single call expression both invokes Java and converts the result. TransferLocalRef
			// ensures the returned reference is freed.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("mPosGetIcTrack2Data.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the parameterless string callback registered on
		/// MPosGetSerialNumber.
		/// </summary>
		static Delegate GetMPosGetSerialNumberHandler ()
		{
			if (cb_mPosGetSerialNumber == null)
				cb_mPosGetSerialNumber = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_MPosGetSerialNumber);
			return cb_mPosGetSerialNumber;
		}

		/// <summary>
		/// The receiver handle stays owned by Java, and the returned string reference becomes
		/// Java's to manage.
		/// </summary>
		static IntPtr n_MPosGetSerialNumber (IntPtr jnienv, IntPtr native__this)
		{
			Settings __this = global::Java.Lang.Object.GetObject<Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string __ret = __this.MPosGetSerialNumber ();
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		// This method is virtual but not override in order to allow app to extend Java class
		// mPosGetSerialNumber(): String
		[global::Android.Runtime.Register ("mPosGetSerialNumber", "()Ljava/lang/String;", "GetMPosGetSerialNumberHandler")]
		public virtual unsafe string MPosGetSerialNumber ()
		{
			// Converts the Java result and releases its local reference in one step, in the same
			// way as the other getters.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("mPosGetSerialNumber.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the callback that takes four strings and returns a boolean.
		/// </summary>
		static Delegate GetMPosLoadWorkKey_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_mPosLoadWorkKey_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_mPosLoadWorkKey_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_Z) n_MPosLoadWorkKey_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_mPosLoadWorkKey_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Unpacks four string handles in signature order before calling the managed method.
		/// </summary>
		static bool n_MPosLoadWorkKey_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			Settings __this = global::Java.Lang.Object.GetObject<Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			var p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer)!;
			var p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer)!;
			// The managed result goes straight back as a JNI boolean.
			bool __ret = __this.MPosLoadWorkKey (p0, p1, p2, p3);
			return __ret;
		}
#pragma warning restore 0169

		// This method is virtual but not override in order to allow app to extend Java class
		// mPosLoadWorkKey(java.lang.String, java.lang.String, java.lang.String, java.lang.String): Boolean
		[global::Android.Runtime.Register ("mPosLoadWorkKey", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z", "GetMPosLoadWorkKey_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool MPosLoadWorkKey (string p0, string p1, string p2, string p3)
		{
			// Four local references are created here, and the finally block deletes exactly these
			// four.
			var native_p0 = JNIEnv.NewString (p0);
			var native_p1 = JNIEnv.NewString (p1);
			var native_p2 = JNIEnv.NewString (p2);
			var native_p3 = JNIEnv.NewString (p3);
			try {
				// The buffer has four slots, one for each String in the signature, filled in
				// parameter order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				// The key's signature names four String parameters and a boolean result.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("mPosLoadWorkKey.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z", this, __args);
			} finally {
				// Frees every argument reference even if the Java method throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the callback that takes no arguments and returns void.
		/// </summary>
		static Delegate GetMPosPowerOffHandler ()
		{
			if (cb_mPosPowerOff == null)
				cb_mPosPowerOff = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_MPosPowerOff);
			return cb_mPosPowerOff;
		}

		/// <summary>
		/// This callback returns nothing, so once the managed method finishes there is nothing to
		/// convert back for Java.
		/// </summary>
		static void n_MPosPowerOff (IntPtr jnienv, IntPtr native__this)
		{
			Settings __this = global::Java.Lang.Object.GetObject<Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.MPosPowerOff ();
		}
#pragma warning restore 0169

		// This method is virtual but not override in order to allow app to extend Java class
		// mPosPowerOff(): Unit
		[global::Android.Runtime.Register ("mPosPowerOff", "()V", "GetMPosPowerOffHandler")]
		public virtual unsafe void MPosPowerOff ()
		{
			// The void invocation passes null for the arguments, so the call needs no buffer and
			// no cleanup.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("mPosPowerOff.()V", this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the second parameterless void callback, registered on
		/// MPosPowerOn.
		/// </summary>
		static Delegate GetMPosPowerOnHandler ()
		{
			if (cb_mPosPowerOn == null)
				cb_mPosPowerOn = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_MPosPowerOn);
			return cb_mPosPowerOn;
		}

		/// <summary>
		/// Resolves the managed peer without owning its handle, then runs the virtual method.
		/// </summary>
		static void n_MPosPowerOn (IntPtr jnienv, IntPtr native__this)
		{
			Settings __this = global::Java.Lang.Object.GetObject<Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.MPosPowerOn ();
		}
#pragma warning restore 0169

		// This method is virtual but not override in order to allow app to extend Java class
		// mPosPowerOn(): Unit
		[global::Android.Runtime.Register ("mPosPowerOn", "()V", "GetMPosPowerOnHandler")]
		public virtual unsafe void MPosPowerOn ()
		{
			// Calls the Java method virtually and discards nothing, since the return type is void.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("mPosPowerOn.()V", this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the callback that takes one string and returns void.
		/// </summary>
		static Delegate GetMPosPrintAlign_Ljava_lang_String_Handler ()
		{
			if (cb_mPosPrintAlign_Ljava_lang_String_ == null)
				cb_mPosPrintAlign_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_MPosPrintAlign_Ljava_lang_String_);
			return cb_mPosPrintAlign_Ljava_lang_String_;
		}

		/// <summary>
		/// The string is copied into managed memory, and its handle is left to the Java caller.
		/// </summary>
		static void n_MPosPrintAlign_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Settings __this = global::Java.Lang.Object.GetObject<Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.MPosPrintAlign (p0);
		}
#pragma warning restore 0169

		// This method is virtual but not override in order to allow app to extend Java class
		// mPosPrintAlign(java.lang.String): Unit
		[global::Android.Runtime.Register ("mPosPrintAlign", "(Ljava/lang/String;)V", "GetMPosPrintAlign_Ljava_lang_String_Handler")]
		public virtual unsafe void MPosPrintAlign (string p0)
		{
			// Creates the only local reference this method uses, which the finally block releases.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// A void call with a single-slot buffer holding the string reference.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("mPosPrintAlign.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the one-string void callback registered on MPosPrintFontSwitch.
		/// </summary>
		static Delegate GetMPosPrintFontSwitch_Ljava_lang_String_Handler ()
		{
			if (cb_mPosPrintFontSwitch_Ljava_lang_String_ == null)
				cb_mPosPrintFontSwitch_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_MPosPrintFontSwitch_Ljava_lang_String_);
			return cb_mPosPrintFontSwitch_Ljava_lang_String_;
		}

		/// <summary>
		/// The incoming string handle is read but not deleted, because Java still owns it.
		/// </summary>
		static void n_MPosPrintFontSwitch_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Settings __this = global::Java.Lang.Object.GetObject<Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.MPosPrintFontSwitch (p0);
		}
#pragma warning restore 0169

		// This method is virtual but not override in order to allow app to extend Java class
		// mPosPrintFontSwitch(java.lang.String): Unit
		[global::Android.Runtime.Register ("mPosPrintFontSwitch", "(Ljava/lang/String;)V", "GetMPosPrintFontSwitch_Ljava_lang_String_Handler")]
		public virtual unsafe void MPosPrintFontSwitch (string p0)
		{
			// Same one-argument pattern: create the reference, call Java, and release the
			// reference in finally.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("mPosPrintFontSwitch.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the parameterless void callback registered on MPosPrintLn.
		/// </summary>
		static Delegate GetMPosPrintLnHandler ()
		{
			if (cb_mPosPrintLn == null)
				cb_mPosPrintLn = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_MPosPrintLn);
			return cb_mPosPrintLn;
		}

		/// <summary>
		/// Only the receiver is converted, because this callback has no parameters and no result.
		/// </summary>
		static void n_MPosPrintLn (IntPtr jnienv, IntPtr native__this)
		{
			Settings __this = global::Java.Lang.Object.GetObject<Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.MPosPrintLn ();
		}
#pragma warning restore 0169

		// This method is virtual but not override in order to allow app to extend Java class
		// mPosPrintLn(): Unit
		[global::Android.Runtime.Register ("mPosPrintLn", "()V", "GetMPosPrintLnHandler")]
		public virtual unsafe void MPosPrintLn ()
		{
			// Passes null arguments to the void Java method.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("mPosPrintLn.()V", this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the one-string void callback registered on MPosPrintTextSize.
		/// </summary>
		static Delegate GetMPosPrintTextSize_Ljava_lang_String_Handler ()
		{
			if (cb_mPosPrintTextSize_Ljava_lang_String_ == null)
				cb_mPosPrintTextSize_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_MPosPrintTextSize_Ljava_lang_String_);
			return cb_mPosPrintTextSize_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the string argument and forwards it to the virtual method.
		/// </summary>
		static void n_MPosPrintTextSize_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Settings __this = global::Java.Lang.Object.GetObject<Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.MPosPrintTextSize (p0);
		}
#pragma warning restore 0169

		// This method is virtual but not override in order to allow app to extend Java class
		// mPosPrintTextSize(java.lang.String): Unit
		[global::Android.Runtime.Register ("mPosPrintTextSize", "(Ljava/lang/String;)V", "GetMPosPrintTextSize_Ljava_lang_String_Handler")]
		public virtual unsafe void MPosPrintTextSize (string p0)
		{
			// The reference is freed in finally, so it is released even if Java throws.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("mPosPrintTextSize.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the callback that receives one Bitmap and returns void.
		/// </summary>
		static Delegate GetMPosPrnImg_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_mPosPrnImg_Landroid_graphics_Bitmap_ == null)
				cb_mPosPrnImg_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_MPosPrnImg_Landroid_graphics_Bitmap_);
			return cb_mPosPrnImg_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Java calls this when mPosPrnImg runs on a managed-backed object. It carries one object
		/// handle instead of a string.
		/// </summary>
		static void n_MPosPrnImg_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Settings __this = global::Java.Lang.Object.GetObject<Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Bitmap handle is resolved to its managed wrapper with GetObject, again without
			// taking ownership of the reference.
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.MPosPrnImg (p0);
		}
#pragma warning restore 0169

		// This method is virtual but not override in order to allow app to extend Java class
		// mPosPrnImg(android.graphics.Bitmap): Unit
		[global::Android.Runtime.Register ("mPosPrnImg", "(Landroid/graphics/Bitmap;)V", "GetMPosPrnImg_Landroid_graphics_Bitmap_Handler")]
		public virtual unsafe void MPosPrnImg (global::Android.Graphics.Bitmap p0)
		{
			// This method creates no new local reference, so unlike the string methods it has no
			// try/finally block.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The argument is the bitmap's existing handle, or IntPtr.Zero when p0 is null, which
			// Java receives as a null reference.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("mPosPrnImg.(Landroid/graphics/Bitmap;)V", this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the one-string void callback registered on MPosPrnStr.
		/// </summary>
		static Delegate GetMPosPrnStr_Ljava_lang_String_Handler ()
		{
			if (cb_mPosPrnStr_Ljava_lang_String_ == null)
				cb_mPosPrnStr_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_MPosPrnStr_Ljava_lang_String_);
			return cb_mPosPrnStr_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the string handle without owning it and calls the virtual method.
		/// </summary>
		static void n_MPosPrnStr_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Settings __this = global::Java.Lang.Object.GetObject<Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.MPosPrnStr (p0);
		}
#pragma warning restore 0169

		// This method is virtual but not override in order to allow app to extend Java class
		// mPosPrnStr(java.lang.String): Unit
		[global::Android.Runtime.Register ("mPosPrnStr", "(Ljava/lang/String;)V", "GetMPosPrnStr_Ljava_lang_String_Handler")]
		public virtual unsafe void MPosPrnStr (string p0)
		{
			// Creates one local reference, passes it to Java, and frees it in finally.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("mPosPrnStr.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the callback that takes six strings and returns a boolean, which
		/// the Register attribute on MPosSign names.
		/// </summary>
		static Delegate GetMPosSign_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_mPosSign_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_mPosSign_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLLL_Z) n_MPosSign_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_mPosSign_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Receives six string handles after the environment and receiver, in the same order as the
		/// Java signature.
		/// </summary>
		static bool n_MPosSign_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5)
		{
			Settings __this = global::Java.Lang.Object.GetObject<Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			var p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer)!;
			var p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer)!;
			var p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer)!;
			var p5 = JNIEnv.GetString (native_p5, JniHandleOwnership.DoNotTransfer)!;
			// Passes the six converted strings to the virtual method in their original order.
			bool __ret = __this.MPosSign (p0, p1, p2, p3, p4, p5);
			return __ret;
		}
#pragma warning restore 0169

		// This method is virtual but not override in order to allow app to extend Java class
		// mPosSign(java.lang.String, java.lang.String, java.lang.String, java.lang.String, java.lang.String, java.lang.String): Boolean
		[global::Android.Runtime.Register ("mPosSign", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z", "GetMPosSign_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool MPosSign (string p0, string p1, string p2, string p3, string p4, string p5)
		{
			// Six local references are created together, and the finally block releases all six.
			var native_p0 = JNIEnv.NewString (p0);
			var native_p1 = JNIEnv.NewString (p1);
			var native_p2 = JNIEnv.NewString (p2);
			var native_p3 = JNIEnv.NewString (p3);
			var native_p4 = JNIEnv.NewString (p4);
			var native_p5 = JNIEnv.NewString (p5);
			try {
				// The buffer has six slots, filled p0 to p5 to match the signature's six String
				// parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (native_p4);
				__args [5] = new JniArgumentValue (native_p5);
				// Invokes the boolean Java method with all six references.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("mPosSign.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z", this, __args);
			} finally {
				// Deletes each argument reference, whether the call returned or threw.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
				JNIEnv.DeleteLocalRef (native_p5);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the mPosStartEmv callback, whose name lists two strings and an
		/// int. Following the same naming pattern as the other delegate casts, its type takes two
		/// references and an int and returns a reference.
		/// </summary>
		static Delegate GetMPosStartEmv_Ljava_lang_String_Ljava_lang_String_IHandler ()
		{
			// As with every handler here, the delegate is built only on the first request and then
			// reused.
			if (cb_mPosStartEmv_Ljava_lang_String_Ljava_lang_String_I == null)
				cb_mPosStartEmv_Ljava_lang_String_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_L) n_MPosStartEmv_Ljava_lang_String_Ljava_lang_String_I);
			return cb_mPosStartEmv_Ljava_lang_String_Ljava_lang_String_I;
		}
#pragma warning restore 0169
	}
}
