/*
 * Wraps a Java FingerprintOperationResult for managed callers and routes Java calls to a managed
 * implementation. GetFingerprint and ResultCode each resolve their Java method once against the
 * object's concrete class and call it through JNI. That class is held as a global reference from
 * construction until Dispose. The n_ callbacks work in the other direction, wrapping the incoming
 * handle and returning the managed result to Java.
 */
using System;
using Android.Runtime;

namespace Com.Telsatia.Fingerprint
{
	[global::Android.Runtime.Register ("com/telsatia/fingerprint/FingerprintOperationResult", DoNotGenerateAcw=true)]
	internal partial class IFingerprintOperationResultInvoker : global::Java.Lang.Object, global::Com.Telsatia.Fingerprint.IFingerprintOperationResult
	{
		static nint java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/telsatia/fingerprint/FingerprintOperationResult", typeof (IFingerprintOperationResultInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::Com.Telsatia.Fingerprint.IFingerprintOperationResult GetObject (nint handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject <global::Com.Telsatia.Fingerprint.IFingerprintOperationResult> (handle, transfer);
		}

		static IntPtr Validate (nint handle)
		{
			// Rejects a handle whose object does not implement FingerprintOperationResult before
			// any wrapper exists, throwing InvalidCastException that names its class.
			return JNIEnv.IsInstanceOf (handle, java_class_ref) ? handle : throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",  JNIEnv.GetClassNameFromInstance (handle), "com.telsatia.fingerprint.FingerprintOperationResult"));
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete prevents a double free if Dispose runs again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		IntPtr class_ref;
		public IFingerprintOperationResultInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one so it stays valid across calls
			// and frames.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getFingerprint_II;
#pragma warning disable 0169
		static Delegate GetGetFingerprint_IIHandler ()
		{
			if (cb_getFingerprint_II == null)
				cb_getFingerprint_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_GetFingerprint_II);
			return cb_getFingerprint_II;
		}

		static IntPtr n_GetFingerprint_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Fingerprint.IFingerprintOperationResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.GetFingerprint (p0, p1);
			// The managed Fingerprint becomes a local JNI handle for Java to receive.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_getFingerprint_II;
		public unsafe global::Com.Telsatia.Fingerprint.Fingerprint GetFingerprint (int p0, int p1)
		{
			if (id_getFingerprint_II == IntPtr.Zero)
				id_getFingerprint_II = JNIEnv.GetMethodID (class_ref, "getFingerprint", "(II)Lcom/telsatia/fingerprint/Fingerprint;");
			try {
				// Two JValue slots on the stack hold the int arguments in signature order.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// TransferLocalRef lets the returned wrapper own, and later free, the local
				// reference from the Java call.
				return global::Java.Lang.Object.GetObject<global::Com.Telsatia.Fingerprint.Fingerprint> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getFingerprint_II, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_getResultCode;
#pragma warning disable 0169
		static Delegate GetGetResultCodeHandler ()
		{
			if (cb_getResultCode == null)
				cb_getResultCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetResultCode);
			return cb_getResultCode;
		}

		static int n_GetResultCode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Fingerprint.IFingerprintOperationResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The property getter stands in for Java's getResultCode, so an incoming call reads
			// the managed ResultCode.
			return __this.ResultCode;
		}
#pragma warning restore 0169

		IntPtr id_getResultCode;
		public int ResultCode {
			get {
				if (id_getResultCode == IntPtr.Zero)
					id_getResultCode = JNIEnv.GetMethodID (class_ref, "getResultCode", "()I");
				// Called with no argument buffer since getResultCode takes none; the int comes
				// back directly.
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getResultCode);
			}
		}
	}
}
