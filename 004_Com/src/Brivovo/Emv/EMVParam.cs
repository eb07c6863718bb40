/*
 * Lets C# code read and change a Java chip-card parameter object, and lets Java call into C#
 * subclasses that override its members. Calls from C# go through the shared static _members table,
 * which finds each Java method by a "name.signature" key and invokes it on this object's Java
 * handle. Calls from Java go the other way. Each Register attribute names a static connector that
 * builds a delegate and caches it in a cb_ field, and that delegate's n_ method finds the C# peer
 * of the Java object and runs the matching property or method. The constructor must attach a Java
 * handle before any member is used.
 */
using Android.Runtime;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Com.Brivovo.Emv;
using Android.OS;
using Java.Interop;
using Java.Lang;
using Android.Content;
using Java.Util;

namespace Com.Brivovo.Emv
{
    /// <summary>
    /// Binds the Java class com/brivovo/emv/EMVParam, which holds the chip-card settings of the
    /// terminal, its lists of card applications, certificate authority keys and revoked
    /// certificates, and the current transaction's details. DoNotGenerateAcw is set because the
    /// Java class already exists, so no Java wrapper class is generated for it. Every member
    /// forwards to the Java object, and the Java object holds the state.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/brivovo/emv/EMVParam", DoNotGenerateAcw = true)]
    public class EMVParam : global::Java.Lang.Object
    {
        /// <summary>
        /// Each cb_ field caches the delegate that one connector method hands to the runtime when
        /// Java calls that member on a C# subclass. The fields are static, so one delegate serves
        /// every instance, and each stays null until its connector first runs.
        /// </summary>
        static Delegate cb_getApps;
        static Delegate cb_getAuthAmnt;
        /// <summary>
        /// Setters get their own cache field, apart from the getter's, because Java registers the
        /// getter and the setter as two separate methods with their own signatures.
        /// </summary>
        static Delegate cb_setAuthAmnt_I;
        static Delegate cb_getCapability;
        static Delegate cb_setCapability_Ljava_lang_String_;
        static Delegate cb_getCapks;
        static Delegate cb_getCountryCode;
        static Delegate cb_setCountryCode_Ljava_lang_String_;
        static Delegate cb_getEMVTransData;
        static Delegate cb_getExCapability;
        static Delegate cb_setExCapability_Ljava_lang_String_;
        static Delegate cb_getMerchCateCode;
        static Delegate cb_setMerchCateCode_Ljava_lang_String_;
        static Delegate cb_getMerchId;
        static Delegate cb_setMerchId_Ljava_lang_String_;
        static Delegate cb_getMerchName;
        static Delegate cb_setMerchName_Ljava_lang_String_;
        static Delegate cb_getOtherAmnt;
        static Delegate cb_setOtherAmnt_I;
        /// <summary>
        /// The boolean getter is keyed by its Java name isReadOnly, not getReadOnly, so its field,
        /// its connector and its key string all follow that name.
        /// </summary>
        static Delegate cb_isReadOnly;
        static Delegate cb_setReadOnly_Z;
        static Delegate cb_getRevocs;
        static Delegate cb_getSlot;
        static Delegate cb_setSlot_B;
        static Delegate cb_getTermIFDSn;
        static Delegate cb_setTermIFDSn_Ljava_lang_String_;
        static Delegate cb_getTermId;
        static Delegate cb_setTermId_Ljava_lang_String_;
        static Delegate cb_getTerminalType;
        static Delegate cb_setTerminalType_B;
        static Delegate cb_getTransCurrCode;
        static Delegate cb_setTransCurrCode_Ljava_lang_String_;
        static Delegate cb_getTransCurrExp;
        static Delegate cb_setTransCurrExp_B;
        static Delegate cb_getTransDate;
        static Delegate cb_setTransDate_Ljava_lang_String_;
        static Delegate cb_getTransTime;
        static Delegate cb_setTransTime_Ljava_lang_String_;
        static Delegate cb_getTransType;
        static Delegate cb_setTransType_B;
        /// <summary>
        /// The add and delete methods each take one object argument and return nothing, so their
        /// cached delegates share one delegate shape and differ only in the n_ method they point
        /// to.
        /// </summary>
        static Delegate cb_addApp_Lcom_brivovo_emv_EMVApp_;
        static Delegate cb_addCapk_Lcom_brivovo_emv_EMVCapk_;
        static Delegate cb_addRecov_Lcom_brivovo_emv_EMVRevoc_;
        static Delegate cb_delApp_Lcom_brivovo_emv_EMVApp_;
        static Delegate cb_delCapk_Lcom_brivovo_emv_EMVCapk_;
        static Delegate cb_delRecov_Lcom_brivovo_emv_EMVRevoc_;
        /// <summary>
        /// Backs the protected GetEMVParam method; it is filled only if Java calls that method on a
        /// C# subclass.
        /// </summary>
        static Delegate cb_getEMVParam;

        /// <summary>
        /// Holds the Java class lookup for the JNI name given here and caches method IDs keyed by
        /// strings such as "getApps.()Ljava/util/List;". Every member of the class reads it, and it
        /// is built once, when the type is first used. If a key string's name or signature does not
        /// match the Java class exactly, the lookup fails when that member is first called.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/brivovo/emv/EMVParam", typeof(EMVParam));

#pragma warning disable 1591

