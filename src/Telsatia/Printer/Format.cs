/*
 * Wraps a Java Format object in a managed peer so it can be passed as a print parameter. It has no
 * public constructor, so instances exist only by wrapping a Java reference through the protected
 * constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsatia.Printer {

	/// <summary>
	/// The print parameters passed to PrintText, PrintlnText and PrintBarcode.
	/// </summary>
	[global::Android.Runtime.Register ("com/telsatia/printer/Format", DoNotGenerateAcw=true)]
	public class Format : global::Java.Lang.Object {
		/// <summary>
		/// This field is static, so every instance shares one set of member lookups, and class_ref
		/// and ThresholdClass read the same Java class handle from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsatia/printer/Format", typeof (Format));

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

		protected Format (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
