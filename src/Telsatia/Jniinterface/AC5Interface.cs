/*
 * Exposes the Java class com.telsatia.jniinterface.AC5Interface to managed code. Close, Open,
 * Selftest and Touch each forward to a parameterless Java static method and return its int result
 * unchanged. The constructor either adopts an existing Java object or creates a new one. All calls
 * resolve through the shared _members table by JNI name and signature, so those strings must match
 * the Java side exactly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsatia.Jniinterface {
	[global::Android.Runtime.Register ("com/telsatia/jniinterface/AC5Interface", DoNotGenerateAcw=true)]
	public class AC5Interface : global::Java.Lang.Object {

		/// <summary>
		/// Shared lookup table for this Java class; it resolves and caches the class reference and
		/// method IDs that every member below uses.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsatia/jniinterface/AC5Interface", typeof (AC5Interface));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {return _members;}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists; transfer says whether this wrapper takes over
		/// the given reference.
		/// </summary>
		protected AC5Interface (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='AC5Interface']"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AC5Interface () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this wrapper, so no new
			// Java instance is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {

				JniObjectReference o;
				// Creation takes two steps around SetHandle: the Java object is started for the
				// runtime type of this, its local reference is handed to the wrapper, then
				// creation is finished with the ()V signature.
				o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='AC5Interface']/method[@name='close' and count(parameter)=0]"
		[global::Android.Runtime.Register ("close", "()I", "")]
		public static unsafe int Close ()
		{
			const string __id = "close.()I";

			try {
				int __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			} finally {
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='AC5Interface']/method[@name='open' and count(parameter)=0]"
		[global::Android.Runtime.Register ("open", "()I", "")]
		public static unsafe int Open ()
		{
			const string __id = "open.()I";

			try {
				int __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			} finally {
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='AC5Interface']/method[@name='selftest' and count(parameter)=0]"
		[global::Android.Runtime.Register ("selftest", "()I", "")]
		public static unsafe int Selftest ()
		{
			const string __id = "selftest.()I";

			try {
				int __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			} finally {
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.jniinterface']/class[@name='AC5Interface']/method[@name='touch' and count(parameter)=0]"
		[global::Android.Runtime.Register ("touch", "()I", "")]
		public static unsafe int Touch ()
		{
			const string __id = "touch.()I";

			try {
				int __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			} finally {
			}
		}

	}
}
