/*
 * Wraps the Java class com/brivovo/SwipeEvent so managed code can read and write its static TYPE_
 * int fields, construct instances from an object, an int and a String, and read them back through
 * Source, Type and Value. Every member resolves through the _members table, which is keyed by the
 * Java class name. Static fields are read and written through JNI on each access rather than held
 * in managed fields. Each getter pairs with a cached handler delegate and an n_ callback, so an
 * override in a managed subclass is what Java reaches when it calls that getter.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivovo {
    /// <summary>
    /// DoNotGenerateAcw means no Java callable wrapper is generated; the existing Java class
    /// com/brivovo/SwipeEvent is used as it is.
    /// </summary>
    [global::Android.Runtime.Register ("com/brivovo/SwipeEvent", DoNotGenerateAcw=true)]
    public class SwipeEvent : global::Java.Lang.Object {

        [Register ("TYPE_CONNECTED")]
        public static int TypeConnected {
            get {
                const string __id = "TYPE_CONNECTED.I";

                try {
                    // Read from Java on every access, so a change made on the Java side is seen at
                    // once.
                    var __v = _members.StaticFields.GetInt32Value (__id);
                    return __v;
                } finally {
                }
            }
            set {
                const string __id = "TYPE_CONNECTED.I";

                try {
                    // Writes the Java static field itself, which changes the value for every Java
                    // reader, not only for this wrapper.
                    _members.StaticFields.SetValue (__id, value);
                } finally {
                }
            }
        }

        [Register ("TYPE_DISCONNECTED")]
        public static int TypeDisconnected {
            get {
                // Same live read and write pattern as TypeConnected, keyed by TYPE_DISCONNECTED.
                const string __id = "TYPE_DISCONNECTED.I";

                try {
                    var __v = _members.StaticFields.GetInt32Value (__id);
                    return __v;
                } finally {
                }
            }
            set {
                const string __id = "TYPE_DISCONNECTED.I";

                try {
                    _members.StaticFields.SetValue (__id, value);
                } finally {
                }
            }
        }

        [Register ("TYPE_PARSEDATA")]
        public static int TypeParsedata {
            get {
                // The managed name TypeParsedata maps to the Java field TYPE_PARSEDATA through
                // this key and the Register attribute.
                const string __id = "TYPE_PARSEDATA.I";

                try {
                    var __v = _members.StaticFields.GetInt32Value (__id);
                    return __v;
                } finally {
                }
            }
            set {
                const string __id = "TYPE_PARSEDATA.I";

                try {
                    _members.StaticFields.SetValue (__id, value);
                } finally {
                }
            }
        }

        [Register ("TYPE_PERMISSION_DENIED")]
        public static int TypePermissionDenied {
            get {
                const string __id = "TYPE_PERMISSION_DENIED.I";

                try {
                    var __v = _members.StaticFields.GetInt32Value (__id);
                    return __v;
                } finally {
                }
            }
            set {
                const string __id = "TYPE_PERMISSION_DENIED.I";

                try {
                    _members.StaticFields.SetValue (__id, value);
                } finally {
                }
            }
        }

        [Register ("TYPE_PERMISSION_GRANTED")]
        public static int TypePermissionGranted {
            get {
                // Like the other TYPE_ accessors, this reaches the Java static field directly;
                // there is no managed copy to keep in sync.
                const string __id = "TYPE_PERMISSION_GRANTED.I";

                try {
                    var __v = _members.StaticFields.GetInt32Value (__id);
                    return __v;
                } finally {
                }
            }
            set {
                const string __id = "TYPE_PERMISSION_GRANTED.I";

                try {
                    _members.StaticFields.SetValue (__id, value);
                } finally {
                }
            }
        }

        [Register ("TYPE_READDATA")]
        public static int TypeReaddata {
            get {
                const string __id = "TYPE_READDATA.I";

                try {
                    var __v = _members.StaticFields.GetInt32Value (__id);
                    return __v;
                } finally {
                }
            }
            set {
                const string __id = "TYPE_READDATA.I";

                try {
                    _members.StaticFields.SetValue (__id, value);
                } finally {
                }
            }
        }

        [Register ("TYPE_STARTED")]
        public static int TypeStarted {
            get {
                const string __id = "TYPE_STARTED.I";

                try {
                    var __v = _members.StaticFields.GetInt32Value (__id);
                    return __v;
                } finally {
                }
            }
            set {
                const string __id = "TYPE_STARTED.I";

                try {
                    _members.StaticFields.SetValue (__id, value);
                } finally {
                }
            }
        }

        [Register ("TYPE_STOPPED")]
        public static int TypeStopped {
            get {
                const string __id = "TYPE_STOPPED.I";

                try {
                    var __v = _members.StaticFields.GetInt32Value (__id);
                    return __v;
                } finally {
                }
            }
            set {
                const string __id = "TYPE_STOPPED.I";

                try {
                    _members.StaticFields.SetValue (__id, value);
                } finally {
                }
            }
        }
        /// <summary>
        /// Declared after the properties, but as a static field initializer it is set before any
        /// static member of the class reads it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivovo/SwipeEvent", typeof (SwipeEvent));

        /// <summary>
        /// Raw JNI handle of the Java class, owned by the peer type; callers must not delete it.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Points the base Java.Lang.Object at this class's member table instead of its own.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report to the Java.Lang.Object base which Java class
        /// and managed type this binding stands for.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when an existing Java object is wrapped, as GetObject&lt;SwipeEvent&gt; does in the
        /// n_ callbacks. The transfer argument says whether the wrapper takes over the reference.
        /// </summary>
        protected SwipeEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivovo']/class[@name='SwipeEvent']/constructor[@name='SwipeEvent' and count(parameter)=3 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
        [Register (".ctor", "(Ljava/lang/Object;ILjava/lang/String;)V", "")]
        public unsafe SwipeEvent (global::Java.Lang.Object? p0, int p1, string? p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base constructor was given IntPtr.Zero. A nonzero Handle here means this peer is
            // already tied to a Java object, so a second Java instance is not created.
            if (Handle != IntPtr.Zero)
                return;

            // Only the String needs a new local reference: p0 already has a handle, and p1 is a
            // primitive.
            var native_p2 = JNIEnv.NewString (p2);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                // A null p0 is passed as a null Java reference.
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
                __args [1] = new JniArgumentValue (p1);
                __args [2] = new JniArgumentValue (native_p2);
                // GetType() rather than the literal type, so that a managed subclass gets its own
                // Java class instantiated with this constructor signature.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Object;ILjava/lang/String;)V", GetType (), __args);
                // The handle is set before FinishCreateInstance, so the Java constructor runs on
                // the instance now tied to this wrapper.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Object;ILjava/lang/String;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p2);
                // Keeps p0 reachable until the Java constructor returns, so the handle read from
                // it stays valid throughout the call.
                global::System.GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Caches the delegate that Java uses to call the Source getter; each getter has its own
        /// field of this kind.
        /// </summary>
        static Delegate cb_getSource;
#pragma warning disable 0169
        static Delegate GetGetSourceHandler ()
        {
            if (cb_getSource == null)
                cb_getSource = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSource);
            return cb_getSource;
        }

        static IntPtr n_GetSource (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<SwipeEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var __ret = __this.Source;
            // Hands Java a fresh local reference to the source object, or a zero handle if Source
            // is null.
            return JNIEnv.ToLocalJniHandle (__ret);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo']/class[@name='SwipeEvent']/method[@name='getSource' and count(parameter)=0]"
        public virtual unsafe global::Java.Lang.Object? Source {
            [Register ("getSource", "()Ljava/lang/Object;", "GetGetSourceHandler")]
            get {
                const string __id = "getSource.()Ljava/lang/Object;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // Wraps the returned reference as a plain Java.Lang.Object; a null source
                    // comes back as null.
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally {
                }
            }
        }

        static Delegate cb_getType;
#pragma warning disable 0169
        static Delegate GetGetTypeHandler ()
        {
            if (cb_getType == null)
                cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetType);
            return cb_getType;
        }

        /// <summary>
        /// An int result crosses JNI directly, with no handle to create or release.
        /// </summary>
        static int n_GetType (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<SwipeEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var __ret = __this.Type;
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo']/class[@name='SwipeEvent']/method[@name='getType' and count(parameter)=0]"
        public virtual unsafe int Type {
            [Register ("getType", "()I", "GetGetTypeHandler")]
            get {
                const string __id = "getType.()I";
                try {
                    // Calls the Java getType on this instance each time, so a value changed on the
                    // Java side is seen at once.
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                    return __rm;
                }
                finally {
                }
            }
        }

        static Delegate cb_getValue;
#pragma warning disable 0169
        static Delegate GetGetValueHandler ()
        {
            if (cb_getValue == null)
                cb_getValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetValue);
            return cb_getValue;
        }

        static IntPtr n_GetValue (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<SwipeEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var __ret = __this.Value;
            // The managed string becomes a new Java string handle for the Java caller.
            return JNIEnv.NewString (__ret);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo']/class[@name='SwipeEvent']/method[@name='getValue' and count(parameter)=0]"
        public virtual unsafe string? Value {
            [Register ("getValue", "()Ljava/lang/String;", "GetGetValueHandler")]
            get {
                const string __id = "getValue.()Ljava/lang/String;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // GetString takes over the returned local reference and releases it after
                    // reading; a null Java string gives null.
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally {
                }
            }
        }

    }
}
