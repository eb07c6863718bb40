/*
 * Wraps a Java class as a managed peer object. It has a no-argument constructor, a
 * sixteen-argument constructor, and sixteen read/write properties: nine strings, five signed bytes
 * and two ints, each backed by a Java getter and setter. Managed reads and writes call the Java
 * method of the same name through the shared _members table, turning strings into JNI local
 * references and freeing them afterwards. In the other direction, a cached delegate per accessor,
 * handed out by a handler method named in each Register attribute, lets Java code reach a managed
 * override. All property state lives in the Java object; the managed object keeps only its handle.
 */
using Android.Runtime;
using Java.Interop;
using System;
namespace Com.Brivovo.Emv {
	/// <summary>
	/// The Java class named here already exists, so no Java-side wrapper class is produced for this
	/// type itself; the string must match the Java class path exactly because it is resolved at
	/// runtime.
	/// </summary>
	[global::Android.Runtime.Register ("com/brivovo/emv/EMVApp", DoNotGenerateAcw=true)]
	public class EMVApp : global::Java.Lang.Object {
		/// <summary>
		/// One shared table per type pairs the Java class with this managed type and resolves
		/// methods lazily by their "name.signature" strings. Every constructor and accessor below
		/// goes through it, so a wrong class path here breaks all of them at first use.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivovo/emv/EMVApp", typeof (EMVApp));

		/// <summary>
		/// Returns the raw JNI handle of the Java class reference held by _members, for code that
		/// needs the class itself rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared table to the base Java.Lang.Object, which uses it to decide how calls
		/// on this instance are dispatched.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The threshold class and threshold type mark where this wrapper sits in the hierarchy.
		/// The library compares an instance's runtime type against them to choose between virtual
		/// and non-virtual Java calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// When the instance's runtime type equals this type, calls dispatch virtually. For a
		/// managed subclass they target this class's Java methods non-virtually.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether the
		/// wrapper takes ownership of the passed reference. It creates no new Java instance.
		/// </summary>
		protected EMVApp (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVApp']/constructor[@name='EMVApp' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe EMVApp () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists and this managed peer is
			// being attached to it, for example when Java code constructed a managed subclass.
			// Creating a second Java instance here would leave two Java objects for one peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing GetType() makes a managed subclass get an instance of its own Java class
			// rather than this one. When the type differs from this class, this step only
			// allocates the object and the constructor runs in FinishCreateInstance.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// TransferLocalRef lets the peer take over the local reference, keeping its own
			// longer-lived reference and releasing the local one. The handle is set before the
			// Java constructor may run, so callbacks made from that constructor can find this
			// managed object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Must use the same "()V" signature as the start call. For a subclass instance this is
			// where the Java constructor actually runs.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVApp']/constructor[@name='EMVApp' and count(parameter)=16]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;BBBBBIILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe EMVApp (string p0, string p1, sbyte p2, sbyte p3, sbyte p4, sbyte p5, sbyte p6, int p7, int p8, string p9, string p10, string p11, string p12, string p13, string p14, string p15) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Read left to right, the signature lists two Strings, five B (byte), two I (int) and
			// seven Strings, sixteen entries matching p0 to p15. The same string goes to both
			// create calls, so both look up one constructor.
			const string __id = "(Ljava/lang/String;Ljava/lang/String;BBBBBIILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";

			// Same reason as in the no-argument constructor: when a Java object is already
			// attached, no arguments are converted and no instance is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Only the nine string arguments need conversion into Java strings held as JNI local
			// references. The byte and int arguments are passed by value below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p9 = JNIEnv.NewString (p9);
			IntPtr native_p10 = JNIEnv.NewString (p10);
			IntPtr native_p11 = JNIEnv.NewString (p11);
			IntPtr native_p12 = JNIEnv.NewString (p12);
			IntPtr native_p13 = JNIEnv.NewString (p13);
			IntPtr native_p14 = JNIEnv.NewString (p14);
			IntPtr native_p15 = JNIEnv.NewString (p15);
			// The finally block below frees every string reference even if creation or the Java
			// constructor throws.
			try {
				// Sixteen argument slots live on the stack only for this call. The slot index must
				// equal the position in the signature, because JNI reads each slot as the type the
				// signature declares there.
				JniArgumentValue* __args = stackalloc JniArgumentValue [16];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// Slots 2 to 6 carry the five signed bytes that fill the B positions; sbyte
				// matches Java's signed 8-bit byte without conversion.
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4);
				__args [5] = new JniArgumentValue (p5);
				__args [6] = new JniArgumentValue (p6);
				__args [7] = new JniArgumentValue (p7);
				__args [8] = new JniArgumentValue (p8);
				// Slots 9 to 15 carry the remaining seven strings, in the same order as the
				// trailing String entries of the signature.
				__args [9] = new JniArgumentValue (native_p9);
				__args [10] = new JniArgumentValue (native_p10);
				__args [11] = new JniArgumentValue (native_p11);
				__args [12] = new JniArgumentValue (native_p12);
				__args [13] = new JniArgumentValue (native_p13);
				__args [14] = new JniArgumentValue (native_p14);
				__args [15] = new JniArgumentValue (native_p15);
				// Same two-phase creation as the no-argument constructor, but the arguments are
				// passed to both phases. Only the phase that runs the constructor consumes them.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// The constructor has returned, so these temporary references can go. If Java
				// stored a string, it holds its own reference, and deleting the local ones keeps
				// the thread's local-reference table from filling.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p9);
				JNIEnv.DeleteLocalRef (native_p10);
				JNIEnv.DeleteLocalRef (native_p11);
				JNIEnv.DeleteLocalRef (native_p12);
				JNIEnv.DeleteLocalRef (native_p13);
				JNIEnv.DeleteLocalRef (native_p14);
				JNIEnv.DeleteLocalRef (native_p15);
			}
		}

