/*
 * Exposes a Java SSCard object to managed code. The constructor builds the Java instance from a
 * Settings peer, and every property or method forwards over JNI to the matching Java method,
 * turning the Java result into a managed string (or an int for SsReadProcess). All lookups go
 * through the shared static _members table, keyed by "name.signature" strings, so each key must
 * match the Java side exactly. Every member except the constructor also has a cached handler
 * delegate and an n_ callback, which let Java reach an override in a managed subclass. No card
 * data is cached on the managed side: each property read is a fresh Java call, and it returns
 * whatever the Java object reports at that moment.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivovo.Ssc
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivovo.ssc']/class[@name='SSCard']"
	[global::Android.Runtime.Register ("com/brivovo/ssc/SSCard", DoNotGenerateAcw=true)]
	public class SSCard : global::Java.Lang.Object {
		/// <summary>
		/// Peer metadata for the Java class com/brivovo/ssc/SSCard. Every method lookup below
		/// resolves against this name, so it must match the Java class exactly or the first call
		/// fails at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivovo/ssc/SSCard", typeof (SSCard));

		/// <summary>
		/// JNI class handle for the Java SSCard type, taken from the shared peer table. It is
		/// internal so other wrappers in this assembly can reuse it without their own class lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the base Java.Lang.Object the same _members table, so every call made through this
		/// object resolves against the Java SSCard class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The base class uses this class and ThresholdType below as the dispatch boundary. When an
		/// instance's runtime type is a managed subclass, calls go non-virtually to the SSCard
		/// implementation instead of looping back into the override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass; the base class compares an instance's GetType()
		/// against it when choosing the kind of call to make.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java reference, for example one returned from
		/// Java. transfer says whether this wrapper takes over that reference or must make its own.
		/// </summary>
		protected SSCard (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.ssc']/class[@name='SSCard']/method[@name='getCardNo' and count(parameter)=0]"
		public virtual unsafe string CardNo {
			// The Register triple ties this getter to three things: the Java method name, its JNI
			// signature (no parameters, returns String), and the static method that supplies the
			// callback delegate when a subclass overrides it.
			[Register ("getCardNo", "()Ljava/lang/String;", "GetGetCardNoHandler")]
			get {
				// The lookup key has the form name.signature, and _members resolves the method ID
				// on first use. A mismatch with the Java class therefore only surfaces when this
				// getter is first read.
				const string __id = "getCardNo.()Ljava/lang/String;";

				// The argument pointer is null because the Java getter takes no parameters.
				// InvokeVirtualObjectMethod makes a virtual JNI call when this object is exactly
				// SSCard and a non-virtual one for managed subclasses. This way a subclass
				// override that reads base.CardNo reaches the Java getter, not itself.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString release the local reference after copying the
				// characters into a managed string; a null Java result comes back as null.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the callback delegate after it is first built, so later registrations reuse the
		/// same object.
		/// </summary>
		static Delegate cb_getCardNo;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute above and found by that name when a managed subclass
		/// overriding CardNo is registered with Java; that name-based lookup is why the never-used
		/// warning is silenced around it. The first call builds the delegate and later calls return
		/// the cached one.
		/// </summary>
		static Delegate GetGetCardNoHandler ()
		{
			if (cb_getCardNo == null)
				cb_getCardNo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCardNo);
			return cb_getCardNo;
		}

		/// <summary>
		/// Java calls this entry point when a managed subclass overrides CardNo. It finds the
		/// managed peer for the Java this pointer, reads the property virtually so the override
		/// runs, and returns the result as a new Java string.
		/// </summary>
		static IntPtr n_GetCardNo (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference to this belongs to the JNI caller, so the
			// wrapper must not release it.
			global::Com.Brivovo.Ssc.SSCard __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Ssc.SSCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a local reference that goes back to Java as the return value; a
			// null property value becomes a null Java reference.
			return JNIEnv.NewString (__this.CardNo);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.ssc']/class[@name='SSCard']/method[@name='getCategory' and count(parameter)=0]"
		public virtual unsafe string Category {
			// Same pattern as CardNo. The getter name, signature and handler name must agree with
			// each other and with the Java class, or lookup or override registration fails.
			[Register ("getCategory", "()Ljava/lang/String;", "GetGetCategoryHandler")]
			get {
				const string __id = "getCategory.()Ljava/lang/String;";

				// Each read calls into Java anew, so two reads can differ if the Java object's
				// state changes between them.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getCategory;
#pragma warning disable 0169
		static Delegate GetGetCategoryHandler ()
		{
			if (cb_getCategory == null)
				cb_getCategory = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCategory);
			return cb_getCategory;
		}

		/// <summary>
		/// Reached only from Java, with the JNI environment and the Java this pointer passed as raw
		/// handles.
		/// </summary>
		static IntPtr n_GetCategory (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Ssc.SSCard __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Ssc.SSCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Category);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.ssc']/class[@name='SSCard']/method[@name='getExpDate' and count(parameter)=0]"
		public virtual unsafe string ExpDate {
			// Returns the value exactly as the Java getter formats it; nothing here parses it into
			// a managed date type.
			[Register ("getExpDate", "()Ljava/lang/String;", "GetGetExpDateHandler")]
			get {
				const string __id = "getExpDate.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// If the Java getter throws, the call above raises it as a managed exception and
				// no string is returned.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getExpDate;
#pragma warning disable 0169
		static Delegate GetGetExpDateHandler ()
		{
			if (cb_getExpDate == null)
				cb_getExpDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetExpDate);
			return cb_getExpDate;
		}

		static IntPtr n_GetExpDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Ssc.SSCard __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Ssc.SSCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ExpDate);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.ssc']/class[@name='SSCard']/method[@name='getIdentificationCode' and count(parameter)=0]"
		public virtual unsafe string IdentificationCode {
			// Follows the CardNo pattern; only the name in __id and in the Register attribute
			// differ.
			[Register ("getIdentificationCode", "()Ljava/lang/String;", "GetGetIdentificationCodeHandler")]
			get {
				const string __id = "getIdentificationCode.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getIdentificationCode;
#pragma warning disable 0169
		static Delegate GetGetIdentificationCodeHandler ()
		{
			if (cb_getIdentificationCode == null)
				cb_getIdentificationCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIdentificationCode);
			return cb_getIdentificationCode;
		}

		static IntPtr n_GetIdentificationCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Ssc.SSCard __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Ssc.SSCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.IdentificationCode);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.ssc']/class[@name='SSCard']/method[@name='getInitCode' and count(parameter)=0]"
		public virtual unsafe string InitCode {
			// Another string getter built from the same lookup, dispatch and callback pieces.
			[Register ("getInitCode", "()Ljava/lang/String;", "GetGetInitCodeHandler")]
			get {
				const string __id = "getInitCode.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getInitCode;
#pragma warning disable 0169
		static Delegate GetGetInitCodeHandler ()
		{
			if (cb_getInitCode == null)
				cb_getInitCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInitCode);
			return cb_getInitCode;
		}

		static IntPtr n_GetInitCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Ssc.SSCard __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Ssc.SSCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.InitCode);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.ssc']/class[@name='SSCard']/method[@name='getIssueDate' and count(parameter)=0]"
		public virtual unsafe string IssueDate {
			// Like ExpDate, a string passed straight from Java with no conversion.
			[Register ("getIssueDate", "()Ljava/lang/String;", "GetGetIssueDateHandler")]
			get {
				const string __id = "getIssueDate.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getIssueDate;
#pragma warning disable 0169
		static Delegate GetGetIssueDateHandler ()
		{
			if (cb_getIssueDate == null)
				cb_getIssueDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIssueDate);
			return cb_getIssueDate;
		}

		static IntPtr n_GetIssueDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Ssc.SSCard __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Ssc.SSCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.IssueDate);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.ssc']/class[@name='SSCard']/method[@name='getSSNo' and count(parameter)=0]"
		public virtual unsafe string SSNo {
			// The Java getter name keeps its capitals (getSSNo), and __id must match it case for
			// case.
			[Register ("getSSNo", "()Ljava/lang/String;", "GetGetSSNoHandler")]
			get {
				const string __id = "getSSNo.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSSNo;
#pragma warning disable 0169
		static Delegate GetGetSSNoHandler ()
		{
			if (cb_getSSNo == null)
				cb_getSSNo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSSNo);
			return cb_getSSNo;
		}

		static IntPtr n_GetSSNo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Ssc.SSCard __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Ssc.SSCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SSNo);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.ssc']/class[@name='SSCard']/method[@name='getSpecVer' and count(parameter)=0]"
		public virtual unsafe string SpecVer {
			// A plain string getter whose value depends only on what the Java object reports.
			[Register ("getSpecVer", "()Ljava/lang/String;", "GetGetSpecVerHandler")]
			get {
				const string __id = "getSpecVer.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSpecVer;
#pragma warning disable 0169
		static Delegate GetGetSpecVerHandler ()
		{
			if (cb_getSpecVer == null)
				cb_getSpecVer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSpecVer);
			return cb_getSpecVer;
		}

		static IntPtr n_GetSpecVer (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Ssc.SSCard __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Ssc.SSCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SpecVer);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.ssc']/class[@name='SSCard']/method[@name='getUserBirthAddress' and count(parameter)=0]"
		public virtual unsafe string UserBirthAddress {
			[Register ("getUserBirthAddress", "()Ljava/lang/String;", "GetGetUserBirthAddressHandler")]
			get {
				const string __id = "getUserBirthAddress.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getUserBirthAddress;
#pragma warning disable 0169
		static Delegate GetGetUserBirthAddressHandler ()
		{
			if (cb_getUserBirthAddress == null)
				cb_getUserBirthAddress = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUserBirthAddress);
			return cb_getUserBirthAddress;
		}

		/// <summary>
		/// Like the other callbacks, it forwards to the virtual property, so Java receives the
		/// value produced by a managed override.
		/// </summary>
		static IntPtr n_GetUserBirthAddress (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Ssc.SSCard __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Ssc.SSCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.UserBirthAddress);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.ssc']/class[@name='SSCard']/method[@name='getUserBirthDay' and count(parameter)=0]"
		public virtual unsafe string UserBirthDay {
			// Returned as the Java string it is, with no conversion to a managed date type.
			[Register ("getUserBirthDay", "()Ljava/lang/String;", "GetGetUserBirthDayHandler")]
			get {
				const string __id = "getUserBirthDay.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getUserBirthDay;
#pragma warning disable 0169
		static Delegate GetGetUserBirthDayHandler ()
		{
			if (cb_getUserBirthDay == null)
				cb_getUserBirthDay = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUserBirthDay);
			return cb_getUserBirthDay;
		}

		static IntPtr n_GetUserBirthDay (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Ssc.SSCard __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Ssc.SSCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.UserBirthDay);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.ssc']/class[@name='SSCard']/method[@name='getUserName' and count(parameter)=0]"
		public virtual unsafe string UserName {
			[Register ("getUserName", "()Ljava/lang/String;", "GetGetUserNameHandler")]
			get {
				const string __id = "getUserName.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getUserName;
#pragma warning disable 0169
		static Delegate GetGetUserNameHandler ()
		{
			if (cb_getUserName == null)
				cb_getUserName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUserName);
			return cb_getUserName;
		}

		static IntPtr n_GetUserName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Ssc.SSCard __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Ssc.SSCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.UserName);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.ssc']/class[@name='SSCard']/method[@name='getUserNation' and count(parameter)=0]"
		public virtual unsafe string UserNation {
			// Same structure as UserName; only the Java method name in the key and the attribute
			// differ.
			[Register ("getUserNation", "()Ljava/lang/String;", "GetGetUserNationHandler")]
			get {
				const string __id = "getUserNation.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getUserNation;
#pragma warning disable 0169
		static Delegate GetGetUserNationHandler ()
		{
			if (cb_getUserNation == null)
				cb_getUserNation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUserNation);
			return cb_getUserNation;
		}

		static IntPtr n_GetUserNation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Ssc.SSCard __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Ssc.SSCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.UserNation);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.ssc']/class[@name='SSCard']/method[@name='getUserSex' and count(parameter)=0]"
		public virtual unsafe string UserSex {
			// Last of the string getters; like the others, it yields null when the Java side
			// returns null.
			[Register ("getUserSex", "()Ljava/lang/String;", "GetGetUserSexHandler")]
			get {
				const string __id = "getUserSex.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getUserSex;
#pragma warning disable 0169
		static Delegate GetGetUserSexHandler ()
		{
			if (cb_getUserSex == null)
				cb_getUserSex = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUserSex);
			return cb_getUserSex;
		}

		static IntPtr n_GetUserSex (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Ssc.SSCard __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Ssc.SSCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.UserSex);
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivovo.ssc']/class[@name='SSCard']/constructor[@name='SSCard' and count(parameter)=1 and parameter[1][@type='com.brivovo.Settings']]"
		[Register (".ctor", "(Lcom/brivovo/Settings;)V", "")]
		public unsafe SSCard (global::Com.Brivovo.Settings p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java object already exists and this wrapper is only
			// being attached to it, so a second Java instance must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// The constructor key is just the JNI signature: one Settings argument and a void
			// return.
			const string __id = "(Lcom/brivovo/Settings;)V";
			// One stack-allocated argument slot for the single parameter, valid only while this
			// constructor runs.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null Settings passes a null reference to the Java constructor; what happens next
			// depends on that constructor.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// StartCreateInstance receives GetType(), so a managed subclass gets its own Java type
			// allocated rather than a plain SSCard.
			var __rm = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			// The handle must be set before FinishCreateInstance, because the Java constructor may
			// call back into overridden methods that look up this managed peer by its handle.
			SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor with the same arguments if StartCreateInstance only
			// allocated the object; the stack argument array is still live at this point.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for the one-argument callback; its _JniMarshal_PPL_L shape carries an
		/// extra handle for the string parameter.
		/// </summary>
		static Delegate cb_getTLVDataByTag_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetTLVDataByTag_Ljava_lang_String_Handler ()
		{
			if (cb_getTLVDataByTag_Ljava_lang_String_ == null)
				cb_getTLVDataByTag_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetTLVDataByTag_Ljava_lang_String_);
			return cb_getTLVDataByTag_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for an overridden GetTLVDataByTag. It converts the Java string argument,
		/// runs the managed method, and returns that method's result as a new Java string.
		/// </summary>
		static IntPtr n_GetTLVDataByTag_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivovo.Ssc.SSCard __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Ssc.SSCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the argument reference owned by the Java caller; GetString only
			// copies its characters.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetTLVDataByTag (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.ssc']/class[@name='SSCard']/method[@name='getTLVDataByTag' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getTLVDataByTag", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetTLVDataByTag_Ljava_lang_String_Handler")]
		public virtual unsafe string GetTLVDataByTag (string p0)
		{
			const string __id = "getTLVDataByTag.(Ljava/lang/String;)Ljava/lang/String;";
			// The managed tag becomes a new local Java string, and a null tag becomes a null
			// reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The try/finally deletes the tag's local reference even when the Java method throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Copies the returned Java string and releases its local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the argument string; the Java method has already returned and no longer
				// needs it.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for SsReadProcess, whose callback returns an int and so uses the
		/// _JniMarshal_PP_I shape.
		/// </summary>
		static Delegate cb_ssReadProcess;
#pragma warning disable 0169
		static Delegate GetSsReadProcessHandler ()
		{
			if (cb_ssReadProcess == null)
				cb_ssReadProcess = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_SsReadProcess);
			return cb_ssReadProcess;
		}

		/// <summary>
		/// Callback for a managed override; the int result passes back to Java as is, with no
		/// handle conversion.
		/// </summary>
		static int n_SsReadProcess (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Ssc.SSCard __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Ssc.SSCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SsReadProcess ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.ssc']/class[@name='SSCard']/method[@name='ssReadProcess' and count(parameter)=0]"
		[Register ("ssReadProcess", "()I", "GetSsReadProcessHandler")]
		public virtual unsafe int SsReadProcess ()
		{
			const string __id = "ssReadProcess.()I";

			// Returns the Java int directly. Its values are defined by the Java method, and
			// nothing here checks them.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		static Delegate cb_ssReset;
#pragma warning disable 0169
		static Delegate GetSsResetHandler ()
		{
			if (cb_ssReset == null)
				cb_ssReset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_SsReset);
			return cb_ssReset;
		}

		/// <summary>
		/// Callback for an overridden SsReset, structured like the property callbacks.
		/// </summary>
		static IntPtr n_SsReset (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Ssc.SSCard __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Ssc.SSCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the managed SsReset result in a new Java string for the Java caller.
			return JNIEnv.NewString (__this.SsReset ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.ssc']/class[@name='SSCard']/method[@name='ssReset' and count(parameter)=0]"
		[Register ("ssReset", "()Ljava/lang/String;", "GetSsResetHandler")]
		public virtual unsafe string SsReset ()
		{
			// Takes no arguments and returns a string like the property getters, but is exposed as
			// a method rather than a property.
			const string __id = "ssReset.()Ljava/lang/String;";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Copies the result and releases the local reference; null stays null.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
