/*
 * Exposes the Java SSCommands class, a subclass of SSConstants, whose members are mostly static
 * getters that each return an Apdu_Send object built on the Java side. Static calls go through
 * _members.StaticMethods, so they need no SSCommands instance. CardType is the only instance
 * property: it is protected and virtual, and it alone has a handler and callback so Java can
 * invoke a managed subclass's override. GetAppEF passes a string argument and frees its temporary
 * JNI string afterwards. Each returned Apdu_Send is wrapped with GetObject using TransferLocalRef.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivovo.Ssc
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivovo.ssc']/class[@name='SSCommands']"
	[global::Android.Runtime.Register ("com/brivovo/ssc/SSCommands", DoNotGenerateAcw=true)]
	public class SSCommands : global::Com.Brivovo.Ssc.SSConstants {
		/// <summary>
		/// Peer metadata for com/brivovo/ssc/SSCommands. The static and instance lookups below
		/// resolve against this name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivovo/ssc/SSCommands", typeof (SSCommands));

		/// <summary>
		/// Hides the inherited class_ref, so code naming SSCommands.class_ref gets the handle of
		/// the SSCommands class itself.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Dispatch boundary the base class uses for CardType when the instance is a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, passing it to the SSConstants wrapper, which handles
		/// it according to transfer.
		/// </summary>
		protected SSCommands (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivovo.ssc']/class[@name='SSCommands']/constructor[@name='SSCommands' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SSCommands ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the Java object already exists and only the managed wrapper is
			// being attached.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// The constructor takes no arguments, so null is passed for the argument array here
			// and again to FinishCreateInstance.
			var __rm = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.ssc']/class[@name='SSCommands']/method[@name='getAppDDF' and count(parameter)=0]"
		public static unsafe global::Com.Brivovo.Apdu_Send AppDDF {
			// Empty connector string: static methods cannot be overridden, so none of the static
			// getters has a callback handler.
			[Register ("getAppDDF", "()Lcom/brivovo/Apdu_Send;", "")]
			get {
				const string __id = "getAppDDF.()Lcom/brivovo/Apdu_Send;";

				// Static call on the Java class; no SSCommands instance is needed or created.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetObject takes over the returned local reference and gives back a managed
				// Apdu_Send wrapper, or null if Java returned null.
				return global::Java.Lang.Object.GetObject<global::Com.Brivovo.Apdu_Send> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.ssc']/class[@name='SSCommands']/method[@name='getAppMF' and count(parameter)=0]"
		public static unsafe global::Com.Brivovo.Apdu_Send AppMF {
			[Register ("getAppMF", "()Lcom/brivovo/Apdu_Send;", "")]
			get {
				const string __id = "getAppMF.()Lcom/brivovo/Apdu_Send;";

				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Com.Brivovo.Apdu_Send> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.ssc']/class[@name='SSCommands']/method[@name='getCardIssuingDate' and count(parameter)=0]"
		public static unsafe global::Com.Brivovo.Apdu_Send CardIssuingDate {
			[Register ("getCardIssuingDate", "()Lcom/brivovo/Apdu_Send;", "")]
			get {
				const string __id = "getCardIssuingDate.()Lcom/brivovo/Apdu_Send;";

				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Each read calls Java again, so repeated accesses may yield different Apdu_Send
				// objects.
				return global::Java.Lang.Object.GetObject<global::Com.Brivovo.Apdu_Send> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.ssc']/class[@name='SSCommands']/method[@name='getCardNo' and count(parameter)=0]"
		public static unsafe global::Com.Brivovo.Apdu_Send CardNo {
			[Register ("getCardNo", "()Lcom/brivovo/Apdu_Send;", "")]
			get {
				const string __id = "getCardNo.()Lcom/brivovo/Apdu_Send;";

				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Com.Brivovo.Apdu_Send> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getCardType;
#pragma warning disable 0169
		/// <summary>
		/// CardType is protected virtual, so a managed subclass can override it, and Java reaches
		/// that override through n_GetCardType.
		/// </summary>
		static Delegate GetGetCardTypeHandler ()
		{
			if (cb_getCardType == null)
				cb_getCardType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCardType);
			return cb_getCardType;
		}

		static IntPtr n_GetCardType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivovo.Ssc.SSCommands __this = global::Java.Lang.Object.GetObject<global::Com.Brivovo.Ssc.SSCommands> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a local reference to the Apdu_Send returned by the
			// managed property; a null result becomes a null reference.
			return JNIEnv.ToLocalJniHandle (__this.CardType);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.ssc']/class[@name='SSCommands']/method[@name='getCardType' and count(parameter)=0]"
		protected virtual unsafe global::Com.Brivovo.Apdu_Send CardType {
			[Register ("getCardType", "()Lcom/brivovo/Apdu_Send;", "GetGetCardTypeHandler")]
			get {
				const string __id = "getCardType.()Lcom/brivovo/Apdu_Send;";

				// Virtual instance call, dispatched as in SSCard according to whether this is a
				// managed subclass.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Brivovo.Apdu_Send> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.ssc']/class[@name='SSCommands']/method[@name='getCardUserNo' and count(parameter)=0]"
		public static unsafe global::Com.Brivovo.Apdu_Send CardUserNo {
			[Register ("getCardUserNo", "()Lcom/brivovo/Apdu_Send;", "")]
			get {
				const string __id = "getCardUserNo.()Lcom/brivovo/Apdu_Send;";

				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Com.Brivovo.Apdu_Send> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.ssc']/class[@name='SSCommands']/method[@name='getUserName' and count(parameter)=0]"
		public static unsafe global::Com.Brivovo.Apdu_Send UserName {
			[Register ("getUserName", "()Lcom/brivovo/Apdu_Send;", "")]
			get {
				const string __id = "getUserName.()Lcom/brivovo/Apdu_Send;";

				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Com.Brivovo.Apdu_Send> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.ssc']/class[@name='SSCommands']/method[@name='getAppEF' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getAppEF", "(Ljava/lang/String;)Lcom/brivovo/Apdu_Send;", "")]
		public static unsafe global::Com.Brivovo.Apdu_Send GetAppEF (string p0)
		{
			const string __id = "getAppEF.(Ljava/lang/String;)Lcom/brivovo/Apdu_Send;";
			// Converts the argument to a local Java string for the duration of the call; a null
			// argument becomes a null reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivovo.Apdu_Send> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleted in finally so the argument reference is freed even if the Java method
				// throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo.ssc']/class[@name='SSCommands']/method[@name='readAllRecord' and count(parameter)=0]"
		[Register ("readAllRecord", "()Lcom/brivovo/Apdu_Send;", "")]
		public static unsafe global::Com.Brivovo.Apdu_Send ReadAllRecord ()
		{
			const string __id = "readAllRecord.()Lcom/brivovo/Apdu_Send;";

			// Works like the static getters but is exposed as a method; the argument array is null
			// since it takes no parameters.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::Com.Brivovo.Apdu_Send> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
