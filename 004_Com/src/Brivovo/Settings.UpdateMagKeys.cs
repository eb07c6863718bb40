/*
 * Exposes instance methods of a Java-side Settings object to C# through JNI. Each public virtual
 * method packs its arguments into a stack-allocated JNI argument array and invokes the Java method
 * named by a name-and-signature id. It then turns the result back into a managed string, bool or
 * Java.Lang.Boolean. Most methods are paired with a static Get...Handler and an n_ callback; the
 * handler lazily builds and caches a delegate, and the callback carries calls coming from Java
 * into the managed virtual method so that managed overrides run. Java strings created for outgoing
 * calls are local references released in finally blocks, while returned references are taken over
 * with TransferLocalRef so they are freed once converted.
 */
using System;
using System.Text;

using Android.Runtime;
using Java.Interop;

namespace Com.Brivovo {
	public partial class Settings : global::Java.Lang.Object {
	// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo']/class[@name='Settings']/method[@name='mPosStartEmv' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[Register ("mPosStartEmv", "(Ljava/lang/String;Ljava/lang/String;I)Ljava/lang/String;", "GetMPosStartEmv_Ljava_lang_String_Ljava_lang_String_IHandler")]
		public virtual unsafe string MPosStartEmv (string p0, string p1, int p2)
		{
			// The id joins the Java method name with its JNI signature: two String arguments and
			// an int, returning a String. It has to match the Java declaration character for
			// character, or the method lookup behind the invoke call cannot find the method.
			const string __id = "mPosStartEmv.(Ljava/lang/String;Ljava/lang/String;I)Ljava/lang/String;";

			// Both managed strings are copied into new Java strings held as local references
			// before the try, so the finally block below has both handles to release however the
			// Java call ends.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);

			try {
				// The argument array lives in this stack frame and is only read during the invoke
				// call below. Its slot order has to follow the signature order p0, p1, p2, because
				// JNI matches arguments by position, not by name.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// The int goes over by value, so unlike the two strings it leaves no reference to
				// clean up.
				__args [2] = new JniArgumentValue (p2);
				// Dispatch is virtual on the Java side, so a Java subclass override of
				// mPosStartEmv runs if the peer is such a subclass. The result is a reference to
				// the returned Java string.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef gives the returned local reference to GetString, which reads it
				// into a managed string and deletes it. Passing DoNotTransfer here instead would
				// leave one local reference behind on every call.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// JNI local references are limited per native frame, so releasing both here keeps
				// repeated calls from piling them up. The finally block makes this happen even
				// when the Java method throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback for calls arriving from Java that reverses the outgoing conversions. It wraps
		/// the Java this pointer as the managed peer, reads both string handles, calls the virtual
		/// MPosStartEmv so a managed override runs, and hands the result back as a fresh Java
		/// string. For example, a Java call with ("a", "b", 3) reaches MPosStartEmv("a", "b", 3) on
		/// the peer.
		/// </summary>
		static IntPtr n_MPosStartEmv_Ljava_lang_String_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			// DoNotTransfer because the this reference belongs to the incoming JNI call; taking
			// ownership would delete a reference the Java caller still holds.
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument strings are read without taking ownership for the same reason: the Java
			// caller's frame releases them when the call returns.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The new Java string is the return value, so it is not deleted here; ownership passes
			// back to the Java caller.
			IntPtr __ret = JNIEnv.NewString (__this.MPosStartEmv (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo']/class[@name='Settings']/method[@name='mPosUpdateSerialNumber' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("mPosUpdateSerialNumber", "(Ljava/lang/String;)Z", "GetMPosUpdateSerialNumber_Ljava_lang_String_Handler")]
		public virtual unsafe bool MPosUpdateSerialNumber (string p0)
		{
			// The signature ends in Z, a primitive Java boolean, so the call below uses the
			// boolean invoker and no result conversion or reference cleanup is needed.
			const string __id = "mPosUpdateSerialNumber.(Ljava/lang/String;)Z";

			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Returning from inside the try still runs the finally block, so native_p0 is
				// released only after the Java call has completed and its boolean has been read.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds the wrapping delegate on first request and stores it in a static field, so later
		/// requests get the same instance. The Func type lists the JNI environment, the this handle
		/// and the string handle as arguments and bool as result, and must match the n_ method's
		/// parameter list exactly.
		/// </summary>
		static Delegate GetMPosUpdateSerialNumber_Ljava_lang_String_Handler ()
		{
			if (cb_mPosUpdateSerialNumber_Ljava_lang_String_ == null)
				cb_mPosUpdateSerialNumber_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_MPosUpdateSerialNumber_Ljava_lang_String_);
			return cb_mPosUpdateSerialNumber_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java for mPosUpdateSerialNumber. The string handle is borrowed, not
		/// owned, and the boolean result goes straight back with no conversion.
		/// </summary>
		static bool n_MPosUpdateSerialNumber_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.MPosUpdateSerialNumber (p0);
			return __ret;
		}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo']/class[@name='Settings']/method[@name='mPosdData' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("mPosdData", "(Ljava/lang/String;)Z", "GetMPosdData_Ljava_lang_String_Handler")]
		public virtual unsafe bool MPosdData (string p0)
		{
			// The id pairs mPosdData with a one-String, boolean-returning signature; it follows
			// the same pattern as mPosUpdateSerialNumber, with a different Java method name.
			const string __id = "mPosdData.(Ljava/lang/String;)Z";

			// The only argument is converted before the try so that the finally block always has a
			// handle to delete.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The Java method's boolean result is returned as it is, with nothing to convert.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate for n_MPosdData once and reuses it afterwards.
		/// </summary>
		static Delegate GetMPosdData_Ljava_lang_String_Handler ()
		{
			if (cb_mPosdData_Ljava_lang_String_ == null)
				cb_mPosdData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_MPosdData_Ljava_lang_String_);
			return cb_mPosdData_Ljava_lang_String_;
		}

		/// <summary>
		/// Wraps the Java caller's this and string argument without owning them, and then calls the
		/// managed virtual MPosdData so an override in a managed subclass takes effect.
		/// </summary>
		static bool n_MPosdData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.MPosdData (p0);
			return __ret;
		}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo']/class[@name='Settings']/method[@name='mPosdGo2App' and count(parameter)=0]"
		[Register ("mPosdGo2App", "()Z", "GetMPosdGo2AppHandler")]
		public virtual unsafe bool MPosdGo2App ()
		{
			// The signature has no parameters and returns a primitive boolean.
			const string __id = "mPosdGo2App.()Z";
			// With no parameters the argument pointer is null, so no array is allocated and there
			// is nothing to release afterwards.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Its delegate type carries only the JNI environment and this handle before the bool
		/// result, matching n_MPosdGo2App's two-parameter form.
		/// </summary>
		static Delegate GetMPosdGo2AppHandler ()
		{
			if (cb_mPosdGo2App == null)
				cb_mPosdGo2App = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_MPosdGo2App);
			return cb_mPosdGo2App;
		}

		/// <summary>
		/// Resolves the managed peer for the Java this and forwards the call to the virtual method.
		/// </summary>
		static bool n_MPosdGo2App (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.MPosdGo2App ();
			return __ret;
		}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo']/class[@name='Settings']/method[@name='mPosdGo2Boot' and count(parameter)=0]"
		[Register ("mPosdGo2Boot", "()Z", "GetMPosdGo2BootHandler")]
		public virtual unsafe bool MPosdGo2Boot ()
		{
			// The id for mPosdGo2Boot follows the same parameterless boolean form as mPosdGo2App.
			const string __id = "mPosdGo2Boot.()Z";
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for n_MPosdGo2Boot in its own static field on first request.
		/// </summary>
		static Delegate GetMPosdGo2BootHandler ()
		{
			if (cb_mPosdGo2Boot == null)
				cb_mPosdGo2Boot = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_MPosdGo2Boot);
			return cb_mPosdGo2Boot;
		}

		/// <summary>
		/// Forwards a Java-side call to the managed MPosdGo2Boot and returns its boolean unchanged.
		/// </summary>
		static bool n_MPosdGo2Boot (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.MPosdGo2Boot ();
			return __ret;
		}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo']/class[@name='Settings']/method[@name='mPosdLength' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("mPosdLength", "(Ljava/lang/String;)Z", "GetMPosdLength_Ljava_lang_String_Handler")]
		public virtual unsafe bool MPosdLength (string p0)
		{
			const string __id = "mPosdLength.(Ljava/lang/String;)Z";

			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		static Delegate GetMPosdLength_Ljava_lang_String_Handler ()
		{
			if (cb_mPosdLength_Ljava_lang_String_ == null)
				cb_mPosdLength_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_MPosdLength_Ljava_lang_String_);
			return cb_mPosdLength_Ljava_lang_String_;
		}

		static bool n_MPosdLength_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.MPosdLength (p0);
			return __ret;
		}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo']/class[@name='Settings']/method[@name='mPosdShake' and count(parameter)=0]"
		[Register ("mPosdShake", "()Z", "GetMPosdShakeHandler")]
		public virtual unsafe bool MPosdShake ()
		{
			// The id for mPosdShake names the parameterless, boolean-returning Java method.
			const string __id = "mPosdShake.()Z";
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for n_MPosdShake once and then returns the stored one.
		/// </summary>
		static Delegate GetMPosdShakeHandler ()
		{
			if (cb_mPosdShake == null)
				cb_mPosdShake = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_MPosdShake);
			return cb_mPosdShake;
		}

		/// <summary>
		/// Forwards a Java-side call to the managed MPosdShake.
		/// </summary>
		static bool n_MPosdShake (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.MPosdShake ();
			return __ret;
		}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo']/class[@name='Settings']/method[@name='mPosdType' and count(parameter)=0]"
		[Register ("mPosdType", "()Z", "GetMPosdTypeHandler")]
		public virtual unsafe bool MPosdType ()
		{
			// The ids for mPosdType and mPosfType below differ in a single letter, so each must
			// stay paired with its own wrapper and callback.
			const string __id = "mPosdType.()Z";
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for n_MPosdType.
		/// </summary>
		static Delegate GetMPosdTypeHandler ()
		{
			if (cb_mPosdType == null)
				cb_mPosdType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_MPosdType);
			return cb_mPosdType;
		}

		static bool n_MPosdType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.MPosdType ();
			return __ret;
		}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo']/class[@name='Settings']/method[@name='mPosfType' and count(parameter)=0]"
		[Register ("mPosfType", "()Z", "GetMPosfTypeHandler")]
		public virtual unsafe bool MPosfType ()
		{
			// Uses the same parameterless boolean pattern for mPosfType.
			const string __id = "mPosfType.()Z";
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for n_MPosfType on first request.
		/// </summary>
		static Delegate GetMPosfTypeHandler ()
		{
			if (cb_mPosfType == null)
				cb_mPosfType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_MPosfType);
			return cb_mPosfType;
		}

		static bool n_MPosfType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.MPosfType ();
			return __ret;
		}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo']/class[@name='Settings']/method[@name='magClose' and count(parameter)=0]"
		[Register ("magClose", "()Ljava/lang/String;", "GetMagCloseHandler")]
		public virtual unsafe string MagClose ()
		{
			// A parameterless method that returns a Java String, so it uses the object invoker
			// rather than the boolean one.
			const string __id = "magClose.()Ljava/lang/String;";
			// No arguments are passed, so there is no try/finally; the only reference to manage is
			// the returned one.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The returned local reference is handed to GetString, which reads it and frees it in
			// one step.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate's result type is IntPtr instead of bool, because n_MagClose returns a JNI
		/// string handle.
		/// </summary>
		static Delegate GetMagCloseHandler ()
		{
			if (cb_magClose == null)
				cb_magClose = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_MagClose);
			return cb_magClose;
		}

