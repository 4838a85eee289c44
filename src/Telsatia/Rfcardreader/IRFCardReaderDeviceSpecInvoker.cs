/*
 * Wraps a Java object implementing the RF card reader device spec interface, in the same way as
 * the device invoker. The constructor validates the handle and keeps a global reference to the
 * runtime class, which Dispose releases. Each member looks up its Java method ID once against that
 * class. The n_ handlers serve calls arriving from Java. Supported modes cross the boundary as
 * copied int arrays.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace Com.Telsatia.Rfcardreader {
	/// <java-name>com/telsatia/rfcardreader/RFCardReaderDeviceSpec</java-name>
	[global::Android.Runtime.Register ("com/telsatia/rfcardreader/RFCardReaderDeviceSpec", DoNotGenerateAcw=true)]
	internal class IRFCardReaderDeviceSpecInvoker : global::Java.Lang.Object, IRFCardReaderDeviceSpec {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsatia/rfcardreader/RFCardReaderDeviceSpec", typeof (IRFCardReaderDeviceSpecInvoker));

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
		/// A global reference to the runtime class, owned by this instance. It is needed for every
		/// method ID lookup and is released in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new IRFCardReaderDeviceSpec? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Telsatia.Rfcardreader.IRFCardReaderDeviceSpec> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.telsatia.rfcardreader.RFCardReaderDeviceSpec"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRFCardReaderDeviceSpecInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one and then deleted, so it stays
			// valid after this JNI frame ends.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		IntPtr id_isRemovable;

		static Delegate cb_isRemovable;
		static Delegate GetIsRemovableHandler ()
		{
			if (cb_isRemovable == null)
				cb_isRemovable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRemovable);
			return cb_isRemovable;
		}

		static bool n_IsRemovable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Rfcardreader.IRFCardReaderDeviceSpec __this = global::Java.Lang.Object.GetObject<Com.Telsatia.Rfcardreader.IRFCardReaderDeviceSpec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsRemovable;
		}

		public bool IsRemovable {
			get {
				// "()Z" denotes a Java boolean, read with CallBooleanMethod.
				if (id_isRemovable == IntPtr.Zero)
					id_isRemovable = JNIEnv.GetMethodID (class_ref, "isRemovable", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isRemovable);
			}
		}

		static Delegate cb_getSupportedModes;

		static Delegate GetGetSupportedModesHandler ()
		{
			if (cb_getSupportedModes == null)
				cb_getSupportedModes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSupportedModes);
			return cb_getSupportedModes;
		}

		static IntPtr n_GetSupportedModes (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Rfcardreader.IRFCardReaderDeviceSpec __this = global::Java.Lang.Object.GetObject<Com.Telsatia.Rfcardreader.IRFCardReaderDeviceSpec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewArray copies the managed int array into a new Java int array and returns its
			// handle to the Java caller.
			return JNIEnv.NewArray (__this.GetSupportedModes ());
		}

		IntPtr id_getSupportedModes;
		public int[] GetSupportedModes ()
		{
			if (id_getSupportedModes == IntPtr.Zero)
				id_getSupportedModes = JNIEnv.GetMethodID (class_ref, "getSupportedModes", "()[I");
			// GetArray copies the Java int[] into a new managed array, and TransferLocalRef
			// releases the local reference afterwards. A null Java array gives null, which is why
			// the cast is to int[]?.
			return (int[]?) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getSupportedModes), JniHandleOwnership.TransferLocalRef, typeof (int));
		}
	}
}
