using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivovo.Ssc
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivovo.ssc']/class[@name='SSConstants']"
	/// <summary>
	/// Base class of SSCommands on the Java side; nothing of its own is called from managed code.
	/// </summary>
	[global::Android.Runtime.Register ("com/brivovo/ssc/SSConstants", DoNotGenerateAcw=true)]
	public class SSConstants : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivovo/ssc/SSConstants", typeof (SSConstants));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		protected SSConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
