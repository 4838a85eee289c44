/*
 * Wraps a Java device-spec object that implements the ID-card reader spec interface. It adds no
 * members of its own beyond construction and the JNI bookkeeping it shares with Java.Lang.Object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsatia.Idcardreader.Impl
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telsatia.idcardreader.impl']/class[@name='IDCardReaderDeviceSpecImpl']"
	[global::Android.Runtime.Register ("com/telsatia/idcardreader/impl/IDCardReaderDeviceSpecImpl", DoNotGenerateAcw=true)]
	public class IDCardReaderDeviceSpecImpl : global::Java.Lang.Object, global::Com.Fenrabex.Telsatia.Idcardreader.IDCardReaderDeviceSpec, IDeviceSpec {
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

		protected IDCardReaderDeviceSpecImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telsatia.idcardreader.impl']/class[@name='IDCardReaderDeviceSpecImpl']/constructor[@name='IDCardReaderDeviceSpecImpl' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe IDCardReaderDeviceSpecImpl ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when a peer is already attached, for example when this
			// wrapper is being built for an existing Java instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passes the runtime type so a managed subclass gets its own Java class; SetHandle
				// takes the new local reference before FinishCreateInstance runs the Java
				// constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Lookup table for the Java class, used by the constructor, class_ref and the threshold
		/// properties.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsatia/idcardreader/impl/IDCardReaderDeviceSpecImpl", typeof (IDCardReaderDeviceSpecImpl));
	}
}
