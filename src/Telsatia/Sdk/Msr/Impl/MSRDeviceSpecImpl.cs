/*
 * Wraps a Java class as a managed peer that has only constructors: the public one allocates a new
 * Java object, and the protected one wraps an existing reference. All JNI lookups go through the
 * static _members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsatia.Sdk.Msr.Impl
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telsatia.sdk.msr.impl']/class[@name='MSRDeviceSpecImpl']"
	[global::Android.Runtime.Register ("com/telsatia/sdk/msr/impl/MSRDeviceSpecImpl", DoNotGenerateAcw=true)]
	public class MSRDeviceSpecImpl : global::Java.Lang.Object, global::Com.Telsatia.Msr.IMSRDeviceSpec
	{
		internal new static IntPtr class_ref {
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

		protected MSRDeviceSpecImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telsatia.sdk.msr.impl']/class[@name='MSRDeviceSpecImpl']/constructor[@name='MSRDeviceSpecImpl' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MSRDeviceSpecImpl () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// The peer owns the local reference before FinishCreateInstance runs the ()V
				// constructor.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Ties the JNI class name to this managed type for every lookup in the class.
		/// </summary>
		private static readonly Android.Runtime.XAPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/telsatia/sdk/msr/impl/MSRDeviceSpecImpl", typeof (MSRDeviceSpecImpl));
	}
}
