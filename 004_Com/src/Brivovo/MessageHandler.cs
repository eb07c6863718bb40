/*
 * Wraps a Java Handler subclass so managed code can create it and call its sendMessage method
 * through JNI. The static peer-members object holds the Java class lookup that every property,
 * constructor and call below uses. Each constructor returns early if a Java object is already
 * attached. Otherwise it packs its arguments, starts the Java instance, adopts the returned
 * reference and then finishes construction. SendMessage turns its string into a temporary Java
 * string for the call and frees it afterwards.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivovo
{
	[global::Android.Runtime.Register ("com/brivovo/MessageHandler", DoNotGenerateAcw=true)]
	public sealed class MessageHandler : global::Android.OS.Handler
	{
		/// <summary>
		/// Cached per-class JNI lookups; the handle, threshold and invocation paths all read from
		/// this one instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivovo/MessageHandler", typeof (MessageHandler));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping a Java object that already exists; transfer decides whether this peer
		/// takes over the given reference.
		/// </summary>
		internal MessageHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivovo']/class[@name='MessageHandler']/constructor[@name='MessageHandler' and count(parameter)=2 and parameter[1][@type='android.widget.TextView'] and parameter[2][@type='int']]"
		[Register (".ctor", "(Landroid/widget/TextView;I)V", "")]
		public MessageHandler (global::Android.Widget.TextView p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this peer, so creating a
			// second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			unsafe {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null TextView is passed to Java as a null reference.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/widget/TextView;I)V", GetType (), __args);
				// The new local reference is adopted here, before FinishCreateInstance, so the
				// Java object is already tied to this peer when construction completes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/widget/TextView;I)V", this, __args);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivovo']/class[@name='MessageHandler']/constructor[@name='MessageHandler' and count(parameter)=1 and parameter[1][@type='android.widget.TextView']]"
		[Register (".ctor", "(Landroid/widget/TextView;)V", "")]
		public MessageHandler (global::Android.Widget.TextView p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			unsafe {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same argument and creation sequence as the two-argument constructor, with only
				// the TextView passed.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/widget/TextView;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/widget/TextView;)V", this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivovo']/class[@name='MessageHandler']/method[@name='sendMessage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("sendMessage", "(Ljava/lang/String;)V", "")]
		public unsafe void SendMessage (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("sendMessage.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Runs even if the Java call throws, so the temporary string reference is always
				// freed.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