		/// <summary>
		/// Caches the delegate Java uses to call the managed AID getter. Keeping it in a static
		/// field keeps it alive for as long as Java may hold a native pointer to it.
		/// </summary>
		static Delegate cb_getAID;
#pragma warning disable 0169
		/// <summary>
		/// The getter's Register attribute names this method by string, and the runtime calls it
		/// when registering native methods for a managed subclass. Renaming it breaks that link
		/// without a compile error.
		/// </summary>
		static Delegate GetGetAIDHandler ()
		{
			// The delegate is created on the first request and reused afterwards.
			if (cb_getAID == null)
				cb_getAID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAID);
			return cb_getAID;
		}

		/// <summary>
		/// Java enters here with its JNIEnv pointer and its own this reference. The returned
		/// pointer becomes the Java method's String result.
		/// </summary>
		static IntPtr n_GetAID (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the calling Java frame; taking
			// ownership would delete a reference the caller still relies on.
			global::Com.Brivovo.Emv.EMVApp __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVApp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading through the virtual property lets a managed override supply the value. The
			// result is copied into a new Java string whose local reference passes to the Java
			// caller.
			return JNIEnv.NewString (__this.AID);
		}
#pragma warning restore 0169

		/// <summary>
		/// The setter callback needs an Action over three handles, JNIEnv, this and the string
		/// argument, because setAID returns void.
		/// </summary>
		static Delegate cb_setAID_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAID_Ljava_lang_String_Handler ()
		{
			if (cb_setAID_Ljava_lang_String_ == null)
				cb_setAID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAID_Ljava_lang_String_);
			return cb_setAID_Ljava_lang_String_;
		}

		static void n_SetAID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivovo.Emv.EMVApp __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVApp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed one without deleting the reference, which
			// still belongs to the Java caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual setter so a managed override receives the value.
			__this.AID = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Nothing is cached on the managed side. Each read or write is one JNI call, so two reads
		/// can differ if Java code changed the value in between.
		/// </summary>
		public virtual unsafe string AID {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVApp']/method[@name='getAID' and count(parameter)=0]"
			[Register ("getAID", "()Ljava/lang/String;", "GetGetAIDHandler")]
			get {
				// The "name.signature" string is the lookup key in _members. The returned local
				// reference is handed to GetString with TransferLocalRef, which copies it into a
				// managed string and frees it.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAID.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVApp']/method[@name='setAID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setAID", "(Ljava/lang/String;)V", "GetSetAID_Ljava_lang_String_Handler")]
			set {
				// The value becomes a Java string before the call, because JNI object arguments
				// must be references.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// For a managed subclass the library calls the Java setter non-virtually. An
					// override that calls base.AID therefore reaches the Java setAID instead of
					// re-entering itself through Java.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setAID.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Runs even when the Java setter throws, so a failing call does not leak the
					// temporary string reference.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The Java method names in these strings must match the Java class character for
		/// character, since lookup happens by name at runtime; a mismatch fails only when the
		/// member is first used.
		/// </summary>
		static Delegate cb_getAcquierId;
#pragma warning disable 0169
		static Delegate GetGetAcquierIdHandler ()
		{
			if (cb_getAcquierId == null)
				cb_getAcquierId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAcquierId);
			return cb_getAcquierId;
		}

		/// <summary>
		/// Returns a fresh local reference that the Java caller receives as the result of
		/// getAcquierId.
		/// </summary>
		static IntPtr n_GetAcquierId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Emv.EMVApp __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVApp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AcquierId);
		}
