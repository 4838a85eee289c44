using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsatia.Card {

	/// <summary>
	/// The answer to reset of a card, returned by Connect and PowerOn and passed back to GetProtocol.
	/// </summary>
	[global::Android.Runtime.Register ("com/telsatia/card/ATR", DoNotGenerateAcw=true)]
	public class ATR : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsatia/card/ATR", typeof (ATR));

		internal static IntPtr class_ref {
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

		protected ATR (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
