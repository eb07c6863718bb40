/*
 * Binds a set of Java instance methods of com.brivovo.Settings to C#, so managed code can call
 * them and Java can call back into managed overrides. Each Java method gets three members: a
 * public virtual wrapper, a static n_ callback, and a Get…Handler method. The wrapper turns C#
 * arguments into JNI values and invokes the Java method through _members. The n_ callback is the
 * entry Java uses with raw handles, and the handler method lazily creates its delegate and caches
 * it in a static cb_ field. The Register attribute on each wrapper ties together the Java name,
 * its JNI signature and the handler name, so these strings must stay in step with the Java class.
 * Strings cross the boundary as JNI local references: wrappers create them before the call and
 * delete them in finally, and returned strings are read with TransferLocalRef so the returned
 * reference is released once its text is copied.
 */
using System;
using System.Text;
using Android.Runtime;
using Com.Brivovo;
using Java.Interop;

namespace Com.Brivovo {
	public partial class Settings : global::Java.Lang.Object {

		/// <summary>
		/// The third Register argument names the static method that supplies the native callback
		/// when a managed subclass overrides this method. The signature (Ljava/lang/String;)Z means
		/// one String in and a boolean out, which matches the C# parameter and return type.
		/// </summary>
		[Register ("sle4442CSC", "(Ljava/lang/String;)Z", "GetSle4442CSC_Ljava_lang_String_Handler")]
		public virtual unsafe bool Sle4442CSC (string p0)
		{
			// Creates a new JNI local reference for the C# string. It is created before try, so
			// finally only ever deletes a reference that exists.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// There is one JniArgumentValue slot per Java parameter. stackalloc places the
				// array in this call's stack frame, so it must not be stored or used after the
				// method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The key is the Java method name, a dot, and its JNI signature. It must match the
				// Register attribute exactly, or the Java method cannot be found at run time.
				// Invoking virtually lets an override in a Java subclass run.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("sle4442CSC.(Ljava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				// Releases the string reference even when the Java call throws. The bool result
				// holds no reference, so nothing else needs freeing.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Creates the delegate on first use and keeps it in cb_sle4442Init, so later calls return
		/// the same instance. The static field also keeps the delegate reachable for as long as
		/// native code may call through it.
		/// </summary>
		static Delegate GetSle4442InitHandler ()
		{
			if (cb_sle4442Init == null)
				cb_sle4442Init = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Sle4442Init);
			return cb_sle4442Init;
		}

		/// <summary>
		/// Java enters here when sle4442Init is called on an object whose managed type overrides
		/// Sle4442Init. native__this is that Java object's handle.
		/// </summary>
		static bool n_Sle4442Init (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the handle belongs to the calling Java frame.
			// GetObject returns the managed peer for it, so the call below dispatches to the
			// managed override.
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Sle4442Init ();
		}

		[Register ("sle4442Init", "()Z", "GetSle4442InitHandler")]
		public virtual unsafe bool Sle4442Init ()
		{
			// The Java method takes no arguments, so null is passed in place of an argument array.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("sle4442Init.()Z", this, null);
		}

		static Delegate GetSle4442PRDHandler ()
		{
			if (cb_sle4442PRD == null)
				cb_sle4442PRD = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Sle4442PRD);
			return cb_sle4442PRD;
		}

		/// <summary>
		/// Returns an IntPtr rather than a string, because Java expects a java.lang.String
		/// reference back.
		/// </summary>
		static IntPtr n_Sle4442PRD (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a local reference that becomes Java's return value. It is handed
			// over to Java and deliberately not deleted here.
			return JNIEnv.NewString (__this.Sle4442PRD ());
		}

