/*
 * Binds the Java interface com.telsatia.DeviceSpec as a C# interface with no members, plus an
 * invoker that wraps a Java object of that type. The invoker checks the Java object's class before
 * the base constructor takes the handle. It then holds its own global reference to that object's
 * runtime class, which Dispose releases.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsatia {

	/// <summary>
	/// The spec of a device, returned by POSTerminal.GetDeviceSpec; a marker with no members, which
	/// the caller casts to the device's own spec interface.
	/// </summary>
	[Register ("com/telsatia/DeviceSpec", "", "Com.Telsatia.IDeviceSpecInvoker")]
	public interface IDeviceSpec : IJavaObject, IDisposable, IJavaPeerable {
	}

	[global::Android.Runtime.Register ("com/telsatia/DeviceSpec", DoNotGenerateAcw=true)]
	internal partial class IDeviceSpecInvoker : global::Java.Lang.Object, global::Com.Telsatia.IDeviceSpec
	{
		static nint java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/telsatia/DeviceSpec", typeof (IDeviceSpecInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override nint ThresholdClass {
			// This is the instance field class_ref, the object's own runtime class, not the static
			// java_class_ref of DeviceSpec.
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static Com.Telsatia.IDeviceSpec? GetObject (nint handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject <Com.Telsatia.IDeviceSpec> (handle, transfer);
		}

		static IntPtr Validate (nint handle)
		{
			// Runs before the base constructor, so a wrong object is rejected before any wrapper
			// takes its handle; the message names the object's actual Java class.
			return JNIEnv.IsInstanceOf (handle, java_class_ref) ? handle : throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",  JNIEnv.GetClassNameFromInstance (handle), "com.telsatia.DeviceSpec"));
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset after it make a second Dispose skip DeleteGlobalRef
			// rather than free the reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		IntPtr class_ref;
		public IDeviceSpecInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives a local reference, which is promoted to a global one so it
			// stays valid beyond the current JNI call; the local one is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

	}
}
