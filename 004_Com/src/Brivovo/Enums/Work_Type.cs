using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivovo.Enums {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivovo.enums']/class[@name='Work_Type']"
	/// <summary>
	/// Java enum com.brivovo.enums.Work_Type. Each constant is a Java object, so values are compared
	/// with Equals on the peers, not as numbers.
	/// </summary>
	[global::Android.Runtime.Register ("com/brivovo/enums/Work_Type", DoNotGenerateAcw=true)]
	public sealed partial class Work_Type : global::Java.Lang.Enum {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivovo/enums/Work_Type", typeof (Work_Type));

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

		internal Work_Type (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