		/// <summary>
		/// Turns the managed MagClose result into a new Java string and returns its handle for the
		/// Java caller to own.
		/// </summary>
		static IntPtr n_MagClose (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.MagClose ());
			return __ret;
		}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo']/class[@name='Settings']/method[@name='magDebug' and count(parameter)=0]"
		[Register ("magDebug", "()Z", "GetMagDebugHandler")]
		public virtual unsafe bool MagDebug ()
		{
			// magDebug returns a primitive boolean rather than a String, unlike the neighbouring
			// mag methods.
			const string __id = "magDebug.()Z";
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for n_MagDebug.
		/// </summary>
		static Delegate GetMagDebugHandler ()
		{
			if (cb_magDebug == null)
				cb_magDebug = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_MagDebug);
			return cb_magDebug;
		}

		static bool n_MagDebug (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.MagDebug ();
			return __ret;
		}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo']/class[@name='Settings']/method[@name='magOpen' and count(parameter)=0]"
		[Register ("magOpen", "()Ljava/lang/String;", "GetMagOpenHandler")]
		public virtual unsafe string MagOpen ()
		{
			// The id for magOpen has no parameters and a String return, the same shape as
			// magClose.
			const string __id = "magOpen.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The returned Java string is converted and its local reference released through
			// TransferLocalRef.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for n_MagOpen on first request.
		/// </summary>
		static Delegate GetMagOpenHandler ()
		{
			if (cb_magOpen == null)
				cb_magOpen = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_MagOpen);
			return cb_magOpen;
		}

