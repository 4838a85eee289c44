/*
 * Gives managed code a typed handle on a Java IDCard object. No managed code creates one: the only
 * constructor wraps a reference the runtime already holds. Every class lookup goes through the one
 * static members cache.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenrabex.Telsatia.Idcardreader {

	/// <summary>
	/// An ID card read by the ID card reader; its data shows through ToString().
	/// </summary>
	[global::Android.Runtime.Register ("com/fenrabex/telsatia/idcardreader/IDCard", DoNotGenerateAcw=true)]
	public class IDCard : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenrabex/telsatia/idcardreader/IDCard", typeof (IDCard));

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
		/// Called when the runtime wraps an existing Java instance; transfer says whether this
		/// wrapper takes over that reference.
		/// </summary>
		protected IDCard (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
