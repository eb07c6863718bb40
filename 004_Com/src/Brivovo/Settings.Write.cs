/*
 * Connects managed code to the write-prefixed instance methods of the Java class
 * com/brivovo/Settings, in both directions. Each Java method has three pieces. A static handler
 * getter, named in the Register attribute, builds and caches a delegate. A static n_ method is
 * what Java calls through that delegate: it wraps the incoming JNI handles and forwards to the
 * virtual managed method. The public virtual method turns its arguments into JNI local references
 * and invokes the Java method through the shared _members table. Because the n_ method calls the
 * virtual member, an override in a managed subclass is what Java reaches when it calls that method
 * on such an object.
 */
using System;
using Android.Runtime;
using Com.Elmeren.Android.IDCReader;
using Java.Interop;

namespace Com.Brivovo {
    public partial class Settings : Java.Lang.Object {
        /// <summary>
        /// Peer member table bound to the Java class "com/brivovo/Settings"; every Invoke call
        /// below resolves its method by the "name.signature" key against this class, so a key must
        /// match the Java signature exactly or the lookup fails at run time.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivovo/Settings", typeof (Settings));

#pragma warning disable 0169
        /// <summary>
        /// Named as the connector in the Register attribute for write3DesKey, so the method name
        /// and that attribute string must stay in step. It returns the delegate that Java's native
        /// method registration binds to.
        /// </summary>
        static Delegate GetWrite3DesKey_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            // The delegate is created on the first request and the same instance is returned
            // afterwards. Holding it in a static field also keeps it reachable, so the GC cannot
            // collect a delegate that native code still points at.
            if (cb_write3DesKey_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_write3DesKey_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_Write3DesKey_Ljava_lang_String_Ljava_lang_String_);
            return cb_write3DesKey_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Entry point from Java. Its four IntPtr parameters and its bool result must match the
        /// _JniMarshal_PPLL_Z delegate cast in the handler getter, or the delegate cannot be built
        /// from this method.
        /// </summary>
        static bool n_Write3DesKey_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            // DoNotTransfer because the Java caller owns these handles for the duration of the
            // call. The wrappers and strings made here must not delete them.
            var __this = global::Java.Lang.Object.GetObject<Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Both Java strings are turned into managed strings before the managed method runs; a
            // null handle gives a null string.
            var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            // Calls the virtual member, so an override in a managed subclass is what handles
            // Java's call.
            var __ret = __this.Write3DesKey (p0, p1);
            // A bool crosses JNI as a primitive, so nothing needs converting or releasing on the
            // way back.
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo']/class[@name='Settings']/method[@name='write3DesKey' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
        [Register ("write3DesKey", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetWrite3DesKey_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe bool Write3DesKey (string? p0, string? p1)
        {
            // Each string becomes a new JNI local reference that this method owns; the finally
            // block releases them.
            var native_p0 = JNIEnv.NewString (p0);
            var native_p1 = JNIEnv.NewString (p1);
            try {
                // The stack buffer holds exactly as many slots as the Java signature has
                // parameters, in the same order: slot 0 is the first String and slot 1 the second.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_p0);
                __args [1] = new JniArgumentValue (native_p1);
                // The key is the Java method name, a dot, then its JNI signature. Here
                // (Ljava/lang/String;Ljava/lang/String;)Z means two String parameters and a
                // boolean result; a key that does not match the Java class fails the lookup.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("write3DesKey.(Ljava/lang/String;Ljava/lang/String;)Z", this, __args);
                return __rm;
            } finally {
                // Runs whether or not the Java call throws, so repeated calls do not pile up
                // entries in the JNI local reference table.
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for write80. It uses the same lazy caching as the other handler getters, with
        /// a delegate type for three object arguments and a void result.
        /// </summary>
        static Delegate GetWrite80_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_write80_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_write80_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_Write80_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
            return cb_write80_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Three String handles arrive after the env and object handles, matching the three String
        /// parameters of write80.
        /// </summary>
        static void n_Write80_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            var __this = global::Java.Lang.Object.GetObject<Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            var p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
            // Nothing is returned to Java, because the Java signature ends in V.
            __this.Write80 (p0, p1, p2);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo']/class[@name='Settings']/method[@name='write80' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
        [Register ("write80", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetWrite80_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe void Write80 (string? p0, string? p1, string? p2)
        {
            // Three local references are made before the try block; the finally block below
            // releases all three.
            var native_p0 = JNIEnv.NewString (p0);
            var native_p1 = JNIEnv.NewString (p1);
            var native_p2 = JNIEnv.NewString (p2);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_p0);
                __args [1] = new JniArgumentValue (native_p1);
                __args [2] = new JniArgumentValue (native_p2);
                // The key lists three String entries, one for each slot filled in __args, in the
                // same order.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("write80.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
                JNIEnv.DeleteLocalRef (native_p2);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for writeBeep; its delegate type takes only the env and object handles and
        /// returns a bool.
        /// </summary>
        static Delegate GetWriteBeepHandler ()
        {
            if (cb_writeBeep == null)
                cb_writeBeep = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_WriteBeep);
            return cb_writeBeep;
        }

        /// <summary>
        /// writeBeep has no parameters, so only the env and object handles arrive.
        /// </summary>
        static bool n_WriteBeep (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var __ret = __this.WriteBeep ();
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo']/class[@name='Settings']/method[@name='writeBeep' and count(parameter)=0]"
        [Register ("writeBeep", "()Z", "GetWriteBeepHandler")]
        public virtual unsafe bool WriteBeep ()
        {
            // With no arguments the key can be a constant, and null is passed instead of an
            // argument buffer, so there is no local reference to release.
            const string __id = "writeBeep.()Z";
            var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
            return __rm;
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for writeGetPADData, whose delegate type returns an object handle instead of a
        /// primitive.
        /// </summary>
        static Delegate GetWriteGetPADDataHandler ()
        {
            if (cb_writeGetPADData == null)
                cb_writeGetPADData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_WriteGetPADData);
            return cb_writeGetPADData;
        }

        /// <summary>
        /// The string result goes back to Java as a handle rather than a managed value.
        /// </summary>
        static IntPtr n_WriteGetPADData (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var __ret = __this.WriteGetPADData ();
            // JNIEnv.NewString builds a Java string from the managed result; that new local
            // reference is what the Java caller receives.
            return JNIEnv.NewString (__ret);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo']/class[@name='Settings']/method[@name='writeGetPADData' and count(parameter)=0]"
        [Register ("writeGetPADData", "()Ljava/lang/String;", "GetWriteGetPADDataHandler")]
        public virtual unsafe string? WriteGetPADData ()
        {
            // No-argument call with a String result, so InvokeVirtualObjectMethod is used and the
            // result is a JNI reference.
            const string __id = "writeGetPADData.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            // TransferLocalRef lets GetString take the returned local reference and release it
            // after reading, which is why no finally block is needed here.
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for writeIDOff, cached the same way as the other handler getters.
        /// </summary>
        static Delegate GetWriteIDOffHandler ()
        {
            if (cb_writeIDOff == null)
                cb_writeIDOff = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_WriteIDOff);
            return cb_writeIDOff;
        }

        static IntPtr n_WriteIDOff (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var __ret = __this.WriteIDOff ();
            // Same return path as writeGetPADData: the managed string becomes a new Java string
            // handle.
            return JNIEnv.NewString (__ret);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo']/class[@name='Settings']/method[@name='writeIDOff' and count(parameter)=0]"
        [Register ("writeIDOff", "()Ljava/lang/String;", "GetWriteIDOffHandler")]
        public virtual unsafe string? WriteIDOff ()
        {
            // Same shape as writeGetPADData: no arguments, and a String result whose local
            // reference GetString takes over.
            const string __id = "writeIDOff.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for the no-argument overload of writeIDRead; the one-argument overload has a
        /// separate cache field and handler.
        /// </summary>
        static Delegate GetWriteIDReadHandler ()
        {
            if (cb_writeIDRead == null)
                cb_writeIDRead = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_WriteIDRead);
            return cb_writeIDRead;
        }

        static IntPtr n_WriteIDRead (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var __ret = __this.WriteIDRead ();
            // ToLocalJniHandle gives Java a fresh local reference to the UserIDCardInfo's Java
            // object, so the managed wrapper keeps its own reference.
            return JNIEnv.ToLocalJniHandle (__ret);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo']/class[@name='Settings']/method[@name='writeIDRead' and count(parameter)=0]"
        [Register ("writeIDRead", "()Lcom/elmeren/android/IDCReader/UserIDCardInfo;", "GetWriteIDReadHandler")]
        public virtual unsafe UserIDCardInfo? WriteIDRead ()
        {
            // The key's return part names the class com/elmeren/android/IDCReader/UserIDCardInfo;
            // a different return type in the key would not resolve to this Java method.
            const string __id = "writeIDRead.()Lcom/elmeren/android/IDCReader/UserIDCardInfo;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            // GetObject wraps the returned Java object as a UserIDCardInfo and takes ownership of
            // the local reference; a null Java result yields null.
            return global::Java.Lang.Object.GetObject<Com.Elmeren.Android.IDCReader.UserIDCardInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

#pragma warning disable 0169
        /// <summary>
        /// Java tells overloads apart by signature, so this one-argument writeIDRead needs its own
        /// handler and cache field, separate from the no-argument version.
        /// </summary>
        static Delegate GetWriteIDRead_Ljava_lang_String_Handler ()
        {
            if (cb_writeIDRead_Ljava_lang_String_ == null)
                cb_writeIDRead_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WriteIDRead_Ljava_lang_String_);
            return cb_writeIDRead_Ljava_lang_String_;
        }

        static IntPtr n_WriteIDRead_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The single String handle is turned into a managed string before the overload that
            // takes a string is called.
            var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            var __ret = __this.WriteIDRead (p0);
            return JNIEnv.ToLocalJniHandle (__ret);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo']/class[@name='Settings']/method[@name='writeIDRead' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("writeIDRead", "(Ljava/lang/String;)Lcom/elmeren/android/IDCReader/UserIDCardInfo;", "GetWriteIDRead_Ljava_lang_String_Handler")]
        public virtual unsafe UserIDCardInfo? WriteIDRead (string? p0)
        {
            var native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                // The signature in the key, not the name, picks this overload over the no-argument
                // writeIDRead.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("writeIDRead.(Ljava/lang/String;)Lcom/elmeren/android/IDCReader/UserIDCardInfo;", this, __args);
                // The result is wrapped before the finally block deletes the argument's local
                // reference. The two references are independent, so that order does not affect the
                // returned object.
                return global::Java.Lang.Object.GetObject<Com.Elmeren.Android.IDCReader.UserIDCardInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for writeIDReset, which has the same no-argument String-returning shape as
        /// writeIDOff.
        /// </summary>
        static Delegate GetWriteIDResetHandler ()
        {
            if (cb_writeIDReset == null)
                cb_writeIDReset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_WriteIDReset);
            return cb_writeIDReset;
        }

        static IntPtr n_WriteIDReset (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var __ret = __this.WriteIDReset ();
            return JNIEnv.NewString (__ret);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo']/class[@name='Settings']/method[@name='writeIDReset' and count(parameter)=0]"
        [Register ("writeIDReset", "()Ljava/lang/String;", "GetWriteIDResetHandler")]
        public virtual unsafe string? WriteIDReset ()
        {
            const string __id = "writeIDReset.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for writeSN; its delegate type takes one object argument and returns a bool.
        /// </summary>
        static Delegate GetWriteSN_Ljava_lang_String_Handler ()
        {
            if (cb_writeSN_Ljava_lang_String_ == null)
                cb_writeSN_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_WriteSN_Ljava_lang_String_);
            return cb_writeSN_Ljava_lang_String_;
        }

        static bool n_WriteSN_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            var __ret = __this.WriteSN (p0);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo']/class[@name='Settings']/method[@name='writeSN' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("writeSN", "(Ljava/lang/String;)Z", "GetWriteSN_Ljava_lang_String_Handler")]
        public virtual unsafe bool WriteSN (string? p0)
        {
            // One String argument, so one local reference to create here and release in finally.
            var native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("writeSN.(Ljava/lang/String;)Z", this, __args);
                return __rm;
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for writeWorkMode, with the same one-String, boolean-result shape as writeSN.
        /// </summary>
        static Delegate GetWriteWorkMode_Ljava_lang_String_Handler ()
        {
            if (cb_writeWorkMode_Ljava_lang_String_ == null)
                cb_writeWorkMode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_WriteWorkMode_Ljava_lang_String_);
            return cb_writeWorkMode_Ljava_lang_String_;
        }

        static bool n_WriteWorkMode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            var __ret = __this.WriteWorkMode (p0);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo']/class[@name='Settings']/method[@name='writeWorkMode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("writeWorkMode", "(Ljava/lang/String;)Z", "GetWriteWorkMode_Ljava_lang_String_Handler")]
        public virtual unsafe bool WriteWorkMode (string? p0)
        {
            var native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                // The boolean result of the Java call comes back as a plain bool with no reference
                // to release.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("writeWorkMode.(Ljava/lang/String;)Z", this, __args);
                return __rm;
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }
    }
}
