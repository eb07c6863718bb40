/*
 * Exposes a Java object to C# as a peer whose LenOut, SWA, SWB and DataOut values are read and
 * written through the matching Java getters and setters, looked up in _members by name and JNI
 * signature. Calls run both ways. C# code reaches Java through the InvokeVirtual* methods. Java
 * reaches a managed override on a C# subclass through the static n_* methods, handed out as cached
 * delegates by the Get...Handler methods named in each Register attribute. Byte arrays cross as
 * Java arrays built from the managed ones and copied back after the call.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Brivovo.Emv
{
	[global::Android.Runtime.RegisterAttribute("com/brivovo/emv/Apdu_Resp", DoNotGenerateAcw=true)]
	public class Apdu_Resp : global::Java.Lang.Object
	{
		/// <summary>
		/// JNI class handle taken from _members; the new modifier hides the base member of the same
		/// name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base class which Java class and managed type
		/// this wrapper level stands for, so InvokeVirtual* can tell a plain instance from a
		/// managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether the wrapper takes over
		/// javaReference.
		/// </summary>
		protected Apdu_Resp (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe Apdu_Resp () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A handle is already set when the Java side made the object first and is now building
			// its managed peer, so no second Java instance may be created.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance is given GetType() rather than a fixed type, so a managed
			// subclass gets its own Java class; SetHandle adopts the local reference before
			// FinishCreateInstance completes construction.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// p0 to p3 map in order onto the Java signature (S[BBB)V: a short, a byte array and two
		/// bytes.
		/// </summary>
		[Register (".ctor", "(S[BBB)V", "")]
		public unsafe Apdu_Resp (short p0, byte[] p1, sbyte p2, sbyte p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(S[BBB)V";

			if (Handle != IntPtr.Zero)
				return;

			// JNI cannot take a managed array, so p1 is copied into a new Java array first.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// The Java constructor may have written into the array, so its contents are copied
				// back into p1 before the local reference is freed; a null p1 skips both steps.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		/// <summary>
		/// Built on the first request and then reused for every later call.
		/// </summary>
		static Delegate cb_getLenOut;
#pragma warning disable 0169
		static Delegate GetGetLenOutHandler ()
		{
			if (cb_getLenOut == null)
				cb_getLenOut = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_S) n_GetLenOut);
			return cb_getLenOut;
		}

		/// <summary>
		/// Finds the managed peer without taking over the Java reference, then reads LenOut so that
		/// any C# override runs.
		/// </summary>
		static short n_GetLenOut (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<Apdu_Resp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).LenOut;
		}
#pragma warning restore 0169

		static Delegate cb_setLenOut_S;
#pragma warning disable 0169
		static Delegate GetSetLenOut_SHandler ()
		{
			if (cb_setLenOut_S == null)
				cb_setLenOut_S = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPS_V) n_SetLenOut_S);
			return cb_setLenOut_S;
		}

		static void n_SetLenOut_S (IntPtr jnienv, IntPtr native__this, short p0)
		{
			Java.Lang.Object.GetObject<Apdu_Resp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).LenOut = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Values pass as 16-bit Java shorts; the key strings join the method name and its JNI
		/// signature.
		/// </summary>
		public virtual unsafe short LenOut {
			[Register ("getLenOut", "()S", "GetGetLenOutHandler")]
			get { return _members.InstanceMethods.InvokeVirtualInt16Method ("getLenOut.()S", this, null); }
			[Register ("setLenOut", "(S)V", "GetSetLenOut_SHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setLenOut.(S)V", this, __args);
			}
		}

		static Delegate cb_getSWA;
#pragma warning disable 0169
		static Delegate GetGetSWAHandler ()
		{
			if (cb_getSWA == null)
				cb_getSWA = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_B) n_GetSWA);
			return cb_getSWA;
		}

		static sbyte n_GetSWA (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<Apdu_Resp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SWA;
		}
#pragma warning restore 0169

		static Delegate cb_setSWA_B;
#pragma warning disable 0169
		static Delegate GetSetSWA_BHandler ()
		{
			if (cb_setSWA_B == null)
				cb_setSWA_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_V) n_SetSWA_B);
			return cb_setSWA_B;
		}

		static void n_SetSWA_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			Java.Lang.Object.GetObject<Apdu_Resp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SWA = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java bytes are signed, so a byte 0x90 comes back as -112; casting to byte gives 144.
		/// </summary>
		public virtual unsafe sbyte SWA {
			[Register ("getSWA", "()B", "GetGetSWAHandler")]
			get { return _members.InstanceMethods.InvokeVirtualSByteMethod ("getSWA.()B", this, null); }
			[Register ("setSWA", "(B)V", "GetSetSWA_BHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setSWA.(B)V", this, __args);
			}
		}

		static Delegate cb_getSWB;
#pragma warning disable 0169
		static Delegate GetGetSWBHandler ()
		{
			if (cb_getSWB == null)
				cb_getSWB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_B) n_GetSWB);
			return cb_getSWB;
		}

		static sbyte n_GetSWB (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<Apdu_Resp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SWB;
		}
#pragma warning restore 0169

		static Delegate cb_setSWB_B;
#pragma warning disable 0169
		static Delegate GetSetSWB_BHandler ()
		{
			if (cb_setSWB_B == null)
				cb_setSWB_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_V) n_SetSWB_B);
			return cb_setSWB_B;
		}

		static void n_SetSWB_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			Java.Lang.Object.GetObject<Apdu_Resp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SWB = p0;
		}
#pragma warning restore 0169

		public virtual unsafe sbyte SWB {
			[Register ("getSWB", "()B", "GetGetSWBHandler")]
			get { return _members.InstanceMethods.InvokeVirtualSByteMethod ("getSWB.()B", this, null); }
			[Register ("setSWB", "(B)V", "GetSetSWB_BHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setSWB.(B)V", this, __args);
			}
		}

		static Delegate cb_getDataOut;
#pragma warning disable 0169
		static Delegate GetGetDataOutHandler ()
		{
			if (cb_getDataOut == null)
				cb_getDataOut = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDataOut);
			return cb_getDataOut;
		}

		/// <summary>
		/// The managed result is turned into a new Java array whose local reference goes back to
		/// the Java caller.
		/// </summary>
		static IntPtr n_GetDataOut (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewArray (Java.Lang.Object.GetObject<Apdu_Resp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetDataOut ());
		}
#pragma warning restore 0169

		[Register ("getDataOut", "()[B", "GetGetDataOutHandler")]
		public virtual unsafe byte[] GetDataOut ()
		{
			// GetArray builds a managed byte[] from the returned Java array and, under
			// TransferLocalRef, frees the local reference.
			return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("getDataOut.()[B", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate cb_setDataOut_arrayB;
#pragma warning disable 0169
		static Delegate GetSetDataOut_arrayBHandler ()
		{
			if (cb_setDataOut_arrayB == null)
				cb_setDataOut_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDataOut_arrayB);
			return cb_setDataOut_arrayB;
		}

		static void n_SetDataOut_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Java owns native_p0, so it is read with DoNotTransfer and not freed here.
			Apdu_Resp __this = Java.Lang.Object.GetObject<Apdu_Resp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetDataOut (p0);
			// Changes the override made to p0 are copied into the Java array so the Java caller
			// sees them.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		[Register ("setDataOut", "([B)V", "GetSetDataOut_arrayBHandler")]
		public virtual unsafe void SetDataOut (byte[] p0)
		{
			// A Java array made from p0 is passed to setDataOut, then copied back into p0 and
			// freed, as in the constructor.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setDataOut.([B)V", this, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Binds the JNI class name to this type; class_ref, JniPeerMembers and both threshold
		/// members read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivovo/emv/Apdu_Resp", typeof (Apdu_Resp));
	}
}
