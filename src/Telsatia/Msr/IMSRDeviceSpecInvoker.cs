/*
 * Wraps a Java object that implements the MSRDeviceSpec interface. It checks the handle's type on
 * construction and keeps a global reference to the object's class, which it releases in Dispose.
 * It exposes no methods of its own.
 */
using System;
using Android.Runtime;

namespace Com.Telsatia.Msr
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.telsatia.msr']/interface[@abstract='true'and @name='MSRDeviceSpec']"
	[global::Android.Runtime.Register ("com/telsatia/msr/MSRDeviceSpec", DoNotGenerateAcw=true)]
	internal partial class IMSRDeviceSpecInvoker : global::Java.Lang.Object, global::Com.Telsatia.Msr.IMSRDeviceSpec
	{
		static nint java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The peer members bind the MSRDeviceSpec Java name to this invoker.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/telsatia/msr/MSRDeviceSpec", typeof (IMSRDeviceSpecInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static Com.Telsatia.Msr.IMSRDeviceSpec? GetObject (nint handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject <Com.Telsatia.Msr.IMSRDeviceSpec> (handle, transfer);
		}

		/// <summary>
		/// A handle that is not an MSRDeviceSpec instance throws InvalidCastException before the
		/// base constructor wraps it.
		/// </summary>
		static IntPtr Validate (nint handle)
		{
			return JNIEnv.IsInstanceOf (handle, java_class_ref) ? handle : throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",  JNIEnv.GetClassNameFromInstance (handle), "com.telsatia.msr.MSRDeviceSpec"));
		}

		/// <summary>
		/// Zeroing class_ref after the delete makes repeated Dispose calls skip it.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		IntPtr class_ref;
		public IMSRDeviceSpecInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Turns the local class reference into a global one owned by this instance, then frees
			// the local reference.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

	}
}
