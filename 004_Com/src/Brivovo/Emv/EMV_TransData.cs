using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Brivovo.Emv
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMV_TransData']"
	/// <summary>
	/// Managed peer of the Java transaction data that EMVParam.getEMVTransData returns. It is only
	/// passed on, so the peer carries no members of its own.
	/// </summary>
	[global::Android.Runtime.Register ("com/brivovo/emv/EMV_TransData", DoNotGenerateAcw=true)]
	public class EMV_TransData : global::Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivovo/emv/EMV_TransData", typeof (EMV_TransData));

		internal static new IntPtr class_ref {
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

		protected EMV_TransData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
