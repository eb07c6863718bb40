/*
 * Binds a set of Java instance methods of the Java Settings class so managed code can call them,
 * and so a managed subclass that overrides one of them runs when Java calls it. Each bound method
 * turns its arguments into JNI values and invokes the Java method through the shared _members
 * table, keyed by a "name.(signature)" string. It then converts the returned JNI reference or
 * primitive into a managed value. Most overridable methods are paired with a static Get…Handler,
 * which builds and caches a delegate in a static cb_ field, and an n_ method that the delegate
 * targets. The n_ method finds the managed peer for the incoming Java object, converts the Java
 * arguments, calls the virtual managed method and turns its result back into a JNI value for Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivovo
{

	public partial class Settings : global::Java.Lang.Object {
		
		/// <java-name>
		/// mposLoadAccount
		/// </java-name>
		[Register ("mposLoadAccount", "(Ljava/lang/String;)Ljava/lang/Boolean;", "GetMposLoadAccount_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Lang.Boolean MposLoadAccount (string p0)
		{
			// NewString creates a JNI local reference that this method owns. The finally block
			// deletes it whether the Java call returns or throws, so repeated calls do not fill
			// the local reference table.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One slot per Java parameter. Because stackalloc puts the block on the stack, it
				// is valid only while this call runs.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The key must match the Register signature exactly: one String in, and a boxed
				// java.lang.Boolean out. Unlike the primitive Z form, the boxed result can come
				// back as a null reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("mposLoadAccount.(Ljava/lang/String;)Ljava/lang/Boolean;", this, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, which takes
				// charge of releasing it, so no DeleteLocalRef is written for the result.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The runtime looks this method up by the name given as the third Register argument, when
		/// a managed subclass overrides MposLoadMainKey and Java needs a native entry for it.
		/// </summary>
		static Delegate GetMposLoadMainKey_IILjava_lang_String_Handler ()
		{
			// The delegate is built only on the first request; later requests return the same
			// instance from the static field. The Func type lists the JNIEnv pointer, the Java
			// object, two ints, the string handle and the IntPtr result, and it must line up with
			// n_MposLoadMainKey's parameters. CreateDelegate wraps the target in exception
			// handling, so a managed exception is not thrown straight across the JNI boundary.
			if (cb_mposLoadMainKey_IILjava_lang_String_ == null)
				cb_mposLoadMainKey_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr, IntPtr>) n_MposLoadMainKey_IILjava_lang_String_);
			return cb_mposLoadMainKey_IILjava_lang_String_;
		}

		/// <summary>
		/// This is the entry point reached from Java. Both incoming references belong to the JNI
		/// call frame, so they are read with DoNotTransfer and left for Java to release.
		/// </summary>
		static IntPtr n_MposLoadMainKey_IILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			// Finds or creates the managed peer for the Java object, so a subclass's override of
			// MposLoadMainKey is what runs below.
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle produces a new local reference to the returned Boolean, or zero for
			// null, which Java receives as the method's result.
			return JNIEnv.ToLocalJniHandle (__this.MposLoadMainKey (p0, p1, p2));
		}
#pragma warning restore 0169

		/// <java-name>
		/// mposLoadMainKey
		/// </java-name>
		[Register ("mposLoadMainKey", "(IILjava/lang/String;)Ljava/lang/Boolean;", "GetMposLoadMainKey_IILjava_lang_String_Handler")]
		public virtual unsafe global::Java.Lang.Boolean MposLoadMainKey (int p0, int p1, string p2)
		{
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// The three slots follow signature order. For MposLoadMainKey(1, 2, "x"), slot 0
				// holds int 1, slot 1 holds int 2 and slot 2 holds the local reference made from
				// "x". The ints are passed by value and need no cleanup.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				// (IILjava/lang/String;) encodes two ints and a string. Changing the parameter
				// list means changing this key, the Register signature and the handler's Func type
				// together.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("mposLoadMainKey.(IILjava/lang/String;)Ljava/lang/Boolean;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

#pragma warning disable 0169
		static Delegate GetMposLoadParameters_Ljava_lang_String_Handler ()
		{
			// The Func here ends in bool rather than IntPtr, because the Java method returns a
			// primitive boolean.
			if (cb_mposLoadParameters_Ljava_lang_String_ == null)
				cb_mposLoadParameters_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_MposLoadParameters_Ljava_lang_String_);
			return cb_mposLoadParameters_Ljava_lang_String_;
		}

		/// <summary>
		/// The result is a primitive bool, so no JNI handle is created for it, and Java receives it
		/// directly as its Z return value.
		/// </summary>
		static bool n_MposLoadParameters_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.MposLoadParameters (p0);
		}
#pragma warning restore 0169

		/// <java-name>
		/// mposLoadParameters
		/// </java-name>
		[Register ("mposLoadParameters", "(Ljava/lang/String;)Z", "GetMposLoadParameters_Ljava_lang_String_Handler")]
		public virtual unsafe bool MposLoadParameters (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// InvokeVirtualBooleanMethod returns the Z result directly, so unlike
				// MposLoadAccount there is no wrapper object and no null result.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("mposLoadParameters.(Ljava/lang/String;)Z", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		static Delegate GetMposLoadSuperKey_ILjava_lang_String_Handler ()
		{
			// The Func shape (env, this, int, string handle) returns IntPtr and matches
			// n_MposLoadSuperKey.
			if (cb_mposLoadSuperKey_ILjava_lang_String_ == null)
				cb_mposLoadSuperKey_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_MposLoadSuperKey_ILjava_lang_String_);
			return cb_mposLoadSuperKey_ILjava_lang_String_;
		}

		static IntPtr n_MposLoadSuperKey_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The boxed Boolean returned by the managed method goes back to Java as a fresh local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.MposLoadSuperKey (p0, p1));
		}
#pragma warning restore 0169

		/// <java-name>
		/// mposLoadSuperKey
		/// </java-name>
		[Register ("mposLoadSuperKey", "(ILjava/lang/String;)Ljava/lang/Boolean;", "GetMposLoadSuperKey_ILjava_lang_String_Handler")]
		public virtual unsafe global::Java.Lang.Boolean MposLoadSuperKey (int p0, string p1)
		{
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Two slots: slot 0 holds the int by value, and slot 1 holds the local reference
				// created for p1 above.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				// (ILjava/lang/String;) means an int followed by a String, returning a boxed
				// Boolean.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("mposLoadSuperKey.(ILjava/lang/String;)Ljava/lang/Boolean;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

#pragma warning disable 0169
		static Delegate GetMposLogin_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// The delegate takes two string handles and returns one, matching n_MposLogin's three
			// reference types after env and this.
			if (cb_mposLogin_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_mposLogin_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_MposLogin_Ljava_lang_String_Ljava_lang_String_);
			return cb_mposLogin_Ljava_lang_String_Ljava_lang_String_;
		}

		static IntPtr n_MposLogin_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each Java string is copied into a managed string without taking ownership of the
			// caller's reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// NewString turns the managed result into a new local reference for Java, and a null
			// managed string becomes a null Java reference.
			return JNIEnv.NewString (__this.MposLogin (p0, p1));
		}
#pragma warning restore 0169

		/// <java-name>
		/// mposLogin
		/// </java-name>
		[Register ("mposLogin", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetMposLogin_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe string MposLogin (string p0, string p1)
		{
			// Each string gets its own local reference, and the finally block releases both.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("mposLogin.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", this, __args);
				// GetString with TransferLocalRef copies the Java result into a managed string and
				// releases the returned local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

#pragma warning disable 0169
		static Delegate GetMposSetEncrypte_IIHandler ()
		{
			// Both parameters are ints, so the Func carries no string handles and
			// n_MposSetEncrypte does no string conversion.
			if (cb_mposSetEncrypte_II == null)
				cb_mposSetEncrypte_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_MposSetEncrypte_II);
			return cb_mposSetEncrypte_II;
		}

		static IntPtr n_MposSetEncrypte_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The only allocation on this path is the local reference for the returned Boolean.
			return JNIEnv.ToLocalJniHandle (__this.MposSetEncrypte (p0, p1));
		}
#pragma warning restore 0169

		/// <java-name>
		/// mposSetEncrypte
		/// </java-name>
		[Register ("mposSetEncrypte", "(II)Ljava/lang/Boolean;", "GetMposSetEncrypte_IIHandler")]
		public virtual unsafe global::Java.Lang.Boolean MposSetEncrypte (int p0, int p1)
		{
			// With only primitive arguments there is nothing to release, so no try/finally is
			// needed, and the key is held in a const.
			const string __id = "mposSetEncrypte.(II)Ljava/lang/Boolean;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		static Delegate GetMposSignIn_Ljava_lang_String_Handler ()
		{
			// Same single-string, primitive-boolean shape as the MposLoadParameters handler.
			if (cb_mposSignIn_Ljava_lang_String_ == null)
				cb_mposSignIn_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_MposSignIn_Ljava_lang_String_);
			return cb_mposSignIn_Ljava_lang_String_;
		}

		static bool n_MposSignIn_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed bool is returned unchanged as the JNI boolean result.
			return __this.MposSignIn (p0);
		}
#pragma warning restore 0169

		/// <java-name>
		/// mposSignIn
		/// </java-name>
		[Register ("mposSignIn", "(Ljava/lang/String;)Z", "GetMposSignIn_Ljava_lang_String_Handler")]
		public virtual unsafe bool MposSignIn (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Java's boolean result is returned as-is. The local reference for p0 is still
				// freed in the finally block.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("mposSignIn.(Ljava/lang/String;)Z", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		static Delegate GetMposSignOutHandler ()
		{
			// With no Java parameters, the Func has only the env and object pointers before its
			// bool result.
			if (cb_mposSignOut == null)
				cb_mposSignOut = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_MposSignOut);
			return cb_mposSignOut;
		}

		static bool n_MposSignOut (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// No arguments need converting; only the peer lookup happens before the virtual call.
			return __this.MposSignOut ();
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Exit account</para>
		/// </summary>
		/// <returns>
		/// <para>[boolean]<br></returns>
		/// <java-name>
		/// mposSignOut
		/// </java-name>
		[Register ("mposSignOut", "()Z", "GetMposSignOutHandler")]
		public virtual unsafe bool MposSignOut ()
		{
			// Passes null for the argument pointer because "()Z" takes no parameters.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("mposSignOut.()Z", this, null);
		}

#pragma warning disable 0169
		static Delegate GetMposSignStatusHandler ()
		{
			if (cb_mposSignStatus == null)
				cb_mposSignStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_MposSignStatus);
			return cb_mposSignStatus;
		}

		static IntPtr n_MposSignStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string goes back to Java as a new local reference, or null when the
			// managed method returns null.
			return JNIEnv.NewString (__this.MposSignStatus ());
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Check account status</para>
		/// </summary>
		/// <returns>
		/// <para>[string]<br></returns>
		/// <java-name>
		/// mposSignStatus
		/// </java-name>
		[Register ("mposSignStatus", "()Ljava/lang/String;", "GetMposSignStatusHandler")]
		public virtual unsafe string MposSignStatus ()
		{
			// One expression makes the call, then copies the returned string and releases its
			// local reference.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("mposSignStatus.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		static Delegate GetMposWritePass_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// Two string handles in and a primitive boolean out, matching n_MposWritePass.
			if (cb_mposWritePass_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_mposWritePass_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_MposWritePass_Ljava_lang_String_Ljava_lang_String_);
			return cb_mposWritePass_Ljava_lang_String_Ljava_lang_String_;
		}

		static bool n_MposWritePass_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both strings are copied with DoNotTransfer because the references stay owned by the
			// JNI frame.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.MposWritePass (p0, p1);
		}
#pragma warning restore 0169

		/// <java-name>
		/// mposWritePass
		/// </java-name>
		[Register ("mposWritePass", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetMposWritePass_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool MposWritePass (string p0, string p1)
		{
			// Each argument gets a local reference here, and the finally block releases both in
			// the same order.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("mposWritePass.(Ljava/lang/String;Ljava/lang/String;)Z", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

#pragma warning disable 0169
		static Delegate GetMposWriteSN_Ljava_lang_String_Handler ()
		{
			// Single-string, boolean-returning shape like the other write methods below.
			if (cb_mposWriteSN_Ljava_lang_String_ == null)
				cb_mposWriteSN_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_MposWriteSN_Ljava_lang_String_);
			return cb_mposWriteSN_Ljava_lang_String_;
		}

		static bool n_MposWriteSN_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result passes straight through as the Java boolean.
			return __this.MposWriteSN (p0);
		}
#pragma warning restore 0169

		/// <java-name>
		/// mposWriteSN
		/// </java-name>
		[Register ("mposWriteSN", "(Ljava/lang/String;)Z", "GetMposWriteSN_Ljava_lang_String_Handler")]
		public virtual unsafe bool MposWriteSN (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The key "(Ljava/lang/String;)Z" must stay identical to the Register signature
				// above.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("mposWriteSN.(Ljava/lang/String;)Z", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		static Delegate GetMposWriteTMK_Ljava_lang_String_Handler ()
		{
			// Same shape as the MposWriteSN handler; only the target and the cached field differ.
			if (cb_mposWriteTMK_Ljava_lang_String_ == null)
				cb_mposWriteTMK_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_MposWriteTMK_Ljava_lang_String_);
			return cb_mposWriteTMK_Ljava_lang_String_;
		}

		static bool n_MposWriteTMK_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The argument is converted before the call; an override sees a managed string, or
			// null when Java passed null.
			return __this.MposWriteTMK (p0);
		}
#pragma warning restore 0169

		/// <java-name>
		/// mposWriteTMK
		/// </java-name>
		[Register ("mposWriteTMK", "(Ljava/lang/String;)Z", "GetMposWriteTMK_Ljava_lang_String_Handler")]
		public virtual unsafe bool MposWriteTMK (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The local reference for p0 is released by the finally block after this returns
				// or throws.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("mposWriteTMK.(Ljava/lang/String;)Z", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		static Delegate GetNfcCardNoHandler ()
		{
			// No parameters and a String result, so the Func is (env, this) returning a handle.
			if (cb_nfcCardNo == null)
				cb_nfcCardNo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NfcCardNo);
			return cb_nfcCardNo;
		}

		static IntPtr n_NfcCardNo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes a new local Java string that Java receives as the return
			// value.
			return JNIEnv.NewString (__this.NfcCardNo ());
		}
#pragma warning restore 0169

		/// <java-name>
		/// nfcCardNo
		/// </java-name>
		[Register ("nfcCardNo", "()Ljava/lang/String;", "GetNfcCardNoHandler")]
		public virtual unsafe string NfcCardNo ()
		{
			// No argument block is needed; the returned string reference is copied and released in
			// one step.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("nfcCardNo.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		static Delegate GetOff_IHandler ()
		{
			// The int parameter passes through the Func by value.
			if (cb_off_I == null)
				cb_off_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Off_I);
			return cb_off_I;
		}

		static IntPtr n_Off_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string is returned to Java as a fresh local reference.
			return JNIEnv.NewString (__this.Off (p0));
		}
#pragma warning restore 0169

		/// <java-name>
		/// off
		/// </java-name>
		[Register ("off", "(I)Ljava/lang/String;", "GetOff_IHandler")]
		public virtual unsafe string Off (int p0)
		{
			// One int argument and no string inputs, so the method needs no cleanup block.
			const string __id = "off.(I)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The Java String result is copied and its local reference released by
			// TransferLocalRef.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		static Delegate GetOnDestroyHandler ()
		{
			// Action rather than Func, because "()V" returns nothing to Java.
			if (cb_onDestroy == null)
				cb_onDestroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDestroy);
			return cb_onDestroy;
		}

		static void n_OnDestroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The call's only effect is whatever the managed OnDestroy, or an override of it,
			// does; nothing is returned to Java.
			__this.OnDestroy ();
		}
#pragma warning restore 0169

		/// <java-name>
		/// onDestroy
		/// </java-name>
		[Register ("onDestroy", "()V", "GetOnDestroyHandler")]
		public virtual unsafe void OnDestroy ()
		{
			const string __id = "onDestroy.()V";
			// InvokeVirtualVoidMethod has no result to wrap, and null is passed because there are
			// no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

#pragma warning disable 0169
		static Delegate GetPadCloseHandler ()
		{
			// No parameters and a String result, the same shape as the NfcCardNo handler.
			if (cb_padClose == null)
				cb_padClose = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_PadClose);
			return cb_padClose;
		}

		static IntPtr n_PadClose (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result goes back to Java as a new local string reference.
			return JNIEnv.NewString (__this.PadClose ());
		}
#pragma warning restore 0169

		/// <java-name>
		/// padClose
		/// </java-name>
		[Register ("padClose", "()Ljava/lang/String;", "GetPadCloseHandler")]
		public virtual unsafe string PadClose ()
		{
			// Copies the Java string result and releases its reference in one expression.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("padClose.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		static Delegate GetPadDelKeyHandler ()
		{
			// No parameters and a primitive boolean result.
			if (cb_padDelKey == null)
				cb_padDelKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_PadDelKey);
			return cb_padDelKey;
		}

		static bool n_PadDelKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The bool passes back to Java unchanged.
			return __this.PadDelKey ();
		}
#pragma warning restore 0169

		/// <java-name>
		/// padDelKey
		/// </java-name>
		[Register ("padDelKey", "()Z", "GetPadDelKeyHandler")]
		public virtual unsafe bool PadDelKey ()
		{
			// No argument pointer is passed because "()Z" has no parameters.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("padDelKey.()Z", this, null);
		}

#pragma warning disable 0169
		static Delegate GetPadEncryData_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// Two string handles in and one out, the same shape as the MposLogin handler.
			if (cb_padEncryData_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_padEncryData_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PadEncryData_Ljava_lang_String_Ljava_lang_String_);
			return cb_padEncryData_Ljava_lang_String_Ljava_lang_String_;
		}

		static IntPtr n_PadEncryData_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Both inputs are read without ownership, and the output is a new local reference for
			// Java.
			return JNIEnv.NewString (__this.PadEncryData (p0, p1));
		}
#pragma warning restore 0169

		/// <java-name>
		/// padEncryData
		/// </java-name>
		[Register ("padEncryData", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetPadEncryData_Ljava_lang_String_Ljava_lang_String_Handler")]
		protected virtual unsafe string PadEncryData (string p0, string p1)
		{
			// PadEncryData is protected, so only this class and subclasses call it from managed
			// code, while Java still reaches overrides through the handler.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("padEncryData.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", this, __args);
				// The returned Java string is copied, and its local reference is released here.
				// The argument references are released in the finally block.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

#pragma warning disable 0169
		static Delegate GetPadEncryptInput_ILjava_lang_String_Handler ()
		{
			// An int followed by a string handle, returning a handle; the order must match
			// n_PadEncryptInput's parameters.
			if (cb_padEncryptInput_ILjava_lang_String_ == null)
				cb_padEncryptInput_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_PadEncryptInput_ILjava_lang_String_);
			return cb_padEncryptInput_ILjava_lang_String_;
		}

		static IntPtr n_PadEncryptInput_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The int arrives by value, and only the string needs converting before the virtual
			// call.
			return JNIEnv.NewString (__this.PadEncryptInput (p0, p1));
		}
#pragma warning restore 0169

		/// <java-name>
		/// padEncryptInput
		/// </java-name>
		[Register ("padEncryptInput", "(ILjava/lang/String;)Ljava/lang/String;", "GetPadEncryptInput_ILjava_lang_String_Handler")]
		public virtual unsafe string PadEncryptInput (int p0, string p1)
		{
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Slot 0 holds the int by value, and slot 1 holds the local reference for p1 made
				// above.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("padEncryptInput.(ILjava/lang/String;)Ljava/lang/String;", this, __args);
				// The returned string's local reference is released by TransferLocalRef, and p1's
				// is released in the finally block.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

#pragma warning disable 0169
		static Delegate GetPadGetKSNHandler ()
		{
			// No parameters and a String result.
			if (cb_padGetKSN == null)
				cb_padGetKSN = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_PadGetKSN);
			return cb_padGetKSN;
		}

		static IntPtr n_PadGetKSN (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is returned to Java as a new local reference.
			return JNIEnv.NewString (__this.PadGetKSN ());
		}
#pragma warning restore 0169

		/// <java-name>
		/// padGetKSN
		/// </java-name>
		[Register ("padGetKSN", "()Ljava/lang/String;", "GetPadGetKSNHandler")]
		protected virtual unsafe string PadGetKSN ()
		{
			// Protected like PadEncryData, yet Java can still call it and reach an override
			// through GetPadGetKSNHandler.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("padGetKSN.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		static Delegate GetPadGetKeyValueHandler ()
		{
			// Same zero-argument, string-returning delegate shape as the PadGetKSN handler.
			if (cb_padGetKeyValue == null)
				cb_padGetKeyValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_PadGetKeyValue);
			return cb_padGetKeyValue;
		}

		static IntPtr n_PadGetKeyValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes a new local Java string reference.
			return JNIEnv.NewString (__this.PadGetKeyValue ());
		}
#pragma warning restore 0169

		/// <java-name>
		/// padGetKeyValue
		/// </java-name>
		[Register ("padGetKeyValue", "()Ljava/lang/String;", "GetPadGetKeyValueHandler")]
		public virtual unsafe string PadGetKeyValue ()
		{
			// Calls the zero-argument Java method, then copies and releases the returned string
			// reference.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("padGetKeyValue.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		static Delegate GetPadGetPWDHandler ()
		{
			// The delegate is cached on first use. Its Func type states that n_PadGetPWD takes
			// only the env and object pointers and returns a handle.
			if (cb_padGetPWD == null)
				cb_padGetPWD = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_PadGetPWD);
			return cb_padGetPWD;
		}
#pragma warning restore 0169
		
	}
}