#pragma warning restore 0169

		static Delegate cb_setAcquierId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAcquierId_Ljava_lang_String_Handler ()
		{
			if (cb_setAcquierId_Ljava_lang_String_ == null)
				cb_setAcquierId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAcquierId_Ljava_lang_String_);
			return cb_setAcquierId_Ljava_lang_String_;
		}

		static void n_SetAcquierId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivovo.Emv.EMVApp __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVApp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The caller keeps ownership of the incoming string, hence DoNotTransfer.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AcquierId = p0;
		}
#pragma warning restore 0169

		public virtual unsafe string AcquierId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVApp']/method[@name='getAcquierId' and count(parameter)=0]"
			[Register ("getAcquierId", "()Ljava/lang/String;", "GetGetAcquierIdHandler")]
			get {
				// The returned local reference is consumed by GetString, so callers receive a
				// plain managed string with no reference to release.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAcquierId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVApp']/method[@name='setAcquierId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setAcquierId", "(Ljava/lang/String;)V", "GetSetAcquierId_Ljava_lang_String_Handler")]
			set {
				// The setter follows the same pattern as AID: convert, invoke, then free in
				// finally.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setAcquierId.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the AppName getter callback, created on first request by the handler
		/// below and reused afterwards.
		/// </summary>
		static Delegate cb_getAppName;
#pragma warning disable 0169
		static Delegate GetGetAppNameHandler ()
		{
			if (cb_getAppName == null)
				cb_getAppName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppName);
			return cb_getAppName;
		}

		/// <summary>
		/// Called by Java when it invokes getAppName on an object whose managed type overrides
		/// AppName.
		/// </summary>
		static IntPtr n_GetAppName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Emv.EMVApp __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVApp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AppName);
		}
#pragma warning restore 0169

		static Delegate cb_setAppName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAppName_Ljava_lang_String_Handler ()
		{
			if (cb_setAppName_Ljava_lang_String_ == null)
				cb_setAppName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAppName_Ljava_lang_String_);
			return cb_setAppName_Ljava_lang_String_;
		}

		static void n_SetAppName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivovo.Emv.EMVApp __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVApp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AppName = p0;
		}
#pragma warning restore 0169

		public virtual unsafe string AppName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVApp']/method[@name='getAppName' and count(parameter)=0]"
			[Register ("getAppName", "()Ljava/lang/String;", "GetGetAppNameHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAppName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVApp']/method[@name='setAppName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setAppName", "(Ljava/lang/String;)V", "GetSetAppName_Ljava_lang_String_Handler")]
			set {
				// The string reference is local to this thread's JNI frame; it is freed below
				// whether or not setAppName succeeds.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setAppName.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// DDOL uses the same string getter and setter pairing; only the Java method names and the
		/// cached delegates differ.
		/// </summary>
		static Delegate cb_getDDOL;
#pragma warning disable 0169
		static Delegate GetGetDDOLHandler ()
		{
			if (cb_getDDOL == null)
				cb_getDDOL = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDDOL);
			return cb_getDDOL;
		}

		/// <summary>
		/// The managed value is copied into a new Java string each time Java calls the getter.
		/// </summary>
		static IntPtr n_GetDDOL (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Emv.EMVApp __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVApp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DDOL);
		}
