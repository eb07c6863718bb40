/*
 * Wraps a Java object holding two byte arrays, Command and DataIn, and two shorts, LC and LE, so
 * C# code can build and edit it through the matching Java getters and setters found in _members.
 * Each property access and method call forwards over JNI. For each Java method there is a static
 * n_* callback, handed out as a cached delegate by the Get...Handler method named in its Register
 * attribute, which lets Java reach a managed override on a C# subclass. Command and DataIn get
 * their values through paired Get/Set methods, not properties, and every array crossing the
 * boundary is copied into a Java array and back again.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Brivovo.Emv
{
	[global::Android.Runtime.RegisterAttribute("com/brivovo/emv/Apdu_Send", DoNotGenerateAcw=true)]
	public class Apdu_Send : global::Java.Lang.Object
	{
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Lets InvokeVirtual* tell a plain instance from a managed subclass by comparing these
		/// with the runtime type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether the wrapper owns javaReference.
		/// </summary>
		protected Apdu_Send (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe Apdu_Send () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A set handle means Java created the object first and is activating its managed peer,
			// so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() lets a C# subclass get its own Java class; SetHandle adopts the reference
			// before FinishCreateInstance completes construction.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Arguments follow ([BS[BS)V in order: byte array, short, byte array, short.
		/// </summary>
		[Register (".ctor", "([BS[BS)V", "")]
		public unsafe Apdu_Send (byte[] p0, short p1, byte[] p2, short p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "([BS[BS)V";

			if (Handle != IntPtr.Zero)
				return;

			// Both Java arrays are made before the try, so the finally must copy back and free
			// each one.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (p3);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Each array is handled on its own; with p0 null and p2 set, only p2 is copied
				// back and freed.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		/// <summary>
		/// Built once on the first request and reused afterwards.
		/// </summary>
		static Delegate cb_getLC;
#pragma warning disable 0169
		static Delegate GetGetLCHandler ()
		{
			if (cb_getLC == null)
				cb_getLC = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_S) n_GetLC);
			return cb_getLC;
		}

		/// <summary>
		/// Reads LC on the managed peer without taking over the Java reference, so any C# override
		/// runs.
		/// </summary>
		static short n_GetLC (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<Apdu_Send> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).LC;
		}
#pragma warning restore 0169

		static Delegate cb_setLC_S;
#pragma warning disable 0169
		static Delegate GetSetLC_SHandler ()
		{
			if (cb_setLC_S == null)
				cb_setLC_S = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPS_V) n_SetLC_S);
			return cb_setLC_S;
		}

		static void n_SetLC_S (IntPtr jnienv, IntPtr native__this, short p0)
		{
			Java.Lang.Object.GetObject<Apdu_Send> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).LC = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Passed as a 16-bit Java short; a value above 32767 cannot be stored and shows up as
		/// negative.
		/// </summary>
		public virtual unsafe short LC {
			[Register ("getLC", "()S", "GetGetLCHandler")]
			get { return _members.InstanceMethods.InvokeVirtualInt16Method ("getLC.()S", this, null); }
			[Register ("setLC", "(S)V", "GetSetLC_SHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setLC.(S)V", this, __args);
			}
		}

		static Delegate cb_getLE;
#pragma warning disable 0169
		static Delegate GetGetLEHandler ()
		{
			if (cb_getLE == null)
				cb_getLE = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_S) n_GetLE);
			return cb_getLE;
		}

		static short n_GetLE (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<Apdu_Send> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).LE;
		}
#pragma warning restore 0169

		static Delegate cb_setLE_S;
#pragma warning disable 0169
		static Delegate GetSetLE_SHandler ()
		{
			if (cb_setLE_S == null)
				cb_setLE_S = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPS_V) n_SetLE_S);
			return cb_setLE_S;
		}

		static void n_SetLE_S (IntPtr jnienv, IntPtr native__this, short p0)
		{
			Java.Lang.Object.GetObject<Apdu_Send> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).LE = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// LE uses the same short marshalling and key format as LC.
		/// </summary>
		public virtual unsafe short LE {
			[Register ("getLE", "()S", "GetGetLEHandler")]
			get { return _members.InstanceMethods.InvokeVirtualInt16Method ("getLE.()S", this, null); }
			[Register ("setLE", "(S)V", "GetSetLE_SHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setLE.(S)V", this, __args);
			}
		}

		static Delegate cb_getCommand;
#pragma warning disable 0169
		static Delegate GetGetCommandHandler ()
		{
			if (cb_getCommand == null)
				cb_getCommand = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCommand);
			return cb_getCommand;
		}

		/// <summary>
		/// Returns a new local reference to a Java array built from the managed result.
		/// </summary>
		static IntPtr n_GetCommand (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewArray (Java.Lang.Object.GetObject<Apdu_Send> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetCommand ());
		}
#pragma warning restore 0169

		[Register ("getCommand", "()[B", "GetGetCommandHandler")]
		public virtual unsafe byte[] GetCommand ()
		{
			// The Java array is turned into a managed byte[] and, under TransferLocalRef, its
			// local reference is freed.
			return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCommand.()[B", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate cb_getDataIn;
#pragma warning disable 0169
		static Delegate GetGetDataInHandler ()
		{
			if (cb_getDataIn == null)
				cb_getDataIn = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDataIn);
			return cb_getDataIn;
		}

		static IntPtr n_GetDataIn (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewArray (Java.Lang.Object.GetObject<Apdu_Send> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetDataIn ());
		}
#pragma warning restore 0169

		[Register ("getDataIn", "()[B", "GetGetDataInHandler")]
		public virtual unsafe byte[] GetDataIn ()
		{
			// Same conversion as GetCommand, against getDataIn.
			return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("getDataIn.()[B", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate cb_setCommand_arrayB;
#pragma warning disable 0169
		static Delegate GetSetCommand_arrayBHandler ()
		{
			if (cb_setCommand_arrayB == null)
				cb_setCommand_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCommand_arrayB);
			return cb_setCommand_arrayB;
		}

		static void n_SetCommand_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The argument stays owned by Java, hence DoNotTransfer.
			Apdu_Send __this = Java.Lang.Object.GetObject<Apdu_Send> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetCommand (p0);
			// Copies edits the override made to p0 back into the Java array for the caller.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		[Register ("setCommand", "([B)V", "GetSetCommand_arrayBHandler")]
		public virtual unsafe void SetCommand (byte[] p0)
		{
			// p0 is copied into a Java array for setCommand and copied back afterwards, so
			// Java-side edits show in p0; a null p0 skips the copy-back and free.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setCommand.([B)V", this, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		static Delegate cb_setDataIn_arrayB;
#pragma warning disable 0169
		static Delegate GetSetDataIn_arrayBHandler ()
		{
			if (cb_setDataIn_arrayB == null)
				cb_setDataIn_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDataIn_arrayB);
			return cb_setDataIn_arrayB;
		}

		static void n_SetDataIn_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Apdu_Send __this = Java.Lang.Object.GetObject<Apdu_Send> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same pattern as n_SetCommand_arrayB, dispatching to SetDataIn.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetDataIn (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		[Register ("setDataIn", "([B)V", "GetSetDataIn_arrayBHandler")]
		public virtual unsafe void SetDataIn (byte[] p0)
		{
			// Marshals p0 the same way as SetCommand, calling setDataIn.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setDataIn.([B)V", this, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Binds the JNI class name to this type; class_ref, JniPeerMembers and the threshold
		/// members all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivovo/emv/Apdu_Send", typeof (Apdu_Send));
	}
}
