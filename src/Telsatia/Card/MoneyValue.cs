/*
 * Gives managed code a typed handle on a Java MoneyValue object, built only by wrapping a Java
 * reference the runtime already holds. The class handle and the managed type that the base class
 * asks for both come from the one static members cache.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsatia.Card {

	/// <summary>
	/// A Mifare value block, read by ReadValue and written by WriteValue.
	/// </summary>
	[global::Android.Runtime.Register ("com/telsatia/card/MoneyValue", DoNotGenerateAcw=true)]
	public class MoneyValue : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsatia/card/MoneyValue", typeof (MoneyValue));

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
		/// transfer tells the base class whether this wrapper owns the passed reference.
		/// </summary>
		protected MoneyValue (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
