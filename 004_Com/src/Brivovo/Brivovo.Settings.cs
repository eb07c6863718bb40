/*
 * Exposes a Java class's methods to C# by pairing each one with two paths: a managed method that
 * packs its C# arguments into JNI values and calls the Java method through the shared _members
 * table, and a static n_ callback with a lazily cached delegate that Java reaches when a C#
 * subclass overrides that method. Strings cross as JNI local references that are created before a
 * call and deleted in a finally block. Returned strings and maps are read with ownership
 * transferred, so their local references are freed. Each Register attribute ties a C# member to a
 * Java name, a JNI signature and a handler getter, and each __id repeats that name and signature.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Java.Interop;
using Android.Runtime;
using Android.Graphics;
using System.Collections;

namespace Com.Brivovo {

public partial class Settings : global::Java.Lang.Object {

#pragma warning disable 0169
	/// <summary>
	/// Java-to-C# entry for the no-argument padGetPWD. It finds the C# object for the Java instance
	/// and runs PadGetPWD, which may be a subclass override. It then turns the C# string into a new
	/// Java string local reference that becomes the JNI return value.
	/// </summary>
	static IntPtr n_PadGetPWD (IntPtr jnienv, IntPtr native__this)
	{
		// DoNotTransfer leaves the reference to this object owned by the JNI caller, so looking up
		// the C# peer neither frees it nor keeps it.
		global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string __ret = __this.PadGetPWD ();
		return Android.Runtime.JNIEnv.NewString (__ret);
	}
#pragma warning restore 0169

	/// <summary>
	/// Register gives the Java method name, its JNI signature and the static getter that supplies
	/// the callback delegate when a C# subclass overrides this method.
	/// </summary>
	[Register ("padGetPWD", "()Ljava/lang/String;", "GetPadGetPWDHandler")]
	public virtual unsafe string PadGetPWD ()
	{
		// The id is the Java name and the JNI signature joined by a dot; the member table uses it
		// to find the Java method, so it has to match the signature in Register exactly.
		const string __id = "padGetPWD.()Ljava/lang/String;";
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
		// TransferLocalRef hands the returned reference to GetString, which reads it into a C#
		// string and takes care of the local reference, so repeated calls do not accumulate
		// references.
		return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

#pragma warning disable 0169
	/// <summary>
	/// Builds the delegate for the seven-argument overload only on first use and keeps it in a
	/// static field, so later requests reuse the same instance. The cast picks the marshal delegate
	/// whose parameters match n_PadGetPWD_IIILjava_lang_String_IILjava_lang_String_.
	/// </summary>
	static Delegate GetPadGetPWD_IIILjava_lang_String_IILjava_lang_String_Handler ()
	{
		if (cb_padGetPWD_IIILjava_lang_String_IILjava_lang_String_ == null)
			cb_padGetPWD_IIILjava_lang_String_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIILIIL_L) n_PadGetPWD_IIILjava_lang_String_IILjava_lang_String_);
		return cb_padGetPWD_IIILjava_lang_String_IILjava_lang_String_;
	}

	/// <summary>
	/// Callback for a C# override of the seven-argument padGetPWD. Ints arrive by value, while the
	/// two strings arrive as handles owned by the Java caller.
	/// </summary>
	static IntPtr n_PadGetPWD_IIILjava_lang_String_IILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, IntPtr native_p3, int p4, int p5, IntPtr native_p6)
	{
		global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Read with DoNotTransfer, so the handles stay valid for the Java caller and are not
		// deleted here.
		string p3 = Android.Runtime.JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
		string p6 = Android.Runtime.JNIEnv.GetString (native_p6, JniHandleOwnership.DoNotTransfer);
		// Arguments are passed on in the same positions they hold in the JNI signature.
		string __ret = __this.PadGetPWD (p0, p1, p2, p3, p4, p5, p6);
		return Android.Runtime.JNIEnv.NewString (__ret);
	}
#pragma warning restore 0169

	/// <summary>
	/// Protected, so only subclasses can call or override it. It shares the Java name padGetPWD
	/// with the public overload and is told apart only by its signature, which is why both the id
	/// and the handler name carry the parameter types.
	/// </summary>
	[Register ("padGetPWD", "(IIILjava/lang/String;IILjava/lang/String;)Ljava/lang/String;", "GetPadGetPWD_IIILjava_lang_String_IILjava_lang_String_Handler")]
	protected virtual unsafe string PadGetPWD (int p0, int p1, int p2, string p3, int p4, int p5, string p6)
	{
		const string __id = "padGetPWD.(IIILjava/lang/String;IILjava/lang/String;)Ljava/lang/String;";
		// Both strings become Java local references before the try block. The finally below
		// deletes them whether the Java call returns or throws, because leftover local references
		// would fill the thread's JNI local reference table if this is called many times from one
		// native frame.
		IntPtr native_p3 = JNIEnv.NewString (p3);
		IntPtr native_p6 = JNIEnv.NewString (p6);
		try {
			// One argument slot per Java parameter, allocated on the stack. Index i must hold
			// parameter i of the signature: for example, slot 3 holds the string handle native_p3
			// and slot 4 the int p4, and swapping them would give Java a value of the wrong type.
			JniArgumentValue* __args = stackalloc JniArgumentValue [7];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (native_p3);
			__args [4] = new JniArgumentValue (p4);
			__args [5] = new JniArgumentValue (p5);
			__args [6] = new JniArgumentValue (native_p6);
			// Runs the Java method found by __id on this object with the seven packed arguments
			// and yields a reference to the returned Java string.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Runs after the result has already been read into a C# string, so deleting the
			// argument references does not change what the caller receives.
			JNIEnv.DeleteLocalRef (native_p3);
			JNIEnv.DeleteLocalRef (native_p6);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Lazily creates and caches the callback delegate for the no-argument padInput, following the
	/// same pattern as the other handler getters.
	/// </summary>
	static Delegate GetPadInputHandler ()
	{
		if (cb_padInput == null)
			cb_padInput = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_PadInput);
		return cb_padInput;
	}

	/// <summary>
	/// Callback for a C# override of padInput(): it converts the C# string result into a new Java
	/// string local reference for the Java caller.
	/// </summary>
	static IntPtr n_PadInput (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string __ret = __this.PadInput ();
		return Android.Runtime.JNIEnv.NewString (__ret);
	}
#pragma warning restore 0169

	[Register ("padInput", "()Ljava/lang/String;", "GetPadInputHandler")]
	public virtual unsafe string PadInput ()
	{
		// No arguments are needed, so null is passed in place of an argument array below.
		const string __id = "padInput.()Ljava/lang/String;";
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
		return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

#pragma warning disable 0169
	static Delegate GetPadInput_IHandler ()
	{
		if (cb_padInput_I == null)
			cb_padInput_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_PadInput_I);
		return cb_padInput_I;
	}

	/// <summary>
	/// Callback for a C# override of padInput(int): the int is passed through unchanged and the
	/// string result is returned as a new Java string.
	/// </summary>
	static IntPtr n_PadInput_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string __ret = __this.PadInput (p0);
		return Android.Runtime.JNIEnv.NewString (__ret);
	}
#pragma warning restore 0169

	/// <summary>
	/// Overload of padInput that takes one int. It has no reference arguments, so there is nothing
	/// to delete and no try/finally is used.
	/// </summary>
	[Register ("padInput", "(I)Ljava/lang/String;", "GetPadInput_IHandler")]
	public virtual unsafe string PadInput (int p0)
	{
		const string __id = "padInput.(I)Ljava/lang/String;";
		// An int needs no conversion; it is stored by value in the single argument slot.
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (p0);
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
		return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

#pragma warning disable 0169
	/// <summary>
	/// Handler getter for padWriteEKey, whose nine parameters are five strings and four ints in the
	/// order given by its JNI signature.
	/// </summary>
	static Delegate GetPadWriteEKey_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_IILjava_lang_String_ILjava_lang_String_Handler ()
	{
		if (cb_padWriteEKey_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_IILjava_lang_String_ILjava_lang_String_ == null)
			cb_padWriteEKey_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_IILjava_lang_String_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLILIILIL_Z) n_PadWriteEKey_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_IILjava_lang_String_ILjava_lang_String_);
		return cb_padWriteEKey_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_IILjava_lang_String_ILjava_lang_String_;
	}

	/// <summary>
	/// Callback for a C# override of padWriteEKey. A JNI boolean needs no reference handling, so
	/// the bool from the C# method is returned as is.
	/// </summary>
	static bool n_PadWriteEKey_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_IILjava_lang_String_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3, int p4, int p5, IntPtr native_p6, int p7, IntPtr native_p8)
	{
		global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Each of the five string handles is read separately with DoNotTransfer, while the ints
		// p2, p4, p5 and p7 are passed through as received.
		string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		string p1 = Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
		string p3 = Android.Runtime.JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
		string p6 = Android.Runtime.JNIEnv.GetString (native_p6, JniHandleOwnership.DoNotTransfer);
		string p8 = Android.Runtime.JNIEnv.GetString (native_p8, JniHandleOwnership.DoNotTransfer);
		bool __ret = __this.PadWriteEKey (p0, p1, p2, p3, p4, p5, p6, p7, p8);
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// The trailing Z in the signature marks a boolean return, which is why the call below uses the
	/// boolean invoke variant.
	/// </summary>
	[Register ("padWriteEKey", "(Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;IILjava/lang/String;ILjava/lang/String;)Z", "GetPadWriteEKey_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_IILjava_lang_String_ILjava_lang_String_Handler")]
	public virtual unsafe bool PadWriteEKey (string p0, string p1, int p2, string p3, int p4, int p5, string p6, int p7, string p8)
	{
		const string __id = "padWriteEKey.(Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;IILjava/lang/String;ILjava/lang/String;)Z";
		// Five local references are created up front, one per string parameter, and all five are
		// released in the finally block. Adding a string parameter needs both a NewString here and
		// a DeleteLocalRef below.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		IntPtr native_p1 = JNIEnv.NewString (p1);
		IntPtr native_p3 = JNIEnv.NewString (p3);
		IntPtr native_p6 = JNIEnv.NewString (p6);
		IntPtr native_p8 = JNIEnv.NewString (p8);
		try {
			// Nine slots in signature order: string, string, int, string, int, int, string, int,
			// string. For example, slot 2 is the int p2 and slot 6 is the string handle native_p6.
			JniArgumentValue* __args = stackalloc JniArgumentValue [9];
			__args [0] = new JniArgumentValue (native_p0);
			__args [1] = new JniArgumentValue (native_p1);
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (native_p3);
			__args [4] = new JniArgumentValue (p4);
			__args [5] = new JniArgumentValue (p5);
			__args [6] = new JniArgumentValue (native_p6);
			__args [7] = new JniArgumentValue (p7);
			__args [8] = new JniArgumentValue (native_p8);
			// The result is returned from inside try; the finally block still runs first and
			// deletes the five references.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p3);
			JNIEnv.DeleteLocalRef (native_p6);
			JNIEnv.DeleteLocalRef (native_p8);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Handler getter for padWritePKey, which takes three strings and returns a boolean.
	/// </summary>
	static Delegate GetPadWritePKey_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
	{
		if (cb_padWritePKey_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
			cb_padWritePKey_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_Z) n_PadWritePKey_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
		return cb_padWritePKey_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
	}

	/// <summary>
	/// Converts the three Java string handles without taking ownership and returns the override's
	/// bool unchanged.
	/// </summary>
	static bool n_PadWritePKey_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
	{
		global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		string p1 = Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
		string p2 = Android.Runtime.JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
		bool __ret = __this.PadWritePKey (p0, p1, p2);
		return __ret;
	}
#pragma warning restore 0169

	[Register ("padWritePKey", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z", "GetPadWritePKey_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
	public virtual unsafe bool PadWritePKey (string p0, string p1, string p2)
	{
		const string __id = "padWritePKey.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z";
		// Three string parameters become three local references, all released in the finally block
		// below.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		IntPtr native_p1 = JNIEnv.NewString (p1);
		IntPtr native_p2 = JNIEnv.NewString (p2);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_p0);
			__args [1] = new JniArgumentValue (native_p1);
			__args [2] = new JniArgumentValue (native_p2);
			// The JNI boolean is converted to a C# bool, so no returned reference needs cleanup.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Handler getter for parseBalance, which takes one string and returns one.
	/// </summary>
	static Delegate GetParseBalance_Ljava_lang_String_Handler ()
	{
		if (cb_parseBalance_Ljava_lang_String_ == null)
			cb_parseBalance_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ParseBalance_Ljava_lang_String_);
		return cb_parseBalance_Ljava_lang_String_;
	}

	/// <summary>
	/// Callback for a C# override of parseBalance: it reads the argument string, runs the override
	/// and returns its result as a new Java string.
	/// </summary>
	static IntPtr n_ParseBalance_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		string __ret = __this.ParseBalance (p0);
		return Android.Runtime.JNIEnv.NewString (__ret);
	}
#pragma warning restore 0169

	/// <summary>
	/// Protected, so only subclasses can call or override it.
	/// </summary>
	[Register ("parseBalance", "(Ljava/lang/String;)Ljava/lang/String;", "GetParseBalance_Ljava_lang_String_Handler")]
	protected virtual unsafe string ParseBalance (string p0)
	{
		const string __id = "parseBalance.(Ljava/lang/String;)Ljava/lang/String;";
		// The argument reference is created before try so that the finally block can always delete
		// it, even when the Java call throws.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			// The returned string reference is consumed by GetString with TransferLocalRef on the
			// next line.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Handler getter for prnConfig, which takes a byte array and returns nothing.
	/// </summary>
	static Delegate GetPrnConfig_arrayBHandler ()
	{
		if (cb_prnConfig_arrayB == null)
			cb_prnConfig_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PrnConfig_arrayB);
		return cb_prnConfig_arrayB;
	}

	/// <summary>
	/// Callback for a C# override of prnConfig. The Java byte array is copied into a C# array
	/// before the override runs, and afterwards the C# array is written back so the Java caller
	/// sees any edits.
	/// </summary>
	static void n_PrnConfig_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// GetArray fills a separate C# array; without the copy back below, changes made in C#
		// would not reach the Java array.
		byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
		__this.PrnConfig (p0);
		// The copy back is skipped when no C# array was produced.
		if (p0 != null)
			JNIEnv.CopyArray (p0, native_p0);
	}
#pragma warning restore 0169

	[Register ("prnConfig", "([B)V", "GetPrnConfig_arrayBHandler")]
	public virtual unsafe void PrnConfig (byte[] p0)
	{
		const string __id = "prnConfig.([B)V";
		// NewArray creates a Java byte array with p0's contents as a local reference; the Java
		// method works on that array, not on p0 itself.
		IntPtr native_p0 = JNIEnv.NewArray (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// For a non-null p0, the Java array's contents, which the Java method may have
			// changed, are copied into p0 before its reference is deleted. For a null p0 both
			// steps are skipped.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Handler getter for prnDebug, a void method taking one string.
	/// </summary>
	static Delegate GetPrnDebug_Ljava_lang_String_Handler ()
	{
		if (cb_prnDebug_Ljava_lang_String_ == null)
			cb_prnDebug_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PrnDebug_Ljava_lang_String_);
		return cb_prnDebug_Ljava_lang_String_;
	}

	/// <summary>
	/// Callback for a C# override of prnDebug: it reads the string argument without taking
	/// ownership and has no result to return.
	/// </summary>
	static void n_PrnDebug_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.PrnDebug (p0);
	}
#pragma warning restore 0169

	[Register ("prnDebug", "(Ljava/lang/String;)V", "GetPrnDebug_Ljava_lang_String_Handler")]
	public virtual unsafe void PrnDebug (string p0)
	{
		const string __id = "prnDebug.(Ljava/lang/String;)V";
		// The local reference is deleted in finally, whether the void call returns or throws.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Handler getter for prnImg, which takes an android.graphics.Bitmap.
	/// </summary>
	static Delegate GetPrnImg_Landroid_graphics_Bitmap_Handler ()
	{
		if (cb_prnImg_Landroid_graphics_Bitmap_ == null)
			cb_prnImg_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PrnImg_Landroid_graphics_Bitmap_);
		return cb_prnImg_Landroid_graphics_Bitmap_;
	}

	static void n_PrnImg_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// The Bitmap handle is resolved to a C# Bitmap with DoNotTransfer, so the Java caller
		// keeps ownership of its reference.
		global::Android.Graphics.Bitmap p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.PrnImg (p0);
	}
#pragma warning restore 0169

	[Register ("prnImg", "(Landroid/graphics/Bitmap;)V", "GetPrnImg_Landroid_graphics_Bitmap_Handler")]
	public virtual unsafe void PrnImg (global::Android.Graphics.Bitmap p0)
	{
		const string __id = "prnImg.(Landroid/graphics/Bitmap;)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		// The bitmap's own handle is passed, so no local reference is created and none has to be
		// deleted. A null bitmap is sent as a zero handle, which Java receives as null.
		__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

#pragma warning disable 0169
	/// <summary>
	/// Handler getter for prnInit, which takes no arguments and returns a boolean.
	/// </summary>
	static Delegate GetPrnInitHandler ()
	{
		if (cb_prnInit == null)
			cb_prnInit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_PrnInit);
		return cb_prnInit;
	}

	/// <summary>
	/// Callback for a C# override of prnInit: there are no arguments to convert, and the bool is
	/// returned as is.
	/// </summary>
	static bool n_PrnInit (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		bool __ret = __this.PrnInit ();
		return __ret;
	}
#pragma warning restore 0169

	[Register ("prnInit", "()Z", "GetPrnInitHandler")]
	public virtual unsafe bool PrnInit ()
	{
		const string __id = "prnInit.()Z";
		// With no arguments, null is passed as the argument list, and the JNI boolean comes back
		// as a C# bool.
		return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
	}

#pragma warning disable 0169
	/// <summary>
	/// Handler getter for prnStep, which takes an int and returns a boolean.
	/// </summary>
	static Delegate GetPrnStep_IHandler ()
	{
		if (cb_prnStep_I == null)
			cb_prnStep_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_PrnStep_I);
		return cb_prnStep_I;
	}

	/// <summary>
	/// Callback for a C# override of prnStep: the int and the bool result cross without conversion.
	/// </summary>
	static bool n_PrnStep_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		bool __ret = __this.PrnStep (p0);
		return __ret;
	}
#pragma warning restore 0169

	[Register ("prnStep", "(I)Z", "GetPrnStep_IHandler")]
	public virtual unsafe bool PrnStep (int p0)
	{
		const string __id = "prnStep.(I)Z";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		// The int is stored by value; no reference is created, so no cleanup is needed.
		__args [0] = new JniArgumentValue (p0);
		return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
	}

#pragma warning disable 0169
	/// <summary>
	/// Handler getter for prnStr, a void method taking one string.
	/// </summary>
	static Delegate GetPrnStr_Ljava_lang_String_Handler ()
	{
		if (cb_prnStr_Ljava_lang_String_ == null)
			cb_prnStr_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PrnStr_Ljava_lang_String_);
		return cb_prnStr_Ljava_lang_String_;
	}

	/// <summary>
	/// Callback for a C# override of prnStr: it reads the Java string without taking ownership and
	/// runs the override.
	/// </summary>
	static void n_PrnStr_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.PrnStr (p0);
	}
#pragma warning restore 0169

	[Register ("prnStr", "(Ljava/lang/String;)V", "GetPrnStr_Ljava_lang_String_Handler")]
	public virtual unsafe void PrnStr (string p0)
	{
		const string __id = "prnStr.(Ljava/lang/String;)V";
		// Created before try so the finally block always deletes it.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Handler getter for read80, which takes no arguments and returns nothing.
	/// </summary>
	static Delegate GetRead80Handler ()
	{
		if (cb_read80 == null)
			cb_read80 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Read80);
		return cb_read80;
	}

	/// <summary>
	/// With no arguments and no result, this callback only finds the C# object and runs Read80.
	/// </summary>
	static void n_Read80 (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.Read80 ();
	}
#pragma warning restore 0169

	[Register ("read80", "()V", "GetRead80Handler")]
	public virtual unsafe void Read80 ()
	{
		const string __id = "read80.()V";
		// There is nothing to marshal in either direction, so no argument array is built and
		// nothing is released.
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

#pragma warning disable 0169
	/// <summary>
	/// Handler getter for readBankCardAccount, which returns a string.
	/// </summary>
	static Delegate GetReadBankCardAccountHandler ()
	{
		if (cb_readBankCardAccount == null)
			cb_readBankCardAccount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ReadBankCardAccount);
		return cb_readBankCardAccount;
	}

	/// <summary>
	/// Callback for a C# override of readBankCardAccount: it turns the returned C# string into a
	/// new Java string for the caller.
	/// </summary>
	static IntPtr n_ReadBankCardAccount (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string __ret = __this.ReadBankCardAccount ();
		return Android.Runtime.JNIEnv.NewString (__ret);
	}
#pragma warning restore 0169

	[Register ("readBankCardAccount", "()Ljava/lang/String;", "GetReadBankCardAccountHandler")]
	public virtual unsafe string ReadBankCardAccount ()
	{
		const string __id = "readBankCardAccount.()Ljava/lang/String;";
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
		// The returned reference is consumed by GetString with TransferLocalRef.
		return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

#pragma warning disable 0169
	/// <summary>
	/// Handler getter for readHealthCardInfo, which returns a java.util.Map.
	/// </summary>
	static Delegate GetReadHealthCardInfoHandler ()
	{
		if (cb_readHealthCardInfo == null)
			cb_readHealthCardInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ReadHealthCardInfo);
		return cb_readHealthCardInfo;
	}

	static IntPtr n_ReadHealthCardInfo (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		System.Collections.Generic.IDictionary<string, string> __ret = __this.ReadHealthCardInfo ();
		// ToLocalJniHandle turns the C# dictionary into a local reference to a Java map, which
		// becomes the JNI return value for the Java caller.
		return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__ret);
	}
#pragma warning restore 0169

	[Register ("readHealthCardInfo", "()Ljava/util/Map;", "GetReadHealthCardInfoHandler")]
	public virtual unsafe System.Collections.Generic.IDictionary<string, string> ReadHealthCardInfo ()
	{
		const string __id = "readHealthCardInfo.()Ljava/util/Map;";
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
		// FromJniHandle takes over the returned local reference (TransferLocalRef) and exposes the
		// Java map as an IDictionary of string to string.
		return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

#pragma warning disable 0169
	/// <summary>
	/// Handler getter for readSN, which returns a string.
	/// </summary>
	static Delegate GetReadSNHandler ()
	{
		if (cb_readSN == null)
			cb_readSN = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ReadSN);
		return cb_readSN;
	}

	/// <summary>
	/// Callback for a C# override of readSN: its string result is returned to Java as a new local
	/// reference.
	/// </summary>
	static IntPtr n_ReadSN (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string __ret = __this.ReadSN ();
		return Android.Runtime.JNIEnv.NewString (__ret);
	}
#pragma warning restore 0169

	[Register ("readSN", "()Ljava/lang/String;", "GetReadSNHandler")]
	public virtual unsafe string ReadSN ()
	{
		const string __id = "readSN.()Ljava/lang/String;";
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
		return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

#pragma warning disable 0169
	/// <summary>
	/// Handler getter for readSZTinfo, which returns a java.util.Map.
	/// </summary>
	static Delegate GetReadSZTinfoHandler ()
	{
		if (cb_readSZTinfo == null)
			cb_readSZTinfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ReadSZTinfo);
		return cb_readSZTinfo;
	}

	/// <summary>
	/// Callback for a C# override of readSZTinfo: the dictionary it returns is handed back to Java
	/// as a local map reference.
	/// </summary>
	static IntPtr n_ReadSZTinfo (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		System.Collections.Generic.IDictionary<string, string> __ret = __this.ReadSZTinfo ();
		return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__ret);
	}
#pragma warning restore 0169

	[Register ("readSZTinfo", "()Ljava/util/Map;", "GetReadSZTinfoHandler")]
	public virtual unsafe System.Collections.Generic.IDictionary<string, string> ReadSZTinfo ()
	{
		const string __id = "readSZTinfo.()Ljava/util/Map;";
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
		// Ownership of the returned map reference passes to FromJniHandle, as in
		// ReadHealthCardInfo.
		return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

#pragma warning disable 0169
	/// <summary>
	/// Handler getter for readSZTrecrod, which takes an int and returns a map.
	/// </summary>
	static Delegate GetReadSZTrecrod_IHandler ()
	{
		if (cb_readSZTrecrod_I == null)
			cb_readSZTrecrod_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_ReadSZTrecrod_I);
		return cb_readSZTrecrod_I;
	}

	static IntPtr n_ReadSZTrecrod_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// The int passes through unchanged; the dictionary result is converted with
		// ToLocalJniHandle on the next line.
		System.Collections.Generic.IDictionary<string, string> __ret = __this.ReadSZTrecrod (p0);
		return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__ret);
	}
#pragma warning restore 0169

	/// <summary>
	/// This Java signature declares java/util/HashMap rather than Map as the return type, and the
	/// id below must spell it the same way. The C# side still exposes the result as an IDictionary
	/// of string to string.
	/// </summary>
	[Register ("readSZTrecrod", "(I)Ljava/util/HashMap;", "GetReadSZTrecrod_IHandler")]
	public virtual unsafe System.Collections.Generic.IDictionary<string, string> ReadSZTrecrod (int p0)
	{
		const string __id = "readSZTrecrod.(I)Ljava/util/HashMap;";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		// The int is passed by value, so no reference needs cleanup; only the returned map
		// reference is taken over below.
		__args [0] = new JniArgumentValue (p0);
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
		return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

#pragma warning disable 0169
	/// <summary>
	/// Handler getter for readVersion, which returns a string.
	/// </summary>
	static Delegate GetReadVersionHandler ()
	{
		if (cb_readVersion == null)
			cb_readVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ReadVersion);
		return cb_readVersion;
	}

	/// <summary>
	/// Callback for a C# override of readVersion: its string result becomes a new Java string local
	/// reference.
	/// </summary>
	static IntPtr n_ReadVersion (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string __ret = __this.ReadVersion ();
		return Android.Runtime.JNIEnv.NewString (__ret);
	}
#pragma warning restore 0169

	[Register ("readVersion", "()Ljava/lang/String;", "GetReadVersionHandler")]
	public virtual unsafe string ReadVersion ()
	{
		const string __id = "readVersion.()Ljava/lang/String;";
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
		return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

#pragma warning disable 0169
	/// <summary>
	/// Handler getter for reset, which takes an int and returns a string.
	/// </summary>
	static Delegate GetReset_IHandler ()
	{
		if (cb_reset_I == null)
			cb_reset_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_Reset_I);
		return cb_reset_I;
	}

	/// <summary>
	/// Callback for a C# override of reset(int): the int is passed through unchanged, and the C#
	/// string result is turned into a new Java string for the caller.
	/// </summary>
	static IntPtr n_Reset_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		global::Com.Brivovo.Settings __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string __ret = __this.Reset (p0);
		return Android.Runtime.JNIEnv.NewString (__ret);
	}
#pragma warning restore 0169

}
}