#pragma warning restore 0169

		static Delegate cb_setDDOL_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetDDOL_Ljava_lang_String_Handler ()
		{
			if (cb_setDDOL_Ljava_lang_String_ == null)
				cb_setDDOL_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDDOL_Ljava_lang_String_);
			return cb_setDDOL_Ljava_lang_String_;
		}

		static void n_SetDDOL_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivovo.Emv.EMVApp __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVApp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DDOL = p0;
		}
#pragma warning restore 0169

		public virtual unsafe string DDOL {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVApp']/method[@name='getDDOL' and count(parameter)=0]"
			[Register ("getDDOL", "()Ljava/lang/String;", "GetGetDDOLHandler")]
			get {
				// One JNI call per read; the local reference it returns is freed inside GetString.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getDDOL.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVApp']/method[@name='setDDOL' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setDDOL", "(Ljava/lang/String;)V", "GetSetDDOL_Ljava_lang_String_Handler")]
			set {
				// Converting before the try means the finally only has to release a reference that
				// was actually created.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setDDOL.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// FloorLimit is a Java int, so its getter callback is a Func returning int rather than a
		/// handle.
		/// </summary>
		static Delegate cb_getFloorLimit;
#pragma warning disable 0169
		static Delegate GetGetFloorLimitHandler ()
		{
			if (cb_getFloorLimit == null)
				cb_getFloorLimit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFloorLimit);
			return cb_getFloorLimit;
		}

		/// <summary>
		/// A primitive goes straight back to Java with no reference to create or free.
		/// </summary>
		static int n_GetFloorLimit (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Emv.EMVApp __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVApp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FloorLimit;
		}
#pragma warning restore 0169

		static Delegate cb_setFloorLimit_I;
#pragma warning disable 0169
		static Delegate GetSetFloorLimit_IHandler ()
		{
			if (cb_setFloorLimit_I == null)
				cb_setFloorLimit_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetFloorLimit_I);
			return cb_setFloorLimit_I;
		}

		/// <summary>
		/// The int arrives by value, so there is no string to copy and no ownership to consider.
		/// </summary>
		static void n_SetFloorLimit_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Brivovo.Emv.EMVApp __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVApp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FloorLimit = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java int and C# int are both signed 32-bit, so the full range, negatives included,
		/// passes through unchanged.
		/// </summary>
		public virtual unsafe int FloorLimit {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVApp']/method[@name='getFloorLimit' and count(parameter)=0]"
			[Register ("getFloorLimit", "()I", "GetGetFloorLimitHandler")]
			get {
				// The result is a value rather than a reference, so no cleanup follows the call.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getFloorLimit.()I", this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVApp']/method[@name='setFloorLimit' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setFloorLimit", "(I)V", "GetSetFloorLimit_IHandler")]
			set {
				// With no reference to free, this setter needs no try/finally; one stack slot
				// holds the int.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setFloorLimit.(I)V", this, __args);
			}
		}

		/// <summary>
		/// FloorLimitCheck maps to a Java byte, so its callbacks traffic in sbyte.
		/// </summary>
		static Delegate cb_getFloorLimitCheck;
#pragma warning disable 0169
		static Delegate GetGetFloorLimitCheckHandler ()
		{
			if (cb_getFloorLimitCheck == null)
				cb_getFloorLimitCheck = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetFloorLimitCheck);
			return cb_getFloorLimitCheck;
		}

		/// <summary>
		/// Returns the signed byte from the managed property as-is.
		/// </summary>
		static sbyte n_GetFloorLimitCheck (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Emv.EMVApp __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVApp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FloorLimitCheck;
		}
#pragma warning restore 0169

		static Delegate cb_setFloorLimitCheck_B;
#pragma warning disable 0169
		static Delegate GetSetFloorLimitCheck_BHandler ()
		{
			if (cb_setFloorLimitCheck_B == null)
				cb_setFloorLimitCheck_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_SetFloorLimitCheck_B);
			return cb_setFloorLimitCheck_B;
		}

		static void n_SetFloorLimitCheck_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			global::Com.Brivovo.Emv.EMVApp __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVApp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FloorLimitCheck = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java bytes are signed, so the range is -128 to 127. To send the bit pattern of 200 a
		/// caller writes unchecked((sbyte)200), which is -56, and the getter then returns -56, not
		/// 200.
		/// </summary>
		public virtual unsafe sbyte FloorLimitCheck {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVApp']/method[@name='getFloorLimitCheck' and count(parameter)=0]"
			[Register ("getFloorLimitCheck", "()B", "GetGetFloorLimitCheckHandler")]
			get {
				// Reads the Java byte with no widening or reinterpretation.
				return _members.InstanceMethods.InvokeVirtualSByteMethod ("getFloorLimitCheck.()B", this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVApp']/method[@name='setFloorLimitCheck' and count(parameter)=1 and parameter[1][@type='byte']]"
			[Register ("setFloorLimitCheck", "(B)V", "GetSetFloorLimitCheck_BHandler")]
			set {
				// The sbyte overload of JniArgumentValue fills the slot as a Java byte, matching
				// the B in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setFloorLimitCheck.(B)V", this, __args);
			}
		}

		/// <summary>
		/// MaxTargetPer is another signed-byte property wired the same way as FloorLimitCheck.
		/// </summary>
		static Delegate cb_getMaxTargetPer;
#pragma warning disable 0169
		static Delegate GetGetMaxTargetPerHandler ()
		{
			if (cb_getMaxTargetPer == null)
				cb_getMaxTargetPer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetMaxTargetPer);
			return cb_getMaxTargetPer;
		}

		/// <summary>
		/// Java reaches this only for objects whose managed type overrides MaxTargetPer.
		/// </summary>
		static sbyte n_GetMaxTargetPer (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Emv.EMVApp __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVApp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxTargetPer;
		}
#pragma warning restore 0169

		static Delegate cb_setMaxTargetPer_B;
#pragma warning disable 0169
		static Delegate GetSetMaxTargetPer_BHandler ()
		{
			if (cb_setMaxTargetPer_B == null)
				cb_setMaxTargetPer_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_SetMaxTargetPer_B);
			return cb_setMaxTargetPer_B;
		}

		static void n_SetMaxTargetPer_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			global::Com.Brivovo.Emv.EMVApp __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVApp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MaxTargetPer = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same signed 8-bit range as the other byte properties; values above 127 must be written
		/// as their negative two's-complement form.
		/// </summary>
		public virtual unsafe sbyte MaxTargetPer {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVApp']/method[@name='getMaxTargetPer' and count(parameter)=0]"
			[Register ("getMaxTargetPer", "()B", "GetGetMaxTargetPerHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualSByteMethod ("getMaxTargetPer.()B", this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVApp']/method[@name='setMaxTargetPer' and count(parameter)=1 and parameter[1][@type='byte']]"
			[Register ("setMaxTargetPer", "(B)V", "GetSetMaxTargetPer_BHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setMaxTargetPer.(B)V", this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for the Priority getter callback.
		/// </summary>
		static Delegate cb_getPriority;
#pragma warning disable 0169
		static Delegate GetGetPriorityHandler ()
		{
			if (cb_getPriority == null)
				cb_getPriority = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetPriority);
			return cb_getPriority;
		}

		static sbyte n_GetPriority (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Emv.EMVApp __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVApp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Priority;
		}
#pragma warning restore 0169

		static Delegate cb_setPriority_B;
#pragma warning disable 0169
		static Delegate GetSetPriority_BHandler ()
		{
			if (cb_setPriority_B == null)
				cb_setPriority_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_SetPriority_B);
			return cb_setPriority_B;
		}

		static void n_SetPriority_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			global::Com.Brivovo.Emv.EMVApp __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVApp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Priority = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Priority crosses JNI as a signed byte in both directions, so only -128 to 127 can be
		/// represented.
		/// </summary>
		public virtual unsafe sbyte Priority {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVApp']/method[@name='getPriority' and count(parameter)=0]"
			[Register ("getPriority", "()B", "GetGetPriorityHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualSByteMethod ("getPriority.()B", this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVApp']/method[@name='setPriority' and count(parameter)=1 and parameter[1][@type='byte']]"
			[Register ("setPriority", "(B)V", "GetSetPriority_BHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setPriority.(B)V", this, __args);
			}
		}

		/// <summary>
		/// SelFlag follows the same byte pattern; its handlers are found by the names in the
		/// Register attributes below.
		/// </summary>
		static Delegate cb_getSelFlag;
#pragma warning disable 0169
		static Delegate GetGetSelFlagHandler ()
		{
			if (cb_getSelFlag == null)
				cb_getSelFlag = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetSelFlag);
			return cb_getSelFlag;
		}

		static sbyte n_GetSelFlag (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Emv.EMVApp __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVApp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SelFlag;
		}
#pragma warning restore 0169

		static Delegate cb_setSelFlag_B;
#pragma warning disable 0169
		static Delegate GetSetSelFlag_BHandler ()
		{
			if (cb_setSelFlag_B == null)
				cb_setSelFlag_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_SetSelFlag_B);
			return cb_setSelFlag_B;
		}

		static void n_SetSelFlag_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			global::Com.Brivovo.Emv.EMVApp __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVApp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming byte is assigned through the virtual setter, so an override sees every
			// value Java writes.
			__this.SelFlag = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each access is a single JNI call with no managed caching.
		/// </summary>
		public virtual unsafe sbyte SelFlag {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVApp']/method[@name='getSelFlag' and count(parameter)=0]"
			[Register ("getSelFlag", "()B", "GetGetSelFlagHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualSByteMethod ("getSelFlag.()B", this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVApp']/method[@name='setSelFlag' and count(parameter)=1 and parameter[1][@type='byte']]"
			[Register ("setSelFlag", "(B)V", "GetSetSelFlag_BHandler")]
			set {
				// One stack slot; nothing to free afterwards.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setSelFlag.(B)V", this, __args);
			}
		}

		/// <summary>
		/// TACDefault is a string property handled like AID: references are created for each
		/// transfer and released right after.
		/// </summary>
		static Delegate cb_getTACDefault;
#pragma warning disable 0169
		static Delegate GetGetTACDefaultHandler ()
		{
			if (cb_getTACDefault == null)
				cb_getTACDefault = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTACDefault);
			return cb_getTACDefault;
		}

		/// <summary>
		/// Produces a new Java string from the managed value for every Java-side read.
		/// </summary>
		static IntPtr n_GetTACDefault (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Emv.EMVApp __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVApp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TACDefault);
		}
#pragma warning restore 0169

		static Delegate cb_setTACDefault_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTACDefault_Ljava_lang_String_Handler ()
		{
			if (cb_setTACDefault_Ljava_lang_String_ == null)
				cb_setTACDefault_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTACDefault_Ljava_lang_String_);
			return cb_setTACDefault_Ljava_lang_String_;
		}

		static void n_SetTACDefault_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivovo.Emv.EMVApp __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVApp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TACDefault = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads and writes always go to the Java object, so the Java class decides any validation
		/// or storage.
		/// </summary>
		public virtual unsafe string TACDefault {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVApp']/method[@name='getTACDefault' and count(parameter)=0]"
			[Register ("getTACDefault", "()Ljava/lang/String;", "GetGetTACDefaultHandler")]
			get {
				// The local reference from the Java getter is freed during conversion.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getTACDefault.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVApp']/method[@name='setTACDefault' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setTACDefault", "(Ljava/lang/String;)V", "GetSetTACDefault_Ljava_lang_String_Handler")]
			set {
				// The temporary Java string exists only for the duration of setTACDefault.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setTACDefault.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the TACDenial getter callback.
		/// </summary>
		static Delegate cb_getTACDenial;
#pragma warning disable 0169
		static Delegate GetGetTACDenialHandler ()
		{
			if (cb_getTACDenial == null)
				cb_getTACDenial = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTACDenial);
			return cb_getTACDenial;
		}

		static IntPtr n_GetTACDenial (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Emv.EMVApp __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVApp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TACDenial);
		}
#pragma warning restore 0169

		static Delegate cb_setTACDenial_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTACDenial_Ljava_lang_String_Handler ()
		{
			if (cb_setTACDenial_Ljava_lang_String_ == null)
				cb_setTACDenial_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTACDenial_Ljava_lang_String_);
			return cb_setTACDenial_Ljava_lang_String_;
		}

		static void n_SetTACDenial_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivovo.Emv.EMVApp __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVApp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The string is copied before assignment, so the managed value does not depend on the
			// caller's reference staying valid.
			__this.TACDenial = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same string marshaling as the other TAC properties.
		/// </summary>
		public virtual unsafe string TACDenial {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVApp']/method[@name='getTACDenial' and count(parameter)=0]"
			[Register ("getTACDenial", "()Ljava/lang/String;", "GetGetTACDenialHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getTACDenial.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVApp']/method[@name='setTACDenial' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setTACDenial", "(Ljava/lang/String;)V", "GetSetTACDenial_Ljava_lang_String_Handler")]
			set {
				// Created here and deleted in the finally below, even if the setter throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setTACDenial.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the TACOnline getter callback.
		/// </summary>
		static Delegate cb_getTACOnline;
#pragma warning disable 0169
		static Delegate GetGetTACOnlineHandler ()
		{
			if (cb_getTACOnline == null)
				cb_getTACOnline = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTACOnline);
			return cb_getTACOnline;
		}

		static IntPtr n_GetTACOnline (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Emv.EMVApp __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVApp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TACOnline);
		}
#pragma warning restore 0169

		static Delegate cb_setTACOnline_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTACOnline_Ljava_lang_String_Handler ()
		{
			if (cb_setTACOnline_Ljava_lang_String_ == null)
				cb_setTACOnline_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTACOnline_Ljava_lang_String_);
			return cb_setTACOnline_Ljava_lang_String_;
		}

		static void n_SetTACOnline_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivovo.Emv.EMVApp __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVApp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TACOnline = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each access crosses into Java once; the string is copied in each direction.
		/// </summary>
		public virtual unsafe string TACOnline {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVApp']/method[@name='getTACOnline' and count(parameter)=0]"
			[Register ("getTACOnline", "()Ljava/lang/String;", "GetGetTACOnlineHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getTACOnline.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVApp']/method[@name='setTACOnline' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setTACOnline", "(Ljava/lang/String;)V", "GetSetTACOnline_Ljava_lang_String_Handler")]
			set {
				// Converted before the try, released after setTACOnline returns or throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setTACOnline.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// TDOL completes the set of string properties that share this conversion pattern with
		/// DDOL.
		/// </summary>
		static Delegate cb_getTDOL;
#pragma warning disable 0169
		static Delegate GetGetTDOLHandler ()
		{
			if (cb_getTDOL == null)
				cb_getTDOL = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTDOL);
			return cb_getTDOL;
		}

		static IntPtr n_GetTDOL (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Emv.EMVApp __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVApp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TDOL);
		}
#pragma warning restore 0169

		static Delegate cb_setTDOL_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTDOL_Ljava_lang_String_Handler ()
		{
			if (cb_setTDOL_Ljava_lang_String_ == null)
				cb_setTDOL_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTDOL_Ljava_lang_String_);
			return cb_setTDOL_Ljava_lang_String_;
		}

		static void n_SetTDOL_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivovo.Emv.EMVApp __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVApp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TDOL = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read and write each make one JNI call; the managed object holds no copy.
		/// </summary>
		public virtual unsafe string TDOL {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVApp']/method[@name='getTDOL' and count(parameter)=0]"
			[Register ("getTDOL", "()Ljava/lang/String;", "GetGetTDOLHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getTDOL.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVApp']/method[@name='setTDOL' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setTDOL", "(Ljava/lang/String;)V", "GetSetTDOL_Ljava_lang_String_Handler")]
			set {
				// The temporary Java string is freed in the finally below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setTDOL.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// TargetPer uses the signed-byte pattern, with the same -128 to 127 limit.
		/// </summary>
		static Delegate cb_getTargetPer;
#pragma warning disable 0169
		static Delegate GetGetTargetPerHandler ()
		{
			if (cb_getTargetPer == null)
				cb_getTargetPer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetTargetPer);
			return cb_getTargetPer;
		}

		static sbyte n_GetTargetPer (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Emv.EMVApp __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVApp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TargetPer;
		}
#pragma warning restore 0169

		static Delegate cb_setTargetPer_B;
#pragma warning disable 0169
		static Delegate GetSetTargetPer_BHandler ()
		{
			if (cb_setTargetPer_B == null)
				cb_setTargetPer_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_SetTargetPer_B);
			return cb_setTargetPer_B;
		}

		static void n_SetTargetPer_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			global::Com.Brivovo.Emv.EMVApp __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVApp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TargetPer = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Byte values pass unchanged between Java and managed code in both directions.
		/// </summary>
		public virtual unsafe sbyte TargetPer {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVApp']/method[@name='getTargetPer' and count(parameter)=0]"
			[Register ("getTargetPer", "()B", "GetGetTargetPerHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualSByteMethod ("getTargetPer.()B", this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVApp']/method[@name='setTargetPer' and count(parameter)=1 and parameter[1][@type='byte']]"
			[Register ("setTargetPer", "(B)V", "GetSetTargetPer_BHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setTargetPer.(B)V", this, __args);
			}
		}

		/// <summary>
		/// Threshold, like FloorLimit, is a 32-bit int and needs no reference handling.
		/// </summary>
		static Delegate cb_getThreshold;
#pragma warning disable 0169
		static Delegate GetGetThresholdHandler ()
		{
			if (cb_getThreshold == null)
				cb_getThreshold = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetThreshold);
			return cb_getThreshold;
		}

		static int n_GetThreshold (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Emv.EMVApp __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVApp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Threshold;
		}
#pragma warning restore 0169

		static Delegate cb_setThreshold_I;
#pragma warning disable 0169
		static Delegate GetSetThreshold_IHandler ()
		{
			if (cb_setThreshold_I == null)
				cb_setThreshold_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetThreshold_I);
			return cb_setThreshold_I;
		}

		static void n_SetThreshold_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Brivovo.Emv.EMVApp __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVApp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Threshold = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Values pass as plain 32-bit ints with no conversion.
		/// </summary>
		public virtual unsafe int Threshold {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVApp']/method[@name='getThreshold' and count(parameter)=0]"
			[Register ("getThreshold", "()I", "GetGetThresholdHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getThreshold.()I", this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVApp']/method[@name='setThreshold' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setThreshold", "(I)V", "GetSetThreshold_IHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Dispatch follows the same virtual or non-virtual rule as the other setters, so a
				// subclass override calling base reaches the Java setter.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setThreshold.(I)V", this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for the Version getter callback, the last accessor of the class.
		/// </summary>
		static Delegate cb_getVersion;
#pragma warning disable 0169
		static Delegate GetGetVersionHandler ()
		{
			if (cb_getVersion == null)
				cb_getVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVersion);
			return cb_getVersion;
		}

		static IntPtr n_GetVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Emv.EMVApp __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVApp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Version);
		}
#pragma warning restore 0169

		static Delegate cb_setVersion_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetVersion_Ljava_lang_String_Handler ()
		{
			if (cb_setVersion_Ljava_lang_String_ == null)
				cb_setVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetVersion_Ljava_lang_String_);
			return cb_setVersion_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this when it invokes setVersion on an object whose managed type overrides
		/// Version.
		/// </summary>
		static void n_SetVersion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivovo.Emv.EMVApp __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Emv.EMVApp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Version = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Version is a string property: copied on every read and converted to a temporary Java
		/// string on every write.
		/// </summary>
		public virtual unsafe string Version {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVApp']/method[@name='getVersion' and count(parameter)=0]"
			[Register ("getVersion", "()Ljava/lang/String;", "GetGetVersionHandler")]
			get {
				// The result's local reference is consumed during conversion.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getVersion.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVApp']/method[@name='setVersion' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setVersion", "(Ljava/lang/String;)V", "GetSetVersion_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setVersion.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Releases the temporary reference once setVersion has returned or thrown.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
