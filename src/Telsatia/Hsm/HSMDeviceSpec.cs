/*
 * Binds the Java interface com/telsatia/hsm/HSMDeviceSpec, whose only method here, getAlgorithms,
 * returns an int array. A Java object of that interface is wrapped in IHSMDeviceSpecInvoker. The
 * invoker checks the instance type on construction, keeps a global reference to the object's
 * actual Java class, and calls getAlgorithms through a method ID it looks up once. The
 * n_GetAlgorithms callback serves the opposite direction, letting Java call a managed
 * implementation and receive a new Java int array.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsatia.Hsm {
	// <summary>
	// A marker interface that must be implemented by all HSMDeviceSpecs for each device type. 
	// </summary>
	[Register ("com/telsatia/hsm/HSMDeviceSpec", "", "Com.Telsatia.Hsm.IHSMDeviceSpecInvoker")]
	public partial interface IHSMDeviceSpec : global::Com.Telsatia.IDeviceSpec, global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.hsm']/interface[@name='HSMDeviceSpec']/method[@name='getAlgorithms' and count(parameter)=0]"
		/// <summary>
		/// "()[I" returns the algorithms as an int array.
		/// </summary>
		[Register ("getAlgorithms", "()[I", "GetGetAlgorithmsHandler:Com.Telsatia.Hsm.IHSMDeviceSpecInvoker, mideLor")]
		[return: global::Android.Runtime.GeneratedEnum]
		int[] GetAlgorithms ();
	}

	// <summary>
	// A marker interface that must be implemented by all HSMDeviceSpecs for each device type. 
	// </summary>
	[global::Android.Runtime.Register ("com/telsatia/hsm/HSMDeviceSpec", DoNotGenerateAcw=true)]
	internal partial class IHSMDeviceSpecInvoker : global::Java.Lang.Object, global::Com.Telsatia.Hsm.IHSMDeviceSpec {
		static Delegate cb_getAlgorithms;
#pragma warning disable 0169
		/// <summary>
		/// Creates the JNI-callable delegate once and reuses it for later requests.
		/// </summary>
		static Delegate GetGetAlgorithmsHandler ()
		{
			if (cb_getAlgorithms == null)
				cb_getAlgorithms = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAlgorithms);
			return cb_getAlgorithms;
		}

		static IntPtr n_GetAlgorithms (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Hsm.IHSMDeviceSpec __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Hsm.IHSMDeviceSpec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray copies the managed int[] result into a new Java int array for the Java
			// caller.
			return JNIEnv.NewArray (__this.GetAlgorithms ());
		}
#pragma warning restore 0169

		/// <summary>
		/// The method ID is cached per invoker on the first call and resolved against class_ref,
		/// the object's concrete class.
		/// </summary>
		IntPtr id_getAlgorithms;
		public int[] GetAlgorithms ()
		{
			if (id_getAlgorithms == IntPtr.Zero)
				id_getAlgorithms = JNIEnv.GetMethodID (class_ref, "getAlgorithms", "()[I");
			// CallObjectMethod yields a local reference. GetArray copies it into a managed int[]
			// and, through TransferLocalRef, releases it.
			return (int[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getAlgorithms), JniHandleOwnership.TransferLocalRef, typeof (int));
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsatia/hsm/HSMDeviceSpec", typeof (IHSMDeviceSpecInvoker));

		/// <summary>
		/// The interface class itself, which Validate uses for the instance check. It is distinct
		/// from the per-instance class_ref.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// A global reference owned by this invoker. It stays valid across JNI calls until Dispose
		/// deletes it.
		/// </summary>
		IntPtr class_ref;

		public static new global::Com.Telsatia.Hsm.IHSMDeviceSpec GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Telsatia.Hsm.IHSMDeviceSpec> (handle, transfer);
		}

		/// <summary>
		/// Validate runs as a base-constructor argument. A handle whose object does not implement
		/// the interface therefore throws InvalidCastException, naming its Java class, before any
		/// peer is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.telsatia.hsm.HSMDeviceSpec"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global reference is deleted only when set and then zeroed, so a second Dispose
			// does not delete it again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IHSMDeviceSpecInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference. It is promoted to a global one so it
			// outlives the current JNI frame, and the local reference is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
