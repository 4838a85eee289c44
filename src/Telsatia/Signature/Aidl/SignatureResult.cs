/*
 * Wraps a Java SignatureResult, the object returned by Sign, as a managed peer. It can only be
 * created by wrapping an existing Java reference, and it exposes no members beyond the peer
 * plumbing.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsatia.Signature.Aidl {

	/// <summary>
	/// The result of ISignatureService.Sign.
	/// </summary>
	[global::Android.Runtime.Register ("com/telsatia/signature/aidl/SignatureResult", DoNotGenerateAcw=true)]
	public class SignatureResult : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsatia/signature/aidl/SignatureResult", typeof (SignatureResult));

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

		/// <summary>
		/// Called when a Java reference is wrapped. The transfer value decides whether this peer
		/// takes over that reference.
		/// </summary>
		protected SignatureResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