        /// <summary>
        /// Gives other code in this assembly the JNI class handle of the Java class, read from
        /// _members so that no second class lookup is made.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Returning the shared _members makes the base Java.Lang.Object use this class's method
        /// cache for its own JNI calls on this instance.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, tells the base object which Java class and which C# type
        /// mark this level of the class tree. Calls then use them to tell whether the instance is
        /// exactly this type or a C# subclass of it.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Reports EMVParam's C# type from _members. When a subclass does not override this,
        /// GetType() differs from this value, and that is how the runtime sees that the instance is
        /// a subclass.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists, for example when GetObject&lt;EMVParam&gt;
        /// meets a Java instance that has no C# peer yet. transfer says whether this wrapper takes
        /// over the reference it is given or leaves that reference to the caller.
        /// </summary>
        protected EMVParam(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java object with the no-argument constructor and binds it to this C#
        /// instance in three steps that must run in the order shown.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe EMVParam() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Key for the Java no-argument constructor. The same string is given to both creation
            // steps below, so both refer to the same constructor.
            const string __id = "()V";

            // The handle can already be set when Java created the object first and the runtime is
            // now building its C# peer. In that case the existing handle is kept and no second
            // Java object is made.
            if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
                return;

            // Makes the Java object for this instance's runtime type, so a C# subclass gets its
            // own Java class. For a subclass the object is only allocated here, and its
            // constructor runs later in FinishCreateInstance.
            var __r = _members.InstanceMethods.StartCreateInstance(__id, ((object)this).GetType(), null);
            // Binds the new reference to this instance before any Java constructor of a subclass
            // runs, so if that constructor calls an overridden member, the runtime finds this C#
            // peer. TransferLocalRef hands the local reference over, and the base object replaces
            // it with a global one.
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java constructor when the previous step only allocated the object. For an
            // exact EMVParam the object was already built in StartCreateInstance.
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        /// <summary>
        /// Returns the Java list that getApps gives back, wrapped as an IList&lt;EMVApp&gt;, so
        /// reads and writes through it go to that Java list rather than to a C# copy. A null Java
        /// list comes back as null.
        /// </summary>
        public virtual unsafe IList<EMVApp> Apps
        {
            // The third argument names the connector below. The runtime finds it by that exact
            // name when a C# subclass overrides Apps, so renaming either one without the other
            // breaks Java's calls into the override.
            [global::Android.Runtime.Register("getApps", "()Ljava/util/List;", "GetGetAppsHandler")]
            get
            {
                // TransferLocalRef lets the list wrapper take over the local reference returned by
                // the call, so no separate delete is needed here.
                return global::Android.Runtime.JavaList<EMVApp>.FromJniHandle(_members.InstanceMethods.InvokeVirtualObjectMethod("getApps.()Ljava/util/List;", this, null).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Called by the runtime, not by user code, when it registers a C# subclass's override of
        /// getApps with Java. The delegate it returns wraps n_GetApps so that Java can call it as a
        /// native method.
        /// </summary>
        static Delegate GetGetAppsHandler()
        {
            // CreateDelegate wraps n_GetApps so that a C# exception thrown inside it is handed to
            // the runtime's unhandled-exception handling instead of crossing the JNI boundary on
            // its own.
            if (cb_getApps is null)
                cb_getApps = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetApps);
            return cb_getApps;
        }

        /// <summary>
        /// Runs when Java calls getApps on the Java side of a C# subclass. It finds the C# peer of
        /// the Java object and reads that peer's Apps property, which runs the override if there is
        /// one.
        /// </summary>
        static IntPtr n_GetApps(IntPtr jnienv, IntPtr native__this)
        {
            // A list that is already Java-backed is handed back as a new local reference to it.
            // Any other IList is first copied into a new Java list, so later changes to the C#
            // list are not seen by Java. null becomes a Java null.
            return global::Android.Runtime.JavaList<EMVApp>.ToLocalJniHandle(global::Java.Lang.Object.GetObject<EMVParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Apps);
        }

        /// <summary>
        /// Reads and writes the Java int behind getAuthAmnt and setAuthAmnt. The value is a 32-bit
        /// signed number, so it ranges from -2147483648 to 2147483647 and carries no fraction.
        /// </summary>
        public virtual unsafe int AuthAmnt
        {
            [global::Android.Runtime.Register("getAuthAmnt", "()I", "GetGetAuthAmntHandler")]
            get
            {
                const string __id = "getAuthAmnt.()I";
                try
                {
                    // For an exact EMVParam this is a normal virtual Java call. For a C# subclass,
                    // the Java method of this class is called without virtual dispatch, so
                    // base.AuthAmnt inside an override reaches Java's own getter instead of
                    // looping back into the override.
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }

            // Registered under its own Java name and signature, separate from the getter. A
            // subclass may therefore override one accessor only, and Java still finds the matching
            // connector for each.
            [global::Android.Runtime.Register("setAuthAmnt", "(I)V", "GetSetAuthAmnt_IHandler")]
            set
            {
                const string __id = "setAuthAmnt.(I)V";
                try
                {
                    // One argument slot on the stack for the call. The memory is freed when the
                    // setter returns, and the Java call reads it only while the call runs.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // The int is passed as a Java int with no conversion, so every C# int value
                    // fits.
                    __args[0] = new JniArgumentValue(value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Supplies the delegate for Java's getAuthAmnt when a C# subclass overrides AuthAmnt. The
        /// delegate takes the JNI environment and object handles and returns an int.
        /// </summary>
        static Delegate GetGetAuthAmntHandler()
        {
            if (cb_getAuthAmnt is null)
                cb_getAuthAmnt = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetAuthAmnt);
            return cb_getAuthAmnt;
        }

        /// <summary>
        /// Returns the C# peer's AuthAmnt to Java. DoNotTransfer is used because the object
        /// reference belongs to the JNI call and must not be deleted here.
        /// </summary>
        static int n_GetAuthAmnt(IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<EMVParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).AuthAmnt;
        }

        static Delegate GetSetAuthAmnt_IHandler()
        {
            if (cb_setAuthAmnt_I is null)
                cb_setAuthAmnt_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_V)n_SetAuthAmnt_I);
            return cb_setAuthAmnt_I;
        }

        /// <summary>
        /// Takes the int that Java passed and assigns it to the C# peer's AuthAmnt, so an
        /// overriding setter sees every value that Java sets.
        /// </summary>
        static void n_SetAuthAmnt_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Java.Lang.Object.GetObject<EMVParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).AuthAmnt = p0;
        }

        /// <summary>
        /// Maps getCapability and setCapability, which trade Java strings; null in either direction
        /// stays null.
        /// </summary>
        public virtual unsafe string Capability
        {
            [global::Android.Runtime.Register("getCapability", "()Ljava/lang/String;", "GetGetCapabilityHandler")]
            get
            {
                // GetString turns the returned Java string into a C# string and, because of
                // TransferLocalRef, deletes the local reference afterwards.
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getCapability.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register("setCapability", "(Ljava/lang/String;)V", "GetSetCapability_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setCapability.(Ljava/lang/String;)V";
                // Makes a local Java string from value. For null it gives a zero handle, which
                // Java receives as null.
                IntPtr native_p0 = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_p0);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Frees the local reference even when the call throws. Without this, each set
                    // would leave a local reference alive until the current JNI frame ends, and a
                    // frame can hold only a limited number of them.
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }
        }

        static Delegate GetGetCapabilityHandler()
        {
            if (cb_getCapability is null)
                cb_getCapability = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetCapability);
            return cb_getCapability;
        }

        static IntPtr n_GetCapability(IntPtr jnienv, IntPtr native__this)
        {
            // The new local string reference is returned to Java, which owns it from here on, so
            // it is not deleted on this side.
            return JNIEnv.NewString(global::Java.Lang.Object.GetObject<EMVParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Capability);
        }

        static Delegate GetSetCapability_Ljava_lang_String_Handler()
        {
            if (cb_setCapability_Ljava_lang_String_ is null)
                cb_setCapability_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetCapability_Ljava_lang_String_);
            return cb_setCapability_Ljava_lang_String_;
        }

