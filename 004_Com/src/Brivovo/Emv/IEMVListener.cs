/*
 * Connects the Java interface com.brivovo.emv.EMVListener with its managed counterpart over JNI,
 * in both directions. IEMVListenerInvoker wraps a Java object. Each of its managed methods
 * resolves its Java method ID once, against a global class reference, caches it and calls through
 * JNIEnv. The Get...Handler methods wrap the static n_ methods in delegates that are built once
 * and cached. Those n_ methods turn a call from Java into a call on the managed object found for
 * the handle. IEMVListenerImplementor is a Java peer whose interface methods forward to public
 * delegate fields and return a default value when a field is null.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.IO;
using Java.Lang;
using Java.Util;

namespace Com.Brivovo.Emv
{
    [global::Android.Runtime.Register("com/brivovo/emv/EMVListener", DoNotGenerateAcw = true)]
    internal class IEMVListenerInvoker : global::Java.Lang.Object, global::Com.Brivovo.Emv.IEMVListener
    {
        /// <summary>
        /// Holds the JNI type information for the Java interface and is shared by every invoker;
        /// java_class_ref reads the class handle from it.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/brivovo/emv/EMVListener", typeof(IEMVListenerInvoker));

        /// <summary>
        /// A global reference to the runtime class of the wrapped object. The constructor creates
        /// it, Dispose releases it, and every method ID is looked up against it.
        /// </summary>
        IntPtr class_ref;

        static IntPtr java_class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Reports the wrapped object's own class to the base class, not the interface class.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Returns the managed object for a JNI handle; transfer states who owns the handle
        /// afterwards.
        /// </summary>
        public static new global::Com.Brivovo.Emv.IEMVListener GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.IEMVListener>(handle, transfer);
        }

        static IntPtr Validate(IntPtr handle)
        {
            // Rejects a handle whose object does not implement the Java interface, so the base
            // constructor never wraps an unrelated object. The message names the actual Java class
            // and the target.
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                    JNIEnv.GetClassNameFromInstance(handle), "com.brivovo.emv.EMVListener"));
            return handle;
        }

        protected override void Dispose(bool disposing)
        {
            // The check and the reset to zero mean that a second Dispose does not delete the same
            // global reference again.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Validate runs before the base constructor takes the handle, so a wrong type fails before
        /// anything is wrapped.
        /// </summary>
        public IEMVListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // GetObjectClass returns a local reference that lives only for the current JNI frame.
            // It is promoted to a global reference for later method lookups, and the local one is
            // freed at once.
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        static Delegate cb_onConfirmData;
#pragma warning disable 0169
        /// <summary>
        /// Built on the first call and reused afterwards, so every later call returns the same
        /// delegate instance.
        /// </summary>
        static Delegate GetOnConfirmDataHandler()
        {
            if (cb_onConfirmData == null)
                cb_onConfirmData = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V) n_OnConfirmData);
            return cb_onConfirmData;
        }

        /// <summary>
        /// Entry point for a call from Java. It finds the managed object for native__this without
        /// taking ownership of the handle and calls its method.
        /// </summary>
        static void n_OnConfirmData(IntPtr jnienv, IntPtr native__this)
        {
            global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.IEMVListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).
                OnConfirmData();
        }
#pragma warning restore 0169

        IntPtr id_onConfirmData;

        public void OnConfirmData()
        {
            // The ID is resolved by name and JNI signature only once per invoker; ()V means no
            // arguments and a void result.
            if (id_onConfirmData == IntPtr.Zero)
                id_onConfirmData = JNIEnv.GetMethodID(class_ref, "onConfirmData", "()V");
            JNIEnv.CallVoidMethod(Handle, id_onConfirmData);
        }

        static Delegate cb_onReadData;
#pragma warning disable 0169
        static Delegate GetOnReadDataHandler()
        {
            if (cb_onReadData == null)
                cb_onReadData = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z) n_OnReadData);
            return cb_onReadData;
        }

        static bool n_OnReadData(IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.IEMVListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).
                OnReadData();
        }
#pragma warning restore 0169

        IntPtr id_onReadData;

        public bool OnReadData()
        {
            // ()Z is a call with no arguments that returns a Java boolean.
            if (id_onReadData == IntPtr.Zero)
                id_onReadData = JNIEnv.GetMethodID(class_ref, "onReadData", "()Z");
            return JNIEnv.CallBooleanMethod(Handle, id_onReadData);
        }

        static Delegate cb_onReadPin_II;
#pragma warning disable 0169
        static Delegate GetOnReadPin_IIHandler()
        {
            if (cb_onReadPin_II == null)
                cb_onReadPin_II = JNINativeWrapper.CreateDelegate((_JniMarshal_PPII_L) n_OnReadPin_II);
            return cb_onReadPin_II;
        }

        /// <summary>
        /// The managed string result is turned into a new Java string handle for the caller.
        /// </summary>
        static IntPtr n_OnReadPin_II(IntPtr jnienv, IntPtr native__this, int p0, int p1)
        {
            return JNIEnv.NewString(global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.IEMVListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).
                OnReadPin(p0, p1));
        }
#pragma warning restore 0169

        IntPtr id_onReadPin_II;

        public unsafe string OnReadPin(int p0, int p1)
        {
            if (id_onReadPin_II == IntPtr.Zero)
                id_onReadPin_II = JNIEnv.GetMethodID(class_ref, "onReadPin", "(II)Ljava/lang/String;");
            // The two ints are passed in a stack-allocated JValue array in declaration order,
            // matching (II) in the signature.
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            // TransferLocalRef lets GetString take over the local reference that Java returned and
            // release it.
            return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_onReadPin_II, __args), JniHandleOwnership.TransferLocalRef);
        }

        static Delegate cb_onReversalData;
#pragma warning disable 0169
        static Delegate GetOnReversalDataHandler()
        {
            if (cb_onReversalData == null)
                cb_onReversalData = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V) n_OnReversalData);
            return cb_onReversalData;
        }

        static void n_OnReversalData(IntPtr jnienv, IntPtr native__this)
        {
            global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.IEMVListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).
                OnReversalData();
        }
#pragma warning restore 0169

        IntPtr id_onReversalData;

        public void OnReversalData()
        {
            if (id_onReversalData == IntPtr.Zero)
                id_onReversalData = JNIEnv.GetMethodID(class_ref, "onReversalData", "()V");
            JNIEnv.CallVoidMethod(Handle, id_onReversalData);
        }

        static Delegate cb_onSelectApp_Ljava_util_List_;
#pragma warning disable 0169
        static Delegate GetOnSelectApp_Ljava_util_List_Handler()
        {
            if (cb_onSelectApp_Ljava_util_List_ == null)
                cb_onSelectApp_Ljava_util_List_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_I) n_OnSelectApp_Ljava_util_List_);
            return cb_onSelectApp_Ljava_util_List_;
        }

        static int n_OnSelectApp_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Brivovo.Emv.IEMVListener __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.IEMVListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The incoming java.util.List is wrapped as a string list for the managed handler,
            // without taking ownership of native_p0.
            global::System.Collections.Generic.IList<string> p0 = global::Android.Runtime.JavaList<string>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.OnSelectApp(p0);
        }
#pragma warning restore 0169

        IntPtr id_onSelectApp_Ljava_util_List_;

        public unsafe int OnSelectApp(global::System.Collections.Generic.IList<string> p0)
        {
            if (id_onSelectApp_Ljava_util_List_ == IntPtr.Zero)
                id_onSelectApp_Ljava_util_List_ = JNIEnv.GetMethodID(class_ref, "onSelectApp", "(Ljava/util/List;)I");
            // The managed list becomes a local Java list handle. It has to stay alive through the
            // call and is deleted right after it, before the int result is returned.
            IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle(p0);
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(native_p0);
            var __rm = JNIEnv.CallIntMethod(Handle, id_onSelectApp_Ljava_util_List_, __args);
            JNIEnv.DeleteLocalRef(native_p0);
            return __rm;
        }

        static Delegate cb_onSubmitData;
#pragma warning disable 0169
        static Delegate GetOnSubmitDataHandler()
        {
            if (cb_onSubmitData == null)
                cb_onSubmitData = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_OnSubmitData);
            return cb_onSubmitData;
        }

        static IntPtr n_OnSubmitData(IntPtr jnienv, IntPtr native__this)
        {
            // The managed EMVResponse goes back to Java as a local reference.
            return JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.IEMVListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).
                OnSubmitData());
        }
#pragma warning restore 0169

        IntPtr id_onSubmitData;

        public global::Com.Brivovo.Emv.EMVResponse OnSubmitData()
        {
            if (id_onSubmitData == IntPtr.Zero)
                id_onSubmitData = JNIEnv.GetMethodID(class_ref, "onSubmitData", "()Lcom/brivovo/emv/EMVResponse;");
            // TransferLocalRef hands ownership of the returned local reference to the managed
            // EMVResponse lookup.
            return global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVResponse>(JNIEnv.CallObjectMethod(Handle, id_onSubmitData), JniHandleOwnership.TransferLocalRef);
        }

    }

    /// <summary>
    /// A Java peer that lets plain delegates stand in for the interface, one field per method.
    /// </summary>
    [global::Android.Runtime.Register("mono/com/brivovo/emv/EMVListenerImplementor")]
    internal sealed class IEMVListenerImplementor : global::Java.Lang.Object, global::Com.Brivovo.Emv.IEMVListener
    {
        /// <summary>
        /// Passed as the first argument to the EventHandler-based callbacks.
        /// </summary>
        object sender;

        /// <summary>
        /// Construction is split between two calls. StartCreateInstance yields the handle that the
        /// base constructor takes over, and FinishCreateInstance then runs on that handle with the
        /// same ()V signature.
        /// </summary>
        public IEMVListenerImplementor (object sender) : base (
            global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/brivovo/emv/EMVListenerImplementor", "()V"),
            JniHandleOwnership.TransferLocalRef)
        {
            global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
            this.sender = sender;
        }

        public System.EventHandler OnConfirmDataHandler;
        public void OnConfirmData ()
        {
            // The field is read once into a local, so the null check and the call use the same
            // delegate even if the field changes in between.
            var h = OnConfirmDataHandler;
            if (h != null)
                h (sender, new System.EventArgs ());
        }

        public System.EventHandler<ReadDataEventArgs> OnReadDataHandler;
        public bool OnReadData ()
        {
            var h = OnReadDataHandler;
            // With no handler the result is false. Otherwise the handler gets a ReadDataEventArgs
            // built with true, and the Handled value it holds after the handler ran is returned.
            if (h == null)
                return default(bool);
            var __e = new ReadDataEventArgs (true);
            h (sender, __e);
            return __e.Handled;
        }

        public EMVOnReadPinHandler OnReadPinHandler;
        public string OnReadPin (int p0, int p1)
        {
            var h = OnReadPinHandler;
            // With no handler this returns a null string.
            return h != null ? h (p0, p1) : default (string);
        }

        public System.EventHandler OnReversalDataHandler;
        public void OnReversalData ()
        {
            var h = OnReversalDataHandler;
            if (h != null)
                h (sender, new System.EventArgs ());
        }

        public EMVOnSelectAppHandler OnSelectAppHandler;
        public int OnSelectApp (global::System.Collections.Generic.IList<string> p0)
        {
            var h = OnSelectAppHandler;
            // With no handler this returns 0. For example, a list of two applications with no
            // handler assigned gives 0.
            return h != null ? h (p0) : default (int);
        }

        public EMVOnSubmitDataHandler OnSubmitDataHandler;
        public global::Com.Brivovo.Emv.EMVResponse OnSubmitData ()
        {
            var h = OnSubmitDataHandler;
            // With no handler this returns null.
            if (h == null)
                return null;
            return h ();
        }

        /// <summary>
        /// True only when all six delegate fields are null, so the implementor would forward
        /// nothing.
        /// </summary>
        internal static bool __IsEmpty (IEMVListenerImplementor value)
        {
            return value.OnConfirmDataHandler == null && value.OnReadDataHandler == null && value.OnReadPinHandler == null && value.OnReversalDataHandler == null && value.OnSelectAppHandler == null && value.OnSubmitDataHandler == null;
        }
    }
}
