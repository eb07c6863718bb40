using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivovo.Enums {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivovo.enums']/class[@name='CardDetected']"
	/// <summary>
	/// Java enum com.brivovo.enums.CardDetected. Each constant is a Java object, so values are compared
	/// with Equals on the peers, not as numbers.
	/// </summary>
	[global::Android.Runtime.Register ("com/brivovo/enums/CardDetected", DoNotGenerateAcw=true)]
	public sealed partial class CardDetected : global::Java.Lang.Enum {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivovo/enums/CardDetected", typeof (CardDetected));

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

		internal CardDetected (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