        static void n_SetCapability_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // The peer is found before the argument is converted. Both the object reference and
            // the string reference belong to the JNI call, hence DoNotTransfer for each.
            global::Com.Brivovo.Emv.EMVParam __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Capability = p0;
        }

        /// <summary>
        /// Same pattern as Apps, over the Java list returned by getCapks, with EMVCapk elements;
        /// null stays null.
        /// </summary>
        public virtual unsafe IList<EMVCapk> Capks
        {
            [global::Android.Runtime.Register("getCapks", "()Ljava/util/List;", "GetGetCapksHandler")]
            get
            {
                return global::Android.Runtime.JavaList<EMVCapk>.FromJniHandle(_members.InstanceMethods.InvokeVirtualObjectMethod("getCapks.()Ljava/util/List;", this, null).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetCapksHandler()
        {
            if (cb_getCapks is null)
                cb_getCapks = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetCapks);
            return cb_getCapks;
        }

        static IntPtr n_GetCapks(IntPtr jnienv, IntPtr native__this)
        {
            // An override's C# list is copied into a new Java list unless it is already
            // Java-backed, as in n_GetApps.
            return global::Android.Runtime.JavaList<EMVCapk>.ToLocalJniHandle(global::Java.Lang.Object.GetObject<EMVParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Capks);
        }

        /// <summary>
        /// Maps getCountryCode and setCountryCode. The string is passed through as given, with no
        /// check of its length or format on this side.
        /// </summary>
        public virtual unsafe string CountryCode
        {
            [global::Android.Runtime.Register("getCountryCode", "()Ljava/lang/String;", "GetGetCountryCodeHandler")]
            get
            {
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getCountryCode.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register("setCountryCode", "(Ljava/lang/String;)V", "GetSetCountryCode_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setCountryCode.(Ljava/lang/String;)V";
                // NewString is called before the try block, so if it throws there is no reference
                // to free and the finally block is never entered.
                IntPtr native_p0 = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_p0);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }
        }

        static Delegate GetGetCountryCodeHandler()
        {
            if (cb_getCountryCode is null)
                cb_getCountryCode = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetCountryCode);
            return cb_getCountryCode;
        }

        static IntPtr n_GetCountryCode(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(global::Java.Lang.Object.GetObject<EMVParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).CountryCode);
        }

