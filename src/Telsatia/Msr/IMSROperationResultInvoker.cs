/*
 * Wraps a Java object that implements MSROperationResult and exposes two getters: the int result
 * code and the track data object. Construction checks the handle's type and keeps a global
 * reference to the object's class. Each getter uses that class to look up its Java method ID on
 * first use and caches it per instance. The static n_ functions let Java reach a managed
 * implementation of the same getters.
 */
using System;
using Android.Runtime;

namespace Com.Telsatia.Msr
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.telsatia.msr']/interface[@abstract='true'and @name='MSROperationResult']"
	[Register ("com/telsatia/msr/MSROperationResult", DoNotGenerateAcw=true)]
	internal partial class IMSROperationResultInvoker : global::Java.Lang.Object, global::Com.Telsatia.Msr.IMSROperationResult
	{
		static nint java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The peer members bind the MSROperationResult Java name to this invoker.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/telsatia/msr/MSROperationResult", typeof (IMSROperationResultInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static Com.Telsatia.Msr.IMSROperationResult? GetObject (nint handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject <Com.Telsatia.Msr.IMSROperationResult> (handle, transfer);
		}

		/// <summary>
		/// Rejects a handle whose Java object does not implement MSROperationResult, throwing
		/// before any wrapping.
		/// </summary>
		static IntPtr Validate (nint handle)
		{
			return JNIEnv.IsInstanceOf (handle, java_class_ref) ? handle : throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",  JNIEnv.GetClassNameFromInstance (handle), "com.telsatia.msr.MSROperationResult"));
		}

		/// <summary>
		/// The class reference is released once and zeroed, then the base releases the object.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		IntPtr class_ref;
		/// <summary>
		/// The class reference is global because the cached method IDs are resolved against it for
		/// the object's whole lifetime.
		/// </summary>
		public IMSROperationResultInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getMSRTrackData;
#pragma warning disable 0169
		static Delegate GetGetMSRTrackDataHandler ()
		{
			if (cb_getMSRTrackData == null)
				cb_getMSRTrackData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMSRTrackData);
			return cb_getMSRTrackData;
		}

		/// <summary>
		/// Returns the managed track data as a local JNI handle for the calling Java frame.
		/// </summary>
		static IntPtr n_GetMSRTrackData (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Telsatia.Msr.IMSROperationResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.MSRTrackData);
		}
#pragma warning restore 0169

		IntPtr id_getMSRTrackData;
		/// <summary>
		/// Each read calls into Java. The result is not cached, only the method ID.
		/// </summary>
		public unsafe global::Com.Telsatia.Msr.IMSRTrackData? MSRTrackData {
			get {
				if (id_getMSRTrackData == IntPtr.Zero)
					id_getMSRTrackData = JNIEnv.GetMethodID (class_ref, "getMSRTrackData", "()Lcom/telsatia/msr/MSRTrackData;");
				// TransferLocalRef hands the returned local reference to the wrapper. A null track
				// data result from Java comes back as null.
				return global::Java.Lang.Object.GetObject<Com.Telsatia.Msr.IMSRTrackData> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getMSRTrackData), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getResultCode;
#pragma warning disable 0169
		static Delegate GetGetResultCodeHandler ()
		{
			if (cb_getResultCode == null)
				cb_getResultCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetResultCode);
			return cb_getResultCode;
		}

		/// <summary>
		/// Returns the managed ResultCode directly. No conversion is needed for a Java int.
		/// </summary>
		static int n_GetResultCode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Telsatia.Msr.IMSROperationResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ResultCode;
		}
#pragma warning restore 0169

		IntPtr id_getResultCode;
		/// <summary>
		/// The value is read fresh from getResultCode "()I" on every access.
		/// </summary>
		public int ResultCode {
			get {
				if (id_getResultCode == IntPtr.Zero)
					id_getResultCode = JNIEnv.GetMethodID (class_ref, "getResultCode", "()I");
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getResultCode);
			}
		}

	}
}