		[Register ("sle4442PRD", "()Ljava/lang/String;", "GetSle4442PRDHandler")]
		public virtual unsafe string Sle4442PRD ()
		{
			// With TransferLocalRef, GetString takes ownership of the returned reference and
			// releases it after copying the text. The caller gets a plain C# string with nothing
			// left to free.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("sle4442PRD.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetSle4442PWR_IILjava_lang_String_Handler ()
		{
			if (cb_sle4442PWR_IILjava_lang_String_ == null)
				cb_sle4442PWR_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_Z) n_Sle4442PWR_IILjava_lang_String_);
			return cb_sle4442PWR_IILjava_lang_String_;
		}

		/// <summary>
		/// The two ints arrive as plain values, while the String arrives as the handle native_p2,
		/// which has to be converted.
		/// </summary>
		static bool n_Sle4442PWR_IILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The string handle is borrowed from the Java caller, so it is read without taking
			// ownership and is not deleted.
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			return __this.Sle4442PWR (p0, p1, p2);
		}

		[Register ("sle4442PWR", "(IILjava/lang/String;)Z", "GetSle4442PWR_IILjava_lang_String_Handler")]
		public virtual unsafe bool Sle4442PWR (int p0, int p1, string p2)
		{
			// Only the string argument needs a JNI reference; the two ints go into the argument
			// array by value.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// The three slots follow the order of (IILjava/lang/String;): p0, p1, then the
				// string reference. Reordering them would hand Java values of the wrong JNI type.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("sle4442PWR.(IILjava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		static Delegate GetSle4442RSCHandler ()
		{
			if (cb_sle4442RSC == null)
				cb_sle4442RSC = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Sle4442RSC);
			return cb_sle4442RSC;
		}

		/// <summary>
		/// Same path as n_Sle4442PRD: the managed result becomes a new local reference returned to
		/// Java.
		/// </summary>
		static IntPtr n_Sle4442RSC (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Sle4442RSC ());
		}

		[Register ("sle4442RSC", "()Ljava/lang/String;", "GetSle4442RSCHandler")]
		public virtual unsafe string Sle4442RSC ()
		{
			// The returned Java object's Handle is read once, and GetString releases it via
			// TransferLocalRef.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("sle4442RSC.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetSle4442RSTCHandler ()
		{
			if (cb_sle4442RSTC == null)
				cb_sle4442RSTC = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Sle4442RSTC);
			return cb_sle4442RSTC;
		}

		/// <summary>
		/// The callback has the same shape as n_Sle4442RSC and differs only in the managed method
		/// it forwards to.
		/// </summary>
		static IntPtr n_Sle4442RSTC (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Sle4442RSTC ());
		}

		[Register ("sle4442RSTC", "()Ljava/lang/String;", "GetSle4442RSTCHandler")]
		public virtual unsafe string Sle4442RSTC ()
		{
			// The key sle4442RSTC.()Ljava/lang/String; must match this method's Register
			// attribute, not the near-identical one for sle4442RSC.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("sle4442RSTC.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetSle4442SRD_IIHandler ()
		{
			if (cb_sle4442SRD_II == null)
				cb_sle4442SRD_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_Sle4442SRD_II);
			return cb_sle4442SRD_II;
		}

		/// <summary>
		/// Both ints are forwarded unchanged; only the string result needs converting into a
		/// reference for Java.
		/// </summary>
		static IntPtr n_Sle4442SRD_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Sle4442SRD (p0, p1));
		}

		[Register ("sle4442SRD", "(II)Ljava/lang/String;", "GetSle4442SRD_IIHandler")]
		public virtual unsafe string Sle4442SRD (int p0, int p1)
		{
			// Ints need no JNI references, so unlike the string-taking wrappers this one has no
			// try/finally.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			// The signature (II)Ljava/lang/String; means two ints in and a String out. The result
			// is copied and its reference released in one step.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("sle4442SRD.(II)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetSle4442SWR_IILjava_lang_String_Handler ()
		{
			if (cb_sle4442SWR_IILjava_lang_String_ == null)
				cb_sle4442SWR_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_Z) n_Sle4442SWR_IILjava_lang_String_);
			return cb_sle4442SWR_IILjava_lang_String_;
		}

		/// <summary>
		/// This is the same shape as n_Sle4442PWR: ints by value, then a borrowed string handle.
		/// </summary>
		static bool n_Sle4442SWR_IILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			return __this.Sle4442SWR (p0, p1, p2);
		}

		[Register ("sle4442SWR", "(IILjava/lang/String;)Z", "GetSle4442SWR_IILjava_lang_String_Handler")]
		public virtual unsafe bool Sle4442SWR (int p0, int p1, string p2)
		{
			// Creates the string reference before try, so the finally below always has a valid
			// reference to delete.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				// This signature is identical to sle4442PWR's. Only the name in the key tells the
				// two Java methods apart, so the key and the Register attribute must change
				// together.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("sle4442SWR.(IILjava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		static Delegate GetSle4442WSC_Ljava_lang_String_Handler ()
		{
			if (cb_sle4442WSC_Ljava_lang_String_ == null)
				cb_sle4442WSC_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Sle4442WSC_Ljava_lang_String_);
			return cb_sle4442WSC_Ljava_lang_String_;
		}

		/// <summary>
		/// The single String parameter arrives as a handle that Java still owns.
		/// </summary>
		static bool n_Sle4442WSC_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.Sle4442WSC (p0);
		}

		[Register ("sle4442WSC", "(Ljava/lang/String;)Z", "GetSle4442WSC_Ljava_lang_String_Handler")]
		public virtual unsafe bool Sle4442WSC (string p0)
		{
			// This follows the same create-invoke-delete sequence as Sle4442CSC, with one String
			// in and a boolean out.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("sle4442WSC.(Ljava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetTposGetCountHandler ()
		{
			if (cb_tposGetCount == null)
				cb_tposGetCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_TposGetCount);
			return cb_tposGetCount;
		}

		/// <summary>
		/// The Java method returns java.lang.String, so the result goes back to Java as a new
		/// string reference, with no numeric conversion.
		/// </summary>
		static IntPtr n_TposGetCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TposGetCount ());
		}

		[Register ("tposGetCount", "()Ljava/lang/String;", "GetTposGetCountHandler")]
		public virtual unsafe string TposGetCount ()
		{
			// No arguments are passed, so the argument array is null.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("tposGetCount.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetTposGetMac_Ljava_lang_String_Handler ()
		{
			if (cb_tposGetMac_Ljava_lang_String_ == null)
				cb_tposGetMac_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_TposGetMac_Ljava_lang_String_);
			return cb_tposGetMac_Ljava_lang_String_;
		}

		/// <summary>
		/// Conversion runs both ways here: the incoming string is borrowed, while the outgoing one
		/// is a new reference owned by Java.
		/// </summary>
		static IntPtr n_TposGetMac_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TposGetMac (p0));
		}

		[Register ("tposGetMac", "(Ljava/lang/String;)Ljava/lang/String;", "GetTposGetMac_Ljava_lang_String_Handler")]
		public virtual unsafe string TposGetMac (string p0)
		{
			// Holds the argument reference until the Java call has returned and its result has
			// been copied.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("tposGetMac.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				// The returned reference is converted and released inside try, before finally
				// deletes the argument reference. Both are local references of this frame.
				var __r = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __r;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetTposGetPIN_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_tposGetPIN_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_tposGetPIN_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_TposGetPIN_Ljava_lang_String_Ljava_lang_String_);
			return cb_tposGetPIN_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Each of the two string handles is read with DoNotTransfer; neither is deleted, because
		/// Java owns them.
		/// </summary>
		static IntPtr n_TposGetPIN_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TposGetPIN (p0, p1));
		}

		[Register ("tposGetPIN", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetTposGetPIN_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe string TposGetPIN (string p0, string p1)
		{
			// Both argument references are created before try, and finally deletes both.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// The slots follow the order of the Java signature, so p0 must come first and p1
				// second.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("tposGetPIN.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", this, __args);
				var __r = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __r;
			} finally {
				// The two deletions are independent of each other, so their order does not matter.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate GetTposSignIn_Ljava_lang_String_Handler ()
		{
			if (cb_tposSignIn_Ljava_lang_String_ == null)
				cb_tposSignIn_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_TposSignIn_Ljava_lang_String_);
			return cb_tposSignIn_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards the borrowed string to the managed TposSignIn and returns its bool directly to
		/// Java.
		/// </summary>
		static bool n_TposSignIn_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.TposSignIn (p0);
		}

		[Register ("tposSignIn", "(Ljava/lang/String;)Z", "GetTposSignIn_Ljava_lang_String_Handler")]
		public virtual unsafe bool TposSignIn (string p0)
		{
			// The reference for p0 lives only for the duration of the Java call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("tposSignIn.(Ljava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetTposWriteTMK_Ljava_lang_String_Handler ()
		{
			if (cb_tposWriteTMK_Ljava_lang_String_ == null)
				cb_tposWriteTMK_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_TposWriteTMK_Ljava_lang_String_);
			return cb_tposWriteTMK_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards the borrowed string to the managed TposWriteTMK, converted without taking
		/// ownership.
		/// </summary>
		static bool n_TposWriteTMK_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.TposWriteTMK (p0);
		}

		[Register ("tposWriteTMK", "(Ljava/lang/String;)Z", "GetTposWriteTMK_Ljava_lang_String_Handler")]
		public virtual unsafe bool TposWriteTMK (string p0)
		{
			// This uses the same one-String, boolean-result path as TposSignIn, under a different
			// method key.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("tposWriteTMK.(Ljava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// The delegate is cached in cb_typeBATTRIB so it is created only once.
		/// </summary>
		static Delegate GetTypeBATTRIBHandler ()
		{
			if (cb_typeBATTRIB == null)
				cb_typeBATTRIB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_TypeBATTRIB);
			return cb_typeBATTRIB;
		}

		static bool n_TypeBATTRIB (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TypeBATTRIB ();
		}

		[Register ("typeBATTRIB", "()Z", "GetTypeBATTRIBHandler")]
		public virtual unsafe bool TypeBATTRIB ()
		{
			// The method has no arguments, so no references are created and no cleanup is needed.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("typeBATTRIB.()Z", this, null);
		}

		static Delegate GetTypeBApdu_Lcom_brivovo_Apdu_Send_Handler ()
		{
			if (cb_typeBApdu_Lcom_brivovo_Apdu_Send_ == null)
				cb_typeBApdu_Lcom_brivovo_Apdu_Send_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_TypeBApdu_Lcom_brivovo_Apdu_Send_);
			return cb_typeBApdu_Lcom_brivovo_Apdu_Send_;
		}

		/// <summary>
		/// The Apdu_Send argument is an object handle, not a string. GetObject maps it to its
		/// managed peer instead of copying text.
		/// </summary>
		static IntPtr n_TypeBApdu_Lcom_brivovo_Apdu_Send_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer is used because Java still owns the argument reference.
			global::Com.Brivovo.Apdu_Send p0 = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Apdu_Send> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TypeBApdu (p0));
		}

		[Register ("typeBApdu", "(Lcom/brivovo/Apdu_Send;)Ljava/lang/String;", "GetTypeBApdu_Lcom_brivovo_Apdu_Send_Handler")]
		public virtual unsafe string TypeBApdu (global::Com.Brivovo.Apdu_Send p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null p0 is sent as IntPtr.Zero, so Java receives null; otherwise the existing peer
			// handle is passed as is. This code creates no new reference here, which is why it has
			// no finally.
			__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The signature (Lcom/brivovo/Apdu_Send;)Ljava/lang/String; expects an Apdu_Send and
			// returns a String, which is copied and released.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("typeBApdu.(Lcom/brivovo/Apdu_Send;)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetTypeBHaltHandler ()
		{
			if (cb_typeBHalt == null)
				cb_typeBHalt = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_TypeBHalt);
			return cb_typeBHalt;
		}

		/// <summary>
		/// The managed TypeBHalt result is returned to Java as a boolean, with no conversion.
		/// </summary>
		static bool n_TypeBHalt (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TypeBHalt ();
		}

		[Register ("typeBHalt", "()Z", "GetTypeBHaltHandler")]
		public virtual unsafe bool TypeBHalt ()
		{
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("typeBHalt.()Z", this, null);
		}

		static Delegate GetTypeBRequstHandler ()
		{
			if (cb_typeBRequst == null)
				cb_typeBRequst = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_TypeBRequst);
			return cb_typeBRequst;
		}

		/// <summary>
		/// The name TypeBRequst is used exactly as declared in Java, so the key and the Register
		/// attribute must keep this spelling.
		/// </summary>
		static IntPtr n_TypeBRequst (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TypeBRequst ());
		}

		[Register ("typeBRequst", "()Ljava/lang/String;", "GetTypeBRequstHandler")]
		public virtual unsafe string TypeBRequst ()
		{
			// The returned string reference is released by GetString through TransferLocalRef.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("typeBRequst.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetUlReadPage_Ljava_lang_String_Handler ()
		{
			if (cb_ulReadPage_Ljava_lang_String_ == null)
				cb_ulReadPage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_UlReadPage_Ljava_lang_String_);
			return cb_ulReadPage_Ljava_lang_String_;
		}

		/// <summary>
		/// A borrowed string comes in and a new string reference goes out to Java as the return
		/// value.
		/// </summary>
		static IntPtr n_UlReadPage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.UlReadPage (p0));
		}

		[Register ("ulReadPage", "(Ljava/lang/String;)Ljava/lang/String;", "GetUlReadPage_Ljava_lang_String_Handler")]
		public virtual unsafe string UlReadPage (string p0)
		{
			// The argument reference stays valid until both the call and the result copy below
			// have finished.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("ulReadPage.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				// Copies the result and frees the returned reference before finally deletes the
				// argument reference.
				var __r = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __r;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetUlRequestHandler ()
		{
			if (cb_ulRequest == null)
				cb_ulRequest = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_UlRequest);
			return cb_ulRequest;
		}

		/// <summary>
		/// Wraps the managed UlRequest string in a new reference that Java takes over as its return
		/// value.
		/// </summary>
		static IntPtr n_UlRequest (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.UlRequest ());
		}

		[Register ("ulRequest", "()Ljava/lang/String;", "GetUlRequestHandler")]
		public virtual unsafe string UlRequest ()
		{
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("ulRequest.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetUlSelect_Ljava_lang_String_Handler ()
		{
			if (cb_ulSelect_Ljava_lang_String_ == null)
				cb_ulSelect_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_UlSelect_Ljava_lang_String_);
			return cb_ulSelect_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards the borrowed string to the managed UlSelect and returns its bool.
		/// </summary>
		static bool n_UlSelect_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.UlSelect (p0);
		}

		[Register ("ulSelect", "(Ljava/lang/String;)Z", "GetUlSelect_Ljava_lang_String_Handler")]
		public virtual unsafe bool UlSelect (string p0)
		{
			// This is the same single-String, boolean-result pattern as the other selectors in
			// this class.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("ulSelect.(Ljava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetUlWritePage_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_ulWritePage_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_ulWritePage_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_UlWritePage_Ljava_lang_String_Ljava_lang_String_);
			return cb_ulWritePage_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Each of the two string handles is converted separately, without taking ownership.
		/// </summary>
		static bool n_UlWritePage_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.UlWritePage (p0, p1);
		}

		[Register ("ulWritePage", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetUlWritePage_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool UlWritePage (string p0, string p1)
		{
			// Both argument references are created before try, so finally can delete both.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// The key (Ljava/lang/String;Ljava/lang/String;)Z takes two Strings in slot order
				// p0, p1 and returns a boolean.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("ulWritePage.(Ljava/lang/String;Ljava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				// Releases both argument references whether the Java call succeeds or throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}
}
