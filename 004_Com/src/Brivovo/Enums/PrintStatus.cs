using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivovo.Enums {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivovo.enums']/class[@name='PrintStatus']"
	/// <summary>
	/// Java enum com.brivovo.enums.PrintStatus. Each constant is a Java object, so values are compared
	/// with Equals on the peers, not as numbers.
	/// </summary>
	[global::Android.Runtime.Register ("com/brivovo/enums/PrintStatus", DoNotGenerateAcw=true)]
	public sealed partial class PrintStatus : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo.enums']/class[@name='PrintStatus']/field[@name='EXIT']"
		[Register ("EXIT")]
		public static global::Com.Brivovo.Enums.PrintStatus Exit {
			get {
				const string __id = "EXIT.Lcom/brivovo/enums/PrintStatus;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Brivovo.Enums.PrintStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivovo/enums/PrintStatus", typeof (PrintStatus));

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

		internal PrintStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