        static Delegate GetSetCountryCode_Ljava_lang_String_Handler()
        {
            if (cb_setCountryCode_Ljava_lang_String_ is null)
                cb_setCountryCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetCountryCode_Ljava_lang_String_);
            return cb_setCountryCode_Ljava_lang_String_;
        }

        static void n_SetCountryCode_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Brivovo.Emv.EMVParam __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.CountryCode = p0;
        }

        /// <summary>
        /// Protected, so only subclasses can read the EMV_TransData object. It is still registered,
        /// so Java calls to getEMVTransData reach a subclass override.
        /// </summary>
        protected virtual unsafe EMV_TransData EMVTransData
        {
            [global::Android.Runtime.Register("getEMVTransData", "()Lcom/brivovo/emv/EMV_TransData;", "GetGetEMVTransDataHandler")]
            get
            {
                // GetObject reuses the C# peer if the returned Java object already has one, or
                // else builds a new EMV_TransData wrapper over the handle; a null result stays
                // null.
                return global::Java.Lang.Object.GetObject<EMV_TransData>(_members.InstanceMethods.InvokeVirtualObjectMethod("getEMVTransData.()Lcom/brivovo/emv/EMV_TransData;", this, null).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetEMVTransDataHandler()
        {
            if (cb_getEMVTransData is null)
                cb_getEMVTransData = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetEMVTransData);
            return cb_getEMVTransData;
        }

        static IntPtr n_GetEMVTransData(IntPtr jnienv, IntPtr native__this)
        {
            // Hands Java a new local reference to the Java object behind the override's result, or
            // a zero handle when the override returns null.
            return JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<EMVParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).EMVTransData);
        }

        /// <summary>
        /// Maps getExCapability and setExCapability with the same string rules as Capability: null
        /// stays null, and each set makes and frees one local Java string.
        /// </summary>
        public virtual unsafe string ExCapability
        {
            [global::Android.Runtime.Register("getExCapability", "()Ljava/lang/String;", "GetGetExCapabilityHandler")]
            get
            {
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getExCapability.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register("setExCapability", "(Ljava/lang/String;)V", "GetSetExCapability_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setExCapability.(Ljava/lang/String;)V";
                IntPtr native_p0 = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_p0);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }
        }

        static Delegate GetGetExCapabilityHandler()
        {
            if (cb_getExCapability is null)
                cb_getExCapability = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetExCapability);
            return cb_getExCapability;
        }

        static IntPtr n_GetExCapability(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(global::Java.Lang.Object.GetObject<EMVParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ExCapability);
        }

        static Delegate GetSetExCapability_Ljava_lang_String_Handler()
        {
            if (cb_setExCapability_Ljava_lang_String_ is null)
                cb_setExCapability_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetExCapability_Ljava_lang_String_);
            return cb_setExCapability_Ljava_lang_String_;
        }

        static void n_SetExCapability_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Brivovo.Emv.EMVParam __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.ExCapability = p0;
        }

        /// <summary>
        /// Maps getMerchCateCode and setMerchCateCode. Any string value, or null, is passed on to
        /// Java unchanged.
        /// </summary>
        public virtual unsafe string MerchCateCode
        {
            [global::Android.Runtime.Register("getMerchCateCode", "()Ljava/lang/String;", "GetGetMerchCateCodeHandler")]
            get
            {
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getMerchCateCode.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register("setMerchCateCode", "(Ljava/lang/String;)V", "GetSetMerchCateCode_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setMerchCateCode.(Ljava/lang/String;)V";
                IntPtr native_p0 = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_p0);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }
        }

        static Delegate GetGetMerchCateCodeHandler()
        {
            if (cb_getMerchCateCode is null)
                cb_getMerchCateCode = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetMerchCateCode);
            return cb_getMerchCateCode;
        }

        static IntPtr n_GetMerchCateCode(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(global::Java.Lang.Object.GetObject<EMVParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).MerchCateCode);
        }

        static Delegate GetSetMerchCateCode_Ljava_lang_String_Handler()
        {
            if (cb_setMerchCateCode_Ljava_lang_String_ is null)
                cb_setMerchCateCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetMerchCateCode_Ljava_lang_String_);
            return cb_setMerchCateCode_Ljava_lang_String_;
        }

        static void n_SetMerchCateCode_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Brivovo.Emv.EMVParam __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.MerchCateCode = p0;
        }

        /// <summary>
        /// Maps getMerchId and setMerchId. Each read asks Java again and builds a new C# string, so
        /// a caller that reads it often can keep the result in a local variable.
        /// </summary>
        public virtual unsafe string MerchId
        {
            [global::Android.Runtime.Register("getMerchId", "()Ljava/lang/String;", "GetGetMerchIdHandler")]
            get
            {
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getMerchId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register("setMerchId", "(Ljava/lang/String;)V", "GetSetMerchId_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setMerchId.(Ljava/lang/String;)V";
                IntPtr native_p0 = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_p0);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }
        }

        static Delegate GetGetMerchIdHandler()
        {
            if (cb_getMerchId is null)
                cb_getMerchId = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetMerchId);
            return cb_getMerchId;
        }

        static IntPtr n_GetMerchId(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(global::Java.Lang.Object.GetObject<EMVParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).MerchId);
        }

        static Delegate GetSetMerchId_Ljava_lang_String_Handler()
        {
            if (cb_setMerchId_Ljava_lang_String_ is null)
                cb_setMerchId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetMerchId_Ljava_lang_String_);
            return cb_setMerchId_Ljava_lang_String_;
        }

        static void n_SetMerchId_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Brivovo.Emv.EMVParam __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.MerchId = p0;
        }

        /// <summary>
        /// Maps getMerchName and setMerchName. A name with non-ASCII characters survives the trip,
        /// because NewString and GetString work with full UTF-16 text.
        /// </summary>
        public virtual unsafe string MerchName
        {
            [global::Android.Runtime.Register("getMerchName", "()Ljava/lang/String;", "GetGetMerchNameHandler")]
            get
            {
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getMerchName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register("setMerchName", "(Ljava/lang/String;)V", "GetSetMerchName_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setMerchName.(Ljava/lang/String;)V";
                IntPtr native_p0 = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_p0);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }
        }

        static Delegate GetGetMerchNameHandler()
        {
            if (cb_getMerchName is null)
                cb_getMerchName = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetMerchName);
            return cb_getMerchName;
        }

        static IntPtr n_GetMerchName(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(global::Java.Lang.Object.GetObject<EMVParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).MerchName);
        }

        static Delegate GetSetMerchName_Ljava_lang_String_Handler()
        {
            if (cb_setMerchName_Ljava_lang_String_ is null)
                cb_setMerchName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetMerchName_Ljava_lang_String_);
            return cb_setMerchName_Ljava_lang_String_;
        }

        static void n_SetMerchName_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Brivovo.Emv.EMVParam __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.MerchName = p0;
        }

        /// <summary>
        /// Maps getOtherAmnt and setOtherAmnt, a second Java int kept apart from AuthAmnt. The two
        /// are read and written through separate calls, and nothing here relates one to the other.
        /// </summary>
        public virtual unsafe int OtherAmnt
        {
            [global::Android.Runtime.Register("getOtherAmnt", "()I", "GetGetOtherAmntHandler")]
            get
            {
                const string __id = "getOtherAmnt.()I";
                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }

            [global::Android.Runtime.Register("setOtherAmnt", "(I)V", "GetSetOtherAmnt_IHandler")]
            set
            {
                const string __id = "setOtherAmnt.(I)V";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                }
            }
        }

        static Delegate GetGetOtherAmntHandler()
        {
            if (cb_getOtherAmnt is null)
                cb_getOtherAmnt = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetOtherAmnt);
            return cb_getOtherAmnt;
        }

        static int n_GetOtherAmnt(IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<EMVParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).OtherAmnt;
        }

        static Delegate GetSetOtherAmnt_IHandler()
        {
            if (cb_setOtherAmnt_I is null)
                cb_setOtherAmnt_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_V)n_SetOtherAmnt_I);
            return cb_setOtherAmnt_I;
        }

        static void n_SetOtherAmnt_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Java.Lang.Object.GetObject<EMVParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).OtherAmnt = p0;
        }

        /// <summary>
        /// Maps isReadOnly and setReadOnly. Setting it only passes the flag to Java; nothing in
        /// this class checks it before other setters run, so any effect it has comes from the Java
        /// side.
        /// </summary>
        public virtual unsafe bool ReadOnly
        {
            [global::Android.Runtime.Register("isReadOnly", "()Z", "GetIsReadOnlyHandler")]
            get
            {
                const string __id = "isReadOnly.()Z";
                try
                {
                    // The Java boolean comes back as a C# bool, true or false.
                    var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }

            [global::Android.Runtime.Register("setReadOnly", "(Z)V", "GetSetReadOnly_ZHandler")]
            set
            {
                const string __id = "setReadOnly.(Z)V";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(value);
                    // The bool is passed as a JNI boolean, so true arrives in Java as true.
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                }
            }
        }

        static Delegate GetIsReadOnlyHandler()
        {
            if (cb_isReadOnly is null)
                cb_isReadOnly = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_IsReadOnly);
            return cb_isReadOnly;
        }

        /// <summary>
        /// Reads the C# peer's ReadOnly for Java; the returned bool travels back as a JNI boolean.
        /// </summary>
        static bool n_IsReadOnly(IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<EMVParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ReadOnly;
        }

        static Delegate GetSetReadOnly_ZHandler()
        {
            if (cb_setReadOnly_Z is null)
                cb_setReadOnly_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_V)n_SetReadOnly_Z);
            return cb_setReadOnly_Z;
        }

        static void n_SetReadOnly_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::Java.Lang.Object.GetObject<EMVParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ReadOnly = p0;
        }

        /// <summary>
        /// Same list pattern as Apps, over getRevocs, with EMVRevoc elements; null stays null.
        /// </summary>
        public virtual unsafe IList<EMVRevoc> Revocs
        {
            [global::Android.Runtime.Register("getRevocs", "()Ljava/util/List;", "GetGetRevocsHandler")]
            get
            {
                return global::Android.Runtime.JavaList<EMVRevoc>.FromJniHandle(_members.InstanceMethods.InvokeVirtualObjectMethod("getRevocs.()Ljava/util/List;", this, null).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetRevocsHandler()
        {
            if (cb_getRevocs is null)
                cb_getRevocs = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetRevocs);
            return cb_getRevocs;
        }

        static IntPtr n_GetRevocs(IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JavaList<EMVRevoc>.ToLocalJniHandle(global::Java.Lang.Object.GetObject<EMVParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Revocs);
        }

        /// <summary>
        /// Java's byte is signed, so Slot is an sbyte from -128 to 127. To store a byte value above
        /// 127, cast it unchecked: for example, unchecked((sbyte)200) is -56, and Java receives the
        /// same bit pattern.
        /// </summary>
        public virtual unsafe sbyte Slot
        {
            [global::Android.Runtime.Register("getSlot", "()B", "GetGetSlotHandler")]
            get
            {
                const string __id = "getSlot.()B";
                try
                {
                    // Reads a Java byte and returns it as an sbyte with the same value.
                    var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }

            [global::Android.Runtime.Register("setSlot", "(B)V", "GetSetSlot_BHandler")]
            set
            {
                const string __id = "setSlot.(B)V";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                }
            }
        }

        static Delegate GetGetSlotHandler()
        {
            if (cb_getSlot is null)
                cb_getSlot = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_B)n_GetSlot);
            return cb_getSlot;
        }

        static sbyte n_GetSlot(IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<EMVParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Slot;
        }

        static Delegate GetSetSlot_BHandler()
        {
            if (cb_setSlot_B is null)
                cb_setSlot_B = JNINativeWrapper.CreateDelegate((_JniMarshal_PPB_V)n_SetSlot_B);
            return cb_setSlot_B;
        }

        /// <summary>
        /// Assigns the byte that Java passed to the C# peer's Slot. A Java byte of -1 arrives as
        /// sbyte -1, with no widening or masking.
        /// </summary>
        static void n_SetSlot_B(IntPtr jnienv, IntPtr native__this, sbyte p0)
        {
            global::Java.Lang.Object.GetObject<EMVParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Slot = p0;
        }

        /// <summary>
        /// Maps getTermIFDSn and setTermIFDSn as plain strings; a null set here is passed to Java
        /// as null.
        /// </summary>
        public virtual unsafe string TermIFDSn
        {
            [global::Android.Runtime.Register("getTermIFDSn", "()Ljava/lang/String;", "GetGetTermIFDSnHandler")]
            get
            {
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getTermIFDSn.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register("setTermIFDSn", "(Ljava/lang/String;)V", "GetSetTermIFDSn_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setTermIFDSn.(Ljava/lang/String;)V";
                IntPtr native_p0 = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_p0);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }
        }

        static Delegate GetGetTermIFDSnHandler()
        {
            if (cb_getTermIFDSn is null)
                cb_getTermIFDSn = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetTermIFDSn);
            return cb_getTermIFDSn;
        }

        static IntPtr n_GetTermIFDSn(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(global::Java.Lang.Object.GetObject<EMVParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).TermIFDSn);
        }

        static Delegate GetSetTermIFDSn_Ljava_lang_String_Handler()
        {
            if (cb_setTermIFDSn_Ljava_lang_String_ is null)
                cb_setTermIFDSn_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetTermIFDSn_Ljava_lang_String_);
            return cb_setTermIFDSn_Ljava_lang_String_;
        }

        static void n_SetTermIFDSn_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Brivovo.Emv.EMVParam __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.TermIFDSn = p0;
        }

        /// <summary>
        /// Maps getTermId and setTermId. Each set makes one local Java string and frees it when the
        /// call ends.
        /// </summary>
        public virtual unsafe string TermId
        {
            [global::Android.Runtime.Register("getTermId", "()Ljava/lang/String;", "GetGetTermIdHandler")]
            get
            {
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getTermId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register("setTermId", "(Ljava/lang/String;)V", "GetSetTermId_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setTermId.(Ljava/lang/String;)V";
                IntPtr native_p0 = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_p0);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }
        }

        static Delegate GetGetTermIdHandler()
        {
            if (cb_getTermId is null)
                cb_getTermId = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetTermId);
            return cb_getTermId;
        }

        static IntPtr n_GetTermId(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(global::Java.Lang.Object.GetObject<EMVParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).TermId);
        }

        static Delegate GetSetTermId_Ljava_lang_String_Handler()
        {
            if (cb_setTermId_Ljava_lang_String_ is null)
                cb_setTermId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetTermId_Ljava_lang_String_);
            return cb_setTermId_Ljava_lang_String_;
        }

        static void n_SetTermId_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Brivovo.Emv.EMVParam __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.TermId = p0;
        }

        /// <summary>
        /// Another signed Java byte, so values read back above 127 appear negative.
        /// unchecked((byte)value) gives 0 to 255 again, so a value of -56 reads as 200.
        /// </summary>
        public virtual unsafe sbyte TerminalType
        {
            [global::Android.Runtime.Register("getTerminalType", "()B", "GetGetTerminalTypeHandler")]
            get
            {
                const string __id = "getTerminalType.()B";
                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }

            [global::Android.Runtime.Register("setTerminalType", "(B)V", "GetSetTerminalType_BHandler")]
            set
            {
                const string __id = "setTerminalType.(B)V";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                }
            }
        }

        static Delegate GetGetTerminalTypeHandler()
        {
            if (cb_getTerminalType is null)
                cb_getTerminalType = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_B)n_GetTerminalType);
            return cb_getTerminalType;
        }

        static sbyte n_GetTerminalType(IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<EMVParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).TerminalType;
        }

        static Delegate GetSetTerminalType_BHandler()
        {
            if (cb_setTerminalType_B is null)
                cb_setTerminalType_B = JNINativeWrapper.CreateDelegate((_JniMarshal_PPB_V)n_SetTerminalType_B);
            return cb_setTerminalType_B;
        }

        static void n_SetTerminalType_B(IntPtr jnienv, IntPtr native__this, sbyte p0)
        {
            global::Java.Lang.Object.GetObject<EMVParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).TerminalType = p0;
        }

        /// <summary>
        /// Maps getTransCurrCode and setTransCurrCode as a string, not a number, so any leading
        /// zeros in it are kept as given.
        /// </summary>
        public virtual unsafe string TransCurrCode
        {
            [global::Android.Runtime.Register("getTransCurrCode", "()Ljava/lang/String;", "GetGetTransCurrCodeHandler")]
            get
            {
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getTransCurrCode.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register("setTransCurrCode", "(Ljava/lang/String;)V", "GetSetTransCurrCode_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setTransCurrCode.(Ljava/lang/String;)V";
                IntPtr native_p0 = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_p0);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }
        }

        static Delegate GetGetTransCurrCodeHandler()
        {
            if (cb_getTransCurrCode is null)
                cb_getTransCurrCode = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetTransCurrCode);
            return cb_getTransCurrCode;
        }

        static IntPtr n_GetTransCurrCode(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(global::Java.Lang.Object.GetObject<EMVParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).TransCurrCode);
        }

        static Delegate GetSetTransCurrCode_Ljava_lang_String_Handler()
        {
            if (cb_setTransCurrCode_Ljava_lang_String_ is null)
                cb_setTransCurrCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetTransCurrCode_Ljava_lang_String_);
            return cb_setTransCurrCode_Ljava_lang_String_;
        }

        static void n_SetTransCurrCode_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Brivovo.Emv.EMVParam __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.TransCurrCode = p0;
        }

        /// <summary>
        /// Maps getTransCurrExp and setTransCurrExp as a signed Java byte, range -128 to 127.
        /// </summary>
        public virtual unsafe sbyte TransCurrExp
        {
            [global::Android.Runtime.Register("getTransCurrExp", "()B", "GetGetTransCurrExpHandler")]
            get
            {
                const string __id = "getTransCurrExp.()B";
                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }

            [global::Android.Runtime.Register("setTransCurrExp", "(B)V", "GetSetTransCurrExp_BHandler")]
            set
            {
                const string __id = "setTransCurrExp.(B)V";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                }
            }
        }

        static Delegate GetGetTransCurrExpHandler()
        {
            if (cb_getTransCurrExp is null)
                cb_getTransCurrExp = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_B)n_GetTransCurrExp);
            return cb_getTransCurrExp;
        }

        static sbyte n_GetTransCurrExp(IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<EMVParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).TransCurrExp;
        }

        static Delegate GetSetTransCurrExp_BHandler()
        {
            if (cb_setTransCurrExp_B is null)
                cb_setTransCurrExp_B = JNINativeWrapper.CreateDelegate((_JniMarshal_PPB_V)n_SetTransCurrExp_B);
            return cb_setTransCurrExp_B;
        }

        static void n_SetTransCurrExp_B(IntPtr jnienv, IntPtr native__this, sbyte p0)
        {
            global::Java.Lang.Object.GetObject<EMVParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).TransCurrExp = p0;
        }

        /// <summary>
        /// Maps getTransDate and setTransDate as a string. No date parsing or format check happens
        /// on this side, so whatever text is set reaches Java unchanged.
        /// </summary>
        public virtual unsafe string TransDate
        {
            [global::Android.Runtime.Register("getTransDate", "()Ljava/lang/String;", "GetGetTransDateHandler")]
            get
            {
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getTransDate.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register("setTransDate", "(Ljava/lang/String;)V", "GetSetTransDate_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setTransDate.(Ljava/lang/String;)V";
                IntPtr native_p0 = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_p0);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }
        }

        static Delegate GetGetTransDateHandler()
        {
            if (cb_getTransDate is null)
                cb_getTransDate = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetTransDate);
            return cb_getTransDate;
        }

        static IntPtr n_GetTransDate(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(global::Java.Lang.Object.GetObject<EMVParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).TransDate);
        }

        static Delegate GetSetTransDate_Ljava_lang_String_Handler()
        {
            if (cb_setTransDate_Ljava_lang_String_ is null)
                cb_setTransDate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetTransDate_Ljava_lang_String_);
            return cb_setTransDate_Ljava_lang_String_;
        }

        static void n_SetTransDate_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Brivovo.Emv.EMVParam __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.TransDate = p0;
        }

        /// <summary>
        /// Maps getTransTime and setTransTime with the same string handling as TransDate: no
        /// parsing here, and null becomes a Java null.
        /// </summary>
        public virtual unsafe string TransTime
        {
            [global::Android.Runtime.Register("getTransTime", "()Ljava/lang/String;", "GetGetTransTimeHandler")]
            get
            {
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getTransTime.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register("setTransTime", "(Ljava/lang/String;)V", "GetSetTransTime_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setTransTime.(Ljava/lang/String;)V";
                IntPtr native_p0 = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_p0);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }
        }

        static Delegate GetGetTransTimeHandler()
        {
            if (cb_getTransTime is null)
                cb_getTransTime = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetTransTime);
            return cb_getTransTime;
        }

        static IntPtr n_GetTransTime(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(global::Java.Lang.Object.GetObject<EMVParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).TransTime);
        }

        static Delegate GetSetTransTime_Ljava_lang_String_Handler()
        {
            if (cb_setTransTime_Ljava_lang_String_ is null)
                cb_setTransTime_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetTransTime_Ljava_lang_String_);
            return cb_setTransTime_Ljava_lang_String_;
        }

        static void n_SetTransTime_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Brivovo.Emv.EMVParam __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.TransTime = p0;
        }

        /// <summary>
        /// Maps getTransType and setTransType as a signed Java byte; as with Slot, values above 127
        /// need an unchecked cast to sbyte.
        /// </summary>
        public virtual unsafe sbyte TransType
        {
            [global::Android.Runtime.Register("getTransType", "()B", "GetGetTransTypeHandler")]
            get
            {
                const string __id = "getTransType.()B";
                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }

            [global::Android.Runtime.Register("setTransType", "(B)V", "GetSetTransType_BHandler")]
            set
            {
                const string __id = "setTransType.(B)V";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                }
            }
        }

        static Delegate GetGetTransTypeHandler()
        {
            if (cb_getTransType is null)
                cb_getTransType = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_B)n_GetTransType);
            return cb_getTransType;
        }

        static sbyte n_GetTransType(IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<EMVParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).TransType;
        }

        static Delegate GetSetTransType_BHandler()
        {
            if (cb_setTransType_B is null)
                cb_setTransType_B = JNINativeWrapper.CreateDelegate((_JniMarshal_PPB_V)n_SetTransType_B);
            return cb_setTransType_B;
        }

        static void n_SetTransType_B(IntPtr jnienv, IntPtr native__this, sbyte p0)
        {
            global::Java.Lang.Object.GetObject<EMVParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).TransType = p0;
        }

        /// <summary>
        /// Connector for addApp, used when a C# subclass overrides AddApp. Unlike the property
        /// connectors, it feeds a method that takes one object argument and returns nothing.
        /// </summary>
        static Delegate GetAddApp_Lcom_brivovo_emv_EMVApp_Handler()
        {
            if (cb_addApp_Lcom_brivovo_emv_EMVApp_ is null)
                cb_addApp_Lcom_brivovo_emv_EMVApp_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_AddApp_Lcom_brivovo_emv_EMVApp_);
            return cb_addApp_Lcom_brivovo_emv_EMVApp_;
        }

        /// <summary>
        /// Runs when Java calls addApp on the Java side of a C# subclass. It finds the peer, wraps
        /// the argument, and calls AddApp so that the override runs.
        /// </summary>
        static void n_AddApp_Lcom_brivovo_emv_EMVApp_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Brivovo.Emv.EMVParam __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetObject reuses the EMVApp's existing C# peer when there is one and makes a wrapper
            // otherwise. A Java null becomes a C# null, which AddApp then passes on.
            global::Com.Brivovo.Emv.EMVApp p0 = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVApp>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.AddApp(p0);
        }

        /// <summary>
        /// Calls Java's addApp with the given EMVApp's Java object. C# does not check for
        /// duplicates or null, so both reach Java as they are.
        /// </summary>
        [global::Android.Runtime.Register("addApp", "(Lcom/brivovo/emv/EMVApp;)V", "GetAddApp_Lcom_brivovo_emv_EMVApp_Handler")]
        public virtual unsafe void AddApp(EMVApp p0)
        {
            const string __id = "addApp.(Lcom/brivovo/emv/EMVApp;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null p0 becomes a zero handle, which Java sees as null. Otherwise the Java
                // object behind p0 itself is passed.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps p0's C# wrapper reachable until the Java call has returned, so a
                // collection during the call cannot finalize it and release the handle that was
                // just passed.
                global::System.GC.KeepAlive(p0);
            }
        }

        static Delegate GetAddCapk_Lcom_brivovo_emv_EMVCapk_Handler()
        {
            if (cb_addCapk_Lcom_brivovo_emv_EMVCapk_ is null)
                cb_addCapk_Lcom_brivovo_emv_EMVCapk_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_AddCapk_Lcom_brivovo_emv_EMVCapk_);
            return cb_addCapk_Lcom_brivovo_emv_EMVCapk_;
        }

        static void n_AddCapk_Lcom_brivovo_emv_EMVCapk_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Brivovo.Emv.EMVParam __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Brivovo.Emv.EMVCapk p0 = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVCapk>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.AddCapk(p0);
        }

        /// <summary>
        /// Calls Java's addCapk with the Java object behind p0, or with null; the same handle and
        /// lifetime rules as AddApp apply.
        /// </summary>
        [global::Android.Runtime.Register("addCapk", "(Lcom/brivovo/emv/EMVCapk;)V", "GetAddCapk_Lcom_brivovo_emv_EMVCapk_Handler")]
        public virtual unsafe void AddCapk(EMVCapk p0)
        {
            const string __id = "addCapk.(Lcom/brivovo/emv/EMVCapk;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(p0);
            }
        }

        static Delegate GetAddRecov_Lcom_brivovo_emv_EMVRevoc_Handler()
        {
            if (cb_addRecov_Lcom_brivovo_emv_EMVRevoc_ is null)
                cb_addRecov_Lcom_brivovo_emv_EMVRevoc_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_AddRecov_Lcom_brivovo_emv_EMVRevoc_);
            return cb_addRecov_Lcom_brivovo_emv_EMVRevoc_;
        }

        static void n_AddRecov_Lcom_brivovo_emv_EMVRevoc_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Brivovo.Emv.EMVParam __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Brivovo.Emv.EMVRevoc p0 = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVRevoc>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.AddRecov(p0);
        }

        /// <summary>
        /// Calls Java's addRecov with the Java object behind an EMVRevoc, or with null. p0 is kept
        /// alive until the call returns, as in AddApp.
        /// </summary>
        [global::Android.Runtime.Register("addRecov", "(Lcom/brivovo/emv/EMVRevoc;)V", "GetAddRecov_Lcom_brivovo_emv_EMVRevoc_Handler")]
        public virtual unsafe void AddRecov(EMVRevoc p0)
        {
            const string __id = "addRecov.(Lcom/brivovo/emv/EMVRevoc;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(p0);
            }
        }

        static Delegate GetDelApp_Lcom_brivovo_emv_EMVApp_Handler()
        {
            if (cb_delApp_Lcom_brivovo_emv_EMVApp_ is null)
                cb_delApp_Lcom_brivovo_emv_EMVApp_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_DelApp_Lcom_brivovo_emv_EMVApp_);
            return cb_delApp_Lcom_brivovo_emv_EMVApp_;
        }

        static void n_DelApp_Lcom_brivovo_emv_EMVApp_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Brivovo.Emv.EMVParam __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Brivovo.Emv.EMVApp p0 = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVApp>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.DelApp(p0);
        }

        /// <summary>
        /// Calls Java's delApp with p0's Java object. Which entry, if any, is removed is decided on
        /// the Java side from that object, and the C# wrapper of p0 is left as it is.
        /// </summary>
        [global::Android.Runtime.Register("delApp", "(Lcom/brivovo/emv/EMVApp;)V", "GetDelApp_Lcom_brivovo_emv_EMVApp_Handler")]
        public virtual unsafe void DelApp(EMVApp p0)
        {
            const string __id = "delApp.(Lcom/brivovo/emv/EMVApp;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(p0);
            }
        }

        static Delegate GetDelCapk_Lcom_brivovo_emv_EMVCapk_Handler()
        {
            if (cb_delCapk_Lcom_brivovo_emv_EMVCapk_ is null)
                cb_delCapk_Lcom_brivovo_emv_EMVCapk_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_DelCapk_Lcom_brivovo_emv_EMVCapk_);
            return cb_delCapk_Lcom_brivovo_emv_EMVCapk_;
        }

        static void n_DelCapk_Lcom_brivovo_emv_EMVCapk_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Brivovo.Emv.EMVParam __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Brivovo.Emv.EMVCapk p0 = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVCapk>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.DelCapk(p0);
        }

        /// <summary>
        /// Calls Java's delCapk with p0's Java object or with null, using the same argument and
        /// lifetime handling as AddCapk.
        /// </summary>
        [global::Android.Runtime.Register("delCapk", "(Lcom/brivovo/emv/EMVCapk;)V", "GetDelCapk_Lcom_brivovo_emv_EMVCapk_Handler")]
        public virtual unsafe void DelCapk(EMVCapk p0)
        {
            const string __id = "delCapk.(Lcom/brivovo/emv/EMVCapk;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(p0);
            }
        }

        static Delegate GetDelRecov_Lcom_brivovo_emv_EMVRevoc_Handler()
        {
            if (cb_delRecov_Lcom_brivovo_emv_EMVRevoc_ is null)
                cb_delRecov_Lcom_brivovo_emv_EMVRevoc_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_DelRecov_Lcom_brivovo_emv_EMVRevoc_);
            return cb_delRecov_Lcom_brivovo_emv_EMVRevoc_;
        }

        static void n_DelRecov_Lcom_brivovo_emv_EMVRevoc_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Brivovo.Emv.EMVParam __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Brivovo.Emv.EMVRevoc p0 = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVRevoc>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.DelRecov(p0);
        }

        /// <summary>
        /// Calls Java's delRecov with an EMVRevoc's Java object or with null. Like the other five
        /// add and delete methods it returns nothing, so the caller gets no result from it.
        /// </summary>
        [global::Android.Runtime.Register("delRecov", "(Lcom/brivovo/emv/EMVRevoc;)V", "GetDelRecov_Lcom_brivovo_emv_EMVRevoc_Handler")]
        public virtual unsafe void DelRecov(EMVRevoc p0)
        {
            const string __id = "delRecov.(Lcom/brivovo/emv/EMVRevoc;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Connector for getEMVParam; it matters only when a C# subclass overrides the protected
        /// GetEMVParam.
        /// </summary>
        static Delegate GetGetEMVParamHandler()
        {
            if (cb_getEMVParam is null)
                cb_getEMVParam = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetEMVParam);
            return cb_getEMVParam;
        }

        /// <summary>
        /// Returns a new local reference to the Java object behind the override's EMV_Param, or a
        /// zero handle for null.
        /// </summary>
        static IntPtr n_GetEMVParam(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<EMVParam>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetEMVParam());
        }

        /// <summary>
        /// Protected accessor for the EMV_Param object that Java's getEMVParam returns. EMV_Param
        /// is a separate type from this class, and only subclasses can call this method.
        /// </summary>
        [global::Android.Runtime.Register("getEMVParam", "()Lcom/brivovo/emv/EMV_Param;", "GetGetEMVParamHandler")]
        protected virtual unsafe EMV_Param GetEMVParam()
        {
            // The returned local reference is taken over through GetObject, whether it finds an
            // existing peer or makes a new wrapper, so it needs no delete here.
            return global::Java.Lang.Object.GetObject<EMV_Param>(_members.InstanceMethods.InvokeVirtualObjectMethod("getEMVParam.()Lcom/brivovo/emv/EMV_Param;", this, null).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

#pragma warning restore 1591
    }
}
