/*
 * Lets C# code call the instance methods of a Java settings object and lets C# subclasses override
 * them for Java callers. Each Java method is bound through three members. A public virtual method
 * marked with Register packs its arguments into a stack array and calls Java through _members
 * using a "name.signature" key. A static n_ callback is what Java invokes to reach a managed
 * override. A Get…Handler connector, named in the attribute, builds that callback's delegate once
 * and caches it in a cb_ field. On the C# side, the only state the methods share is those cached
 * delegates and _members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivovo {
	public partial class Settings : global::Java.Lang.Object {

		/// <summary>
		/// The three Register arguments are the Java method name, its JNI signature and the name of
		/// the connector method that supplies the callback delegate. Here (I)Ljava/lang/String;
		/// means one int parameter and a String result.
		/// </summary>
		[global::Android.Runtime.Register ("reset", "(I)Ljava/lang/String;", "GetReset_IHandler")]
		public virtual unsafe string Reset (int p0)
		{
			// stackalloc reserves one JniArgumentValue per Java parameter, so the count must equal
			// the parameters in the signature. The memory lives only until this method returns,
			// which is long enough for the synchronous call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);

			// The invoke returns a local reference to the Java String. TransferLocalRef hands
			// ownership to GetString, which reads the text and then deletes the reference, so
			// repeated calls do not pile up local references.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("reset.(I)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Java calls this entry point when a C# subclass overrides set3DESKey. GetObject maps the
		/// raw native__this handle back to its C# peer. DoNotTransfer is used because the handles
		/// belong to the calling Java frame, which releases them itself.
		/// </summary>
		static bool n_Set3DESKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string's text into a managed string and leaves the caller's
			// reference untouched.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so an override in a C# subclass receives it. The bool is returned to
			// Java as its boolean result.
			bool __ret = __this.Set3DESKey (p0);
			return __ret;
		}
		/// <summary>
		/// Creates the delegate on first request and returns the same cached instance afterwards.
		/// Holding it in a static field keeps it from being collected while native code points at
		/// it. CreateDelegate wraps the callback so that an exception thrown in managed code goes
		/// to the runtime's handler rather than through JNI frames.
		/// </summary>
		static Delegate GetSet3DESKey_Ljava_lang_String_Handler ()
		{
			// The marshal type's letters follow the callback's shape: P, P for the environment and
			// this, L for one object reference, and _Z for a boolean return. This matches
			// n_Set3DESKey_Ljava_lang_String_'s three IntPtr parameters and bool result.
			if (cb_set3DESKey_Ljava_lang_String_ == null)
				cb_set3DESKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Set3DESKey_Ljava_lang_String_);
			return cb_set3DESKey_Ljava_lang_String_;
		}

		[global::Android.Runtime.Register ("set3DESKey", "(Ljava/lang/String;)Z", "GetSet3DESKey_Ljava_lang_String_Handler")]
		public virtual unsafe bool Set3DESKey (string p0)
		{
			// NewString creates a JNI local reference holding a copy of p0. It is released in the
			// finally block, so it is freed even when the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// _members resolves the Java method from the combined name and signature key. When
				// this object's runtime type is a C# subclass, the call goes straight to the Java
				// implementation. That way an override that calls base does not loop back into
				// itself.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("set3DESKey.(Ljava/lang/String;)Z", this, __args);
			} finally {
				// Local references are limited per native frame, so each one made here is deleted
				// once the call finishes.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// No return value, matching the V in (Z)V. The marshal type _JniMarshal_PPZ_V adds one
		/// boolean parameter to the environment and this pointers.
		/// </summary>
		static void n_Set80Beep_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Whatever Set80Beep does in an override is all Java gets. There is no result to pass
			// back.
			__this.Set80Beep (p0);
		}
		static Delegate GetSet80Beep_ZHandler ()
		{
			if (cb_set80Beep_Z == null)
				cb_set80Beep_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_Set80Beep_Z);
			return cb_set80Beep_Z;
		}

		[global::Android.Runtime.Register ("set80Beep", "(Z)V", "GetSet80Beep_ZHandler")]
		public virtual unsafe void Set80Beep (bool p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The bool constructor stores a JNI boolean, matching the Z parameter in (Z)V.
			__args [0] = new JniArgumentValue (p0);
			// Because the signature returns void, callers get no success flag from set80Beep.
			// Failures can only surface as exceptions.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("set80Beep.(Z)V", this, __args);
		}

		/// <summary>
		/// Same path as n_Set80Beep_Z, except that the override's bool result is returned to Java,
		/// as required by the Z return in (Z)Z.
		/// </summary>
		static bool n_Set80HiLow_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Set80HiLow (p0);
			return __ret;
		}
		static Delegate GetSet80HiLow_ZHandler ()
		{
			if (cb_set80HiLow_Z == null)
				cb_set80HiLow_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_Z) n_Set80HiLow_Z);
			return cb_set80HiLow_Z;
		}

		[global::Android.Runtime.Register ("set80HiLow", "(Z)Z", "GetSet80HiLow_ZHandler")]
		public virtual unsafe bool Set80HiLow (bool p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// (Z)Z takes and returns a boolean. The Java result is passed back unchanged.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("set80HiLow.(Z)Z", this, __args);
		}

		/// <summary>
		/// Converts the Java string argument and forwards it to the possibly overridden SetBLEName.
		/// </summary>
		static bool n_SetBLEName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SetBLEName (p0);
			return __ret;
		}
		static Delegate GetSetBLEName_Ljava_lang_String_Handler ()
		{
			if (cb_setBLEName_Ljava_lang_String_ == null)
				cb_setBLEName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_SetBLEName_Ljava_lang_String_);
			return cb_setBLEName_Ljava_lang_String_;
		}

		[global::Android.Runtime.Register ("setBLEName", "(Ljava/lang/String;)Z", "GetSetBLEName_Ljava_lang_String_Handler")]
		public virtual unsafe bool SetBLEName (string p0)
		{
			// Same local-reference lifecycle as Set3DESKey: create before the call, delete in
			// finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("setBLEName.(Ljava/lang/String;)Z", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Mirrors n_SetBLEName_Ljava_lang_String_ for setBLEPass, with the same one-string,
		/// boolean-result shape.
		/// </summary>
		static bool n_SetBLEPass_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SetBLEPass (p0);
			return __ret;
		}
		static Delegate GetSetBLEPass_Ljava_lang_String_Handler ()
		{
			if (cb_setBLEPass_Ljava_lang_String_ == null)
				cb_setBLEPass_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_SetBLEPass_Ljava_lang_String_);
			return cb_setBLEPass_Ljava_lang_String_;
		}

		[global::Android.Runtime.Register ("setBLEPass", "(Ljava/lang/String;)Z", "GetSetBLEPass_Ljava_lang_String_Handler")]
		public virtual unsafe bool SetBLEPass (string p0)
		{
			// The string is copied into a JNI local reference that exists only for the duration of
			// the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("setBLEPass.(Ljava/lang/String;)Z", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Takes two object references, hence _JniMarshal_PPLL_Z. Each is converted separately, and
		/// p0 and p1 keep their positions when passed to the override.
		/// </summary>
		static bool n_SetDukptKey_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SetDukptKey (p0, p1);
			return __ret;
		}
		static Delegate GetSetDukptKey_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setDukptKey_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setDukptKey_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_SetDukptKey_Ljava_lang_String_Ljava_lang_String_);
			return cb_setDukptKey_Ljava_lang_String_Ljava_lang_String_;
		}

		[global::Android.Runtime.Register ("setDukptKey", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetSetDukptKey_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool SetDukptKey (string p0, string p1)
		{
			// One local reference is created per string argument, and both are released in the
			// finally below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Slot order must match the signature: p0 fills the first String parameter and p1
				// the second. Swapping them would give no type error, because both slots are
				// strings.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("setDukptKey.(Ljava/lang/String;Ljava/lang/String;)Z", this, __args);
			} finally {
				// Both references are deleted after the call, whatever its outcome.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// No arguments besides the environment and this, so the marshal type is _JniMarshal_PP_Z.
		/// </summary>
		static bool n_SetLocked (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SetLocked ();
			return __ret;
		}
		static Delegate GetSetLockedHandler ()
		{
			if (cb_setLocked == null)
				cb_setLocked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_SetLocked);
			return cb_setLocked;
		}

		[global::Android.Runtime.Register ("setLocked", "()Z", "GetSetLockedHandler")]
		public virtual unsafe bool SetLocked ()
		{
			// null stands in for the argument array because the signature ()Z has no parameters.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("setLocked.()Z", this, null);
		}

		/// <summary>
		/// For a String result, the override's text is turned into a new local reference by
		/// NewString and returned to Java. It is not deleted here, because Java takes it over as
		/// the callback's return value.
		/// </summary>
		static IntPtr n_SetReadSN (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.SetReadSN ());
			return __ret;
		}
		static Delegate GetSetReadSNHandler ()
		{
			if (cb_setReadSN == null)
				cb_setReadSN = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_SetReadSN);
			return cb_setReadSN;
		}

		[global::Android.Runtime.Register ("setReadSN", "()Ljava/lang/String;", "GetSetReadSNHandler")]
		public virtual unsafe string SetReadSN ()
		{
			// Takes no arguments and returns Java's String result converted to C#, with the
			// returned local reference released by GetString.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("setReadSN.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Boolean argument and boolean result, using the same _JniMarshal_PPZ_Z shape as
		/// n_Set80HiLow_Z.
		/// </summary>
		static bool n_SetSelcetBPI_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SetSelcetBPI (p0);
			return __ret;
		}
		static Delegate GetSetSelcetBPI_ZHandler ()
		{
			if (cb_setSelcetBPI_Z == null)
				cb_setSelcetBPI_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_Z) n_SetSelcetBPI_Z);
			return cb_setSelcetBPI_Z;
		}

		[global::Android.Runtime.Register ("setSelcetBPI", "(Z)Z", "GetSetSelcetBPI_ZHandler")]
		public virtual unsafe bool SetSelcetBPI (bool p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The Java boolean result of setSelcetBPI is returned as is.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("setSelcetBPI.(Z)Z", this, __args);
		}

		static bool n_SetSysTime_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The string argument is passed to the override exactly as Java supplied it. This
			// layer neither parses nor checks its format.
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SetSysTime (p0);
			return __ret;
		}
		static Delegate GetSetSysTime_Ljava_lang_String_Handler ()
		{
			if (cb_setSysTime_Ljava_lang_String_ == null)
				cb_setSysTime_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_SetSysTime_Ljava_lang_String_);
			return cb_setSysTime_Ljava_lang_String_;
		}

		[global::Android.Runtime.Register ("setSysTime", "(Ljava/lang/String;)Z", "GetSetSysTime_Ljava_lang_String_Handler")]
		public virtual unsafe bool SetSysTime (string p0)
		{
			// Only forwards the text. Any format rules for p0 are enforced by the Java setSysTime,
			// not here.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("setSysTime.(Ljava/lang/String;)Z", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static bool n_SetUnLocked_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the Java string and lets a possible C# override of SetUnLocked decide the
			// result.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SetUnLocked (p0);
			return __ret;
		}
		static Delegate GetSetUnLocked_Ljava_lang_String_Handler ()
		{
			if (cb_setUnLocked_Ljava_lang_String_ == null)
				cb_setUnLocked_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_SetUnLocked_Ljava_lang_String_);
			return cb_setUnLocked_Ljava_lang_String_;
		}

		[global::Android.Runtime.Register ("setUnLocked", "(Ljava/lang/String;)Z", "GetSetUnLocked_Ljava_lang_String_Handler")]
		public virtual unsafe bool SetUnLocked (string p0)
		{
			// Released in the finally block, so an exception from setUnLocked does not leak the
			// reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("setUnLocked.(Ljava/lang/String;)Z", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static bool n_SetWorkMode_Lcom_brivovo_enums_Work_Type_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Work_Type is a bound Java object, not a C# enum, so it arrives as an object
			// reference. GetObject yields its managed wrapper without taking ownership of the
			// handle.
			global::Com.Brivovo.Enums.Work_Type p0 = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Enums.Work_Type> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SetWorkMode (p0);
			return __ret;
		}
		static Delegate GetSetWorkMode_Lcom_brivovo_enums_Work_Type_Handler ()
		{
			if (cb_setWorkMode_Lcom_brivovo_enums_Work_Type_ == null)
				cb_setWorkMode_Lcom_brivovo_enums_Work_Type_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_SetWorkMode_Lcom_brivovo_enums_Work_Type_);
			return cb_setWorkMode_Lcom_brivovo_enums_Work_Type_;
		}

		[global::Android.Runtime.Register ("setWorkMode", "(Lcom/brivovo/enums/Work_Type;)Z", "GetSetWorkMode_Lcom_brivovo_enums_Work_Type_Handler")]
		public virtual unsafe bool SetWorkMode (global::Com.Brivovo.Enums.Work_Type p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Casting to Java.Lang.Object gives access to Handle. A null p0 is sent as
			// IntPtr.Zero, which Java receives as null. The existing handle is reused, so no local
			// reference is created and nothing needs deleting afterwards.
			__args [0] = new JniArgumentValue (((global::Java.Lang.Object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("setWorkMode.(Lcom/brivovo/enums/Work_Type;)Z", this, __args);
		}

		/// <summary>
		/// Same one-string, boolean-result callback shape as n_SetBLEName_Ljava_lang_String_, here
		/// for sle4428CSC.
		/// </summary>
		static bool n_Sle4428CSC_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Sle4428CSC (p0);
			return __ret;
		}
		static Delegate GetSle4428CSC_Ljava_lang_String_Handler ()
		{
			if (cb_sle4428CSC_Ljava_lang_String_ == null)
				cb_sle4428CSC_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Sle4428CSC_Ljava_lang_String_);
			return cb_sle4428CSC_Ljava_lang_String_;
		}

		[global::Android.Runtime.Register ("sle4428CSC", "(Ljava/lang/String;)Z", "GetSle4428CSC_Ljava_lang_String_Handler")]
		public virtual unsafe bool Sle4428CSC (string p0)
		{
			// The string argument crosses as a temporary local reference that the finally block
			// deletes.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("sle4428CSC.(Ljava/lang/String;)Z", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Takes only the environment and this pointers and returns the override's bool.
		/// </summary>
		static bool n_Sle4428Init (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Sle4428Init ();
			return __ret;
		}
		static Delegate GetSle4428InitHandler ()
		{
			if (cb_sle4428Init == null)
				cb_sle4428Init = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Sle4428Init);
			return cb_sle4428Init;
		}

		[global::Android.Runtime.Register ("sle4428Init", "()Z", "GetSle4428InitHandler")]
		public virtual unsafe bool Sle4428Init ()
		{
			// The signature ()Z has no parameters, so no argument array is built.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("sle4428Init.()Z", this, null);
		}

		/// <summary>
		/// The two ints arrive as plain values and need no conversion. _JniMarshal_PPII_L stands
		/// for two pointers, two ints and an object-reference result.
		/// </summary>
		static IntPtr n_Sle4428PRD_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override's string is returned to Java as a new local reference, which the JNI
			// frame frees when the callback returns.
			IntPtr __ret = JNIEnv.NewString (__this.Sle4428PRD (p0, p1));
			return __ret;
		}
		static Delegate GetSle4428PRD_IIHandler ()
		{
			if (cb_sle4428PRD_II == null)
				cb_sle4428PRD_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_Sle4428PRD_II);
			return cb_sle4428PRD_II;
		}

		[global::Android.Runtime.Register ("sle4428PRD", "(II)Ljava/lang/String;", "GetSle4428PRD_IIHandler")]
		public virtual unsafe string Sle4428PRD (int p0, int p1)
		{
			// With (II)Ljava/lang/String; there are two slots. Calling Sle4428PRD(5, 7) places 5
			// in slot 0 and 7 in slot 1, in signature order.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);

			// The returned String's local reference is consumed by GetString through
			// TransferLocalRef.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("sle4428PRD.(II)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Only the third argument is an object reference needing conversion. The two ints pass
		/// straight through, giving the PPIIL_Z shape.
		/// </summary>
		static bool n_Sle4428PWR_IILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Sle4428PWR (p0, p1, p2);
			return __ret;
		}
		static Delegate GetSle4428PWR_IILjava_lang_String_Handler ()
		{
			if (cb_sle4428PWR_IILjava_lang_String_ == null)
				cb_sle4428PWR_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_Z) n_Sle4428PWR_IILjava_lang_String_);
			return cb_sle4428PWR_IILjava_lang_String_;
		}

		[global::Android.Runtime.Register ("sle4428PWR", "(IILjava/lang/String;)Z", "GetSle4428PWR_IILjava_lang_String_Handler")]
		public virtual unsafe bool Sle4428PWR (int p0, int p1, string p2)
		{
			// The string is the only argument that needs a local reference. The two ints are
			// passed by value, so only native_p2 is released afterwards.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// (IILjava/lang/String;)Z needs three slots: p0, then p1, then the string
				// reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("sle4428PWR.(IILjava/lang/String;)Z", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Same string-result callback path as n_SetReadSN: the override's text is wrapped by
		/// NewString for Java.
		/// </summary>
		static IntPtr n_Sle4428RSC (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.Sle4428RSC ());
			return __ret;
		}
		static Delegate GetSle4428RSCHandler ()
		{
			if (cb_sle4428RSC == null)
				cb_sle4428RSC = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Sle4428RSC);
			return cb_sle4428RSC;
		}

		[global::Android.Runtime.Register ("sle4428RSC", "()Ljava/lang/String;", "GetSle4428RSCHandler")]
		public virtual unsafe string Sle4428RSC ()
		{
			// No arguments. The Java String result is converted to C# and its local reference
			// deleted.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("sle4428RSC.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr n_Sle4428RSTC (IntPtr jnienv, IntPtr native__this)
		{
			// Converts the override's string result into a local reference owned by the Java
			// caller.
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.Sle4428RSTC ());
			return __ret;
		}
		static Delegate GetSle4428RSTCHandler ()
		{
			if (cb_sle4428RSTC == null)
				cb_sle4428RSTC = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Sle4428RSTC);
			return cb_sle4428RSTC;
		}

		[global::Android.Runtime.Register ("sle4428RSTC", "()Ljava/lang/String;", "GetSle4428RSTCHandler")]
		public virtual unsafe string Sle4428RSTC ()
		{
			// Same shape as Sle4428RSC: no parameters and a String result read through
			// TransferLocalRef.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("sle4428RSTC.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Mirrors n_Sle4428PRD_II, with two int inputs and a String output, for sle4428SRD.
		/// </summary>
		static IntPtr n_Sle4428SRD_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.Sle4428SRD (p0, p1));
			return __ret;
		}
		static Delegate GetSle4428SRD_IIHandler ()
		{
			if (cb_sle4428SRD_II == null)
				cb_sle4428SRD_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_Sle4428SRD_II);
			return cb_sle4428SRD_II;
		}

		[global::Android.Runtime.Register ("sle4428SRD", "(II)Ljava/lang/String;", "GetSle4428SRD_IIHandler")]
		public virtual unsafe string Sle4428SRD (int p0, int p1)
		{
			// Slots follow (II)Ljava/lang/String;, so p0 must come before p1.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);

			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("sle4428SRD.(II)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Mirrors n_Sle4428PWR_IILjava_lang_String_: the ints pass through, and only the string is
		/// converted from its JNI handle.
		/// </summary>
		static bool n_Sle4428SWR_IILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Sle4428SWR (p0, p1, p2);
			return __ret;
		}
		static Delegate GetSle4428SWR_IILjava_lang_String_Handler ()
		{
			if (cb_sle4428SWR_IILjava_lang_String_ == null)
				cb_sle4428SWR_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_Z) n_Sle4428SWR_IILjava_lang_String_);
			return cb_sle4428SWR_IILjava_lang_String_;
		}

		[global::Android.Runtime.Register ("sle4428SWR", "(IILjava/lang/String;)Z", "GetSle4428SWR_IILjava_lang_String_Handler")]
		public virtual unsafe bool Sle4428SWR (int p0, int p1, string p2)
		{
			// Only the string needs a temporary local reference. The ints need no cleanup.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// Three slots in signature order: two ints, then the string reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("sle4428SWR.(IILjava/lang/String;)Z", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// One string argument and a boolean result, as in the other string-taking setters.
		/// </summary>
		static bool n_Sle4428WSC_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Sle4428WSC (p0);
			return __ret;
		}
		static Delegate GetSle4428WSC_Ljava_lang_String_Handler ()
		{
			if (cb_sle4428WSC_Ljava_lang_String_ == null)
				cb_sle4428WSC_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Sle4428WSC_Ljava_lang_String_);
			return cb_sle4428WSC_Ljava_lang_String_;
		}

		[global::Android.Runtime.Register ("sle4428WSC", "(Ljava/lang/String;)Z", "GetSle4428WSC_Ljava_lang_String_Handler")]
		public virtual unsafe bool Sle4428WSC (string p0)
		{
			// Created before the try and released in finally, like the other single-string
			// methods.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("sle4428WSC.(Ljava/lang/String;)Z", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Converts the Java string and forwards it to the possibly overridden Sle4442CSC,
		/// returning its bool to Java.
		/// </summary>
		static bool n_Sle4442CSC_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Sle4442CSC (p0);
			return __ret;
		}
		/// <summary>
		/// Caches the delegate in cb_sle4442CSC_Ljava_lang_String_ on first use, so later requests
		/// reuse the same callback.
		/// </summary>
		static Delegate GetSle4442CSC_Ljava_lang_String_Handler ()
		{
			if (cb_sle4442CSC_Ljava_lang_String_ == null)
				cb_sle4442CSC_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Sle4442CSC_Ljava_lang_String_);
			return cb_sle4442CSC_Ljava_lang_String_;
		}
	}
}
