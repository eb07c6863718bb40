using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Brivovo
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivovo']/class[@name='Apdu_Send']"
	/// <summary>
	/// Managed peer of the Java command class that SSCommands returns and typeBApdu takes. It is
	/// only passed on, so the peer carries no members of its own.
	/// </summary>
	[global::Android.Runtime.Register ("com/brivovo/Apdu_Send", DoNotGenerateAcw=true)]
	public class Apdu_Send : global::Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivovo/Apdu_Send", typeof (Apdu_Send));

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

		protected Apdu_Send (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