		/// <summary>
		/// Converts the managed MagOpen result into a Java string for the caller.
		/// </summary>
		static IntPtr n_MagOpen (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.MagOpen ());
			return __ret;
		}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo']/class[@name='Settings']/method[@name='magRead' and count(parameter)=0]"
		[Register ("magRead", "()Ljava/lang/String;", "GetMagReadHandler")]
		public virtual unsafe string MagRead ()
		{
			// The id for magRead has the same parameterless String-returning form.
			const string __id = "magRead.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for n_MagRead.
		/// </summary>
		static Delegate GetMagReadHandler ()
		{
			if (cb_magRead == null)
				cb_magRead = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_MagRead);
			return cb_magRead;
		}

		/// <summary>
		/// Hands a fresh Java string built from MagRead's result back to Java.
		/// </summary>
		static IntPtr n_MagRead (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.MagRead ());
			return __ret;
		}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo']/class[@name='Settings']/method[@name='magReset' and count(parameter)=0]"
		[Register ("magReset", "()Ljava/lang/String;", "GetMagResetHandler")]
		public virtual unsafe string MagReset ()
		{
			// The id for magReset has the same shape as magOpen and magRead.
			const string __id = "magReset.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for n_MagReset.
		/// </summary>
		static Delegate GetMagResetHandler ()
		{
			if (cb_magReset == null)
				cb_magReset = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_MagReset);
			return cb_magReset;
		}

		static IntPtr n_MagReset (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.MagReset ());
			return __ret;
		}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo']/class[@name='Settings']/method[@name='magSwipe' and count(parameter)=0]"
		[Register ("magSwipe", "()Ljava/lang/String;", "GetMagSwipeHandler")]
		public virtual unsafe string MagSwipe ()
		{
			// The id for magSwipe also returns a String with no parameters.
			const string __id = "magSwipe.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for n_MagSwipe.
		/// </summary>
		static Delegate GetMagSwipeHandler ()
		{
			if (cb_magSwipe == null)
				cb_magSwipe = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_MagSwipe);
			return cb_magSwipe;
		}

		/// <summary>
		/// Converts the managed MagSwipe result into a new Java string handle.
		/// </summary>
		static IntPtr n_MagSwipe (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.MagSwipe ());
			return __ret;
		}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo']/class[@name='Settings']/method[@name='mposActiveKeyGroup' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("mposActiveKeyGroup", "(II)Ljava/lang/Boolean;", "GetMposActiveKeyGroup_IIHandler")]
		public virtual unsafe global::Java.Lang.Boolean MposActiveKeyGroup (int p0, int p1)
		{
			// Two ints in and a boxed java.lang.Boolean out, so the result is an object reference
			// rather than a primitive.
			const string __id = "mposActiveKeyGroup.(II)Ljava/lang/Boolean;";
			// Both arguments are ints, which carry no references, so this method needs no
			// try/finally.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// GetObject wraps the returned reference in a managed Java.Lang.Boolean peer and takes
			// ownership of the local reference. Because the return type is an object and not a
			// primitive, callers must be ready for a null result as well as true and false.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate type carries two int parameters after the environment and this handles, and
		/// an IntPtr result for the Boolean reference.
		/// </summary>
		static Delegate GetMposActiveKeyGroup_IIHandler ()
		{
			if (cb_mposActiveKeyGroup_II == null)
				cb_mposActiveKeyGroup_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_MposActiveKeyGroup_II);
			return cb_mposActiveKeyGroup_II;
		}

		/// <summary>
		/// The two ints arrive by value; the managed Boolean result is turned back into a JNI
		/// reference for Java.
		/// </summary>
		static IntPtr n_MposActiveKeyGroup_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle creates a new local reference to the Boolean's Java object, which
			// the Java caller then owns as the return value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.MposActiveKeyGroup (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo']/class[@name='Settings']/method[@name='mposAddUser' and count(parameter)=0]"
		[Register ("mposAddUser", "()Ljava/lang/String;", "GetMposAddUserHandler")]
		public virtual unsafe string MposAddUser ()
		{
			// The id for mposAddUser names a parameterless method that returns a String.
			const string __id = "mposAddUser.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for n_MposAddUser.
		/// </summary>
		static Delegate GetMposAddUserHandler ()
		{
			if (cb_mposAddUser == null)
				cb_mposAddUser = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_MposAddUser);
			return cb_mposAddUser;
		}

		/// <summary>
		/// Returns the managed MposAddUser result to Java as a new string.
		/// </summary>
		static IntPtr n_MposAddUser (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.MposAddUser ());
			return __ret;
		}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo']/class[@name='Settings']/method[@name='mposCheckActivate' and count(parameter)=0]"
		[Register ("mposCheckActivate", "()Ljava/lang/Boolean;", "GetMposCheckActivateHandler")]
		public virtual unsafe global::Java.Lang.Boolean MposCheckActivate ()
		{
			// mposCheckActivate returns a boxed Boolean like mposActiveKeyGroup, but takes no
			// parameters.
			const string __id = "mposCheckActivate.()Ljava/lang/Boolean;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The returned reference is wrapped as a Java.Lang.Boolean peer, so the same
			// null-versus-false distinction applies here.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for n_MposCheckActivate.
		/// </summary>
		static Delegate GetMposCheckActivateHandler ()
		{
			if (cb_mposCheckActivate == null)
				cb_mposCheckActivate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_MposCheckActivate);
			return cb_mposCheckActivate;
		}

		/// <summary>
		/// Converts the managed Boolean result back to a local JNI reference for the Java caller.
		/// </summary>
		static IntPtr n_MposCheckActivate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.MposCheckActivate ());
			return __ret;
		}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo']/class[@name='Settings']/method[@name='mposDelUser' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("mposDelUser", "(Ljava/lang/String;)Z", "GetMposDelUser_Ljava_lang_String_Handler")]
		public virtual unsafe bool MposDelUser (string p0)
		{
			// mposDelUser takes one String and returns a primitive boolean.
			const string __id = "mposDelUser.(Ljava/lang/String;)Z";

			// The converted argument is released in the finally block even if the Java call
			// throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for n_MposDelUser, whose one string handle sits between the this
		/// handle and the bool result.
		/// </summary>
		static Delegate GetMposDelUser_Ljava_lang_String_Handler ()
		{
			if (cb_mposDelUser_Ljava_lang_String_ == null)
				cb_mposDelUser_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_MposDelUser_Ljava_lang_String_);
			return cb_mposDelUser_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the borrowed string handle and forwards it to the managed MposDelUser.
		/// </summary>
		static bool n_MposDelUser_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.MposDelUser (p0);
			return __ret;
		}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo']/class[@name='Settings']/method[@name='mposEncryptMAC' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("mposEncryptMAC", "(Ljava/lang/String;)Ljava/lang/String;", "GetMposEncryptMAC_Ljava_lang_String_Handler")]
		public virtual unsafe string MposEncryptMAC (string p0)
		{
			// The ids for mposEncryptMAC, mposEncryptPIN, mposEntryptData and mposGetMacBlock
			// share one shape: a single String in and a String out.
			const string __id = "mposEncryptMAC.(Ljava/lang/String;)Ljava/lang/String;";

			// Before the call, the input string becomes a Java local reference, which the finally
			// block deletes.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned string's local reference is released by GetString itself, so the
				// finally block only has to deal with the argument.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate type uses IntPtr for both the string argument and the string result.
		/// </summary>
		static Delegate GetMposEncryptMAC_Ljava_lang_String_Handler ()
		{
			if (cb_mposEncryptMAC_Ljava_lang_String_ == null)
				cb_mposEncryptMAC_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_MposEncryptMAC_Ljava_lang_String_);
			return cb_mposEncryptMAC_Ljava_lang_String_;
		}

		/// <summary>
		/// Both directions use string handles: the argument is borrowed, and the result is a new
		/// string owned by the caller.
		/// </summary>
		static IntPtr n_MposEncryptMAC_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.MposEncryptMAC (p0));
			return __ret;
		}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo']/class[@name='Settings']/method[@name='mposEncryptPIN' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("mposEncryptPIN", "(Ljava/lang/String;)Ljava/lang/String;", "GetMposEncryptPIN_Ljava_lang_String_Handler")]
		public virtual unsafe string MposEncryptPIN (string p0)
		{
			// mposEncryptPIN follows the same single-String-in, String-out pattern.
			const string __id = "mposEncryptPIN.(Ljava/lang/String;)Ljava/lang/String;";

			// Converted before the try so that the finally block always frees it.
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

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for n_MposEncryptPIN.
		/// </summary>
		static Delegate GetMposEncryptPIN_Ljava_lang_String_Handler ()
		{
			if (cb_mposEncryptPIN_Ljava_lang_String_ == null)
				cb_mposEncryptPIN_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_MposEncryptPIN_Ljava_lang_String_);
			return cb_mposEncryptPIN_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards to the managed MposEncryptPIN and returns its result as a new Java string.
		/// </summary>
		static IntPtr n_MposEncryptPIN_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.MposEncryptPIN (p0));
			return __ret;
		}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo']/class[@name='Settings']/method[@name='mposEntryptData' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("mposEntryptData", "(Ljava/lang/String;)Ljava/lang/String;", "GetMposEntryptData_Ljava_lang_String_Handler")]
		public virtual unsafe string MposEntryptData (string p0)
		{
			// The Java method name mposEntryptData must be spelled exactly as shown; the id is
			// matched as written, letter for letter.
			const string __id = "mposEntryptData.(Ljava/lang/String;)Ljava/lang/String;";

			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The result is read as an object and converted to a managed string below.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for n_MposEntryptData.
		/// </summary>
		static Delegate GetMposEntryptData_Ljava_lang_String_Handler ()
		{
			if (cb_mposEntryptData_Ljava_lang_String_ == null)
				cb_mposEntryptData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_MposEntryptData_Ljava_lang_String_);
			return cb_mposEntryptData_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the borrowed argument, calls the managed MposEntryptData and returns a new Java
		/// string.
		/// </summary>
		static IntPtr n_MposEntryptData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.MposEntryptData (p0));
			return __ret;
		}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo']/class[@name='Settings']/method[@name='mposGetMacBlock' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("mposGetMacBlock", "(Ljava/lang/String;)Ljava/lang/String;", "GetMposGetMacBlock_Ljava_lang_String_Handler")]
		public virtual unsafe string MposGetMacBlock (string p0)
		{
			// mposGetMacBlock follows the same one-String-in, String-out form.
			const string __id = "mposGetMacBlock.(Ljava/lang/String;)Ljava/lang/String;";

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

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for n_MposGetMacBlock.
		/// </summary>
		static Delegate GetMposGetMacBlock_Ljava_lang_String_Handler ()
		{
			if (cb_mposGetMacBlock_Ljava_lang_String_ == null)
				cb_mposGetMacBlock_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_MposGetMacBlock_Ljava_lang_String_);
			return cb_mposGetMacBlock_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards a Java-side call to the managed MposGetMacBlock.
		/// </summary>
		static IntPtr n_MposGetMacBlock_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.MposGetMacBlock (p0));
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Creates and caches the delegate for n_MposLoadAccount; its Func type takes one string
		/// handle and returns a handle.
		/// </summary>
		static Delegate GetMposLoadAccount_Ljava_lang_String_Handler ()
		{
			if (cb_mposLoadAccount_Ljava_lang_String_ == null)
				cb_mposLoadAccount_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_MposLoadAccount_Ljava_lang_String_);
			return cb_mposLoadAccount_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the borrowed string argument, then calls the managed MposLoadAccount on the peer.
		/// </summary>
		static IntPtr n_MposLoadAccount_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The result goes through ToLocalJniHandle rather than NewString, the path this class
			// uses for object results, so the Java caller receives a local reference to an object.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.MposLoadAccount (p0));
			return __ret;
		}
#pragma warning restore 0169
	}
}
