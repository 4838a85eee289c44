/*
 * Wraps a Java object of class com/telsatia/signature/SignatureOperationResult so managed code can
 * read its signature bitmap, compressed signature bytes, signature length and result code through
 * ISignatureOperationResult. The constructor first checks that the handle is an instance of that
 * Java class. It then keeps a global reference to the object's own runtime class, which each
 * getter uses to look up and cache its method ID before making the JNI call. The static n_ methods
 * work the other way: given a Java handle, they fetch the managed implementation and return its
 * value as a JNI value. Dispose releases the class reference before the base releases the object.
 */
using System;
using Android.Runtime;

namespace Com.Telsatia.Signature
{
	[global::Android.Runtime.Register ("com/telsatia/signature/SignatureOperationResult", DoNotGenerateAcw=true)]
	internal partial class ISignatureOperationResultInvoker : global::Java.Lang.Object, global::Com.Telsatia.Signature.ISignatureOperationResult
	{
		/// <summary>
		/// Resolved through the shared peer members, so it is looked up once per process; Validate
		/// uses it for the instance check.
		/// </summary>
		static nint java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Keyed by the Java class name; JniPeerMembers, ThresholdType and java_class_ref all read
		/// from this one instance.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/telsatia/signature/SignatureOperationResult", typeof (ISignatureOperationResultInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the class of this particular object, set in the constructor, and becomes zero once
		/// Dispose has run.
		/// </summary>
		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::Com.Telsatia.Signature.ISignatureOperationResult GetObject (nint handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject <global::Com.Telsatia.Signature.ISignatureOperationResult> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle. A handle of another Java type throws
		/// InvalidCastException, naming its class in dotted form, and no wrapper is built.
		/// </summary>
		static IntPtr Validate (nint handle)
		{
			return JNIEnv.IsInstanceOf (handle, java_class_ref) ? handle : throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",  JNIEnv.GetClassNameFromInstance (handle), "com.telsatia.signature.SignatureOperationResult"));
		}

		/// <summary>
		/// Zeroing class_ref after deleting it means a second Dispose skips the delete, so the
		/// global reference is released only once.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Global reference owned by this instance; every method ID below is looked up on this
		/// class rather than on the static interface class.
		/// </summary>
		IntPtr class_ref;
		public ISignatureOperationResultInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only in the current JNI frame,
			// so it is promoted to a global one and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getSignature;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first request and keeps it in the static field, so later requests
		/// return the same object and it stays reachable while native code may call it.
		/// </summary>
		static Delegate GetGetSignatureHandler ()
		{
			if (cb_getSignature == null)
				cb_getSignature = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSignature);
			return cb_getSignature;
		}

		/// <summary>
		/// Java keeps ownership of the incoming handle, hence DoNotTransfer; the bitmap goes back
		/// as a new local reference, or zero when Signature is null.
		/// </summary>
		static IntPtr n_GetSignature (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Signature.ISignatureOperationResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Signature);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero means not yet looked up; the first read fetches the ID and later reads on this
		/// instance reuse it.
		/// </summary>
		IntPtr id_getSignature;
		public global::Android.Graphics.Bitmap Signature {
			get {
				if (id_getSignature == IntPtr.Zero)
					id_getSignature = JNIEnv.GetMethodID (class_ref, "getSignature", "()Landroid/graphics/Bitmap;");
				// TransferLocalRef gives the returned Bitmap wrapper ownership of the call's local
				// reference, so no separate DeleteLocalRef is needed.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getSignature), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSignatureLength;
#pragma warning disable 0169
		static Delegate GetGetSignatureLengthHandler ()
		{
			if (cb_getSignatureLength == null)
				cb_getSignatureLength = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSignatureLength);
			return cb_getSignatureLength;
		}

		static int n_GetSignatureLength (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Signature.ISignatureOperationResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SignatureLength;
		}
#pragma warning restore 0169

		IntPtr id_getSignatureLength;
		public int SignatureLength {
			get {
				if (id_getSignatureLength == IntPtr.Zero)
					id_getSignatureLength = JNIEnv.GetMethodID (class_ref, "getSignatureLength", "()I");
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getSignatureLength);
			}
		}

		static Delegate cb_getSignatureCompressData;
#pragma warning disable 0169
		static Delegate GetGetSignatureCompressDataHandler ()
		{
			if (cb_getSignatureCompressData == null)
				cb_getSignatureCompressData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSignatureCompressData);
			return cb_getSignatureCompressData;
		}

		/// <summary>
		/// NewArray copies the managed bytes into a new Java byte array and returns its local
		/// reference.
		/// </summary>
		static IntPtr n_GetSignatureCompressData (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Signature.ISignatureOperationResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetSignatureCompressData ());
		}
#pragma warning restore 0169

		IntPtr id_getSignatureCompressData;
		public byte[] GetSignatureCompressData ()
		{
			if (id_getSignatureCompressData == IntPtr.Zero)
				id_getSignatureCompressData = JNIEnv.GetMethodID (class_ref, "getSignatureCompressData", "()[B");
			// The Java byte[] is copied into a new managed array and its local reference released,
			// so changes to the returned array never reach the Java object.
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getSignatureCompressData), JniHandleOwnership.TransferLocalRef, typeof (byte));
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
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Signature.ISignatureOperationResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ResultCode;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same lazy ID lookup as the other getters; the Java int comes back unchanged, and this
		/// wrapper gives its values no meaning.
		/// </summary>
		IntPtr id_getResultCode;
		public int ResultCode {
			get {
				if (id_getResultCode == IntPtr.Zero)
					id_getResultCode = JNIEnv.GetMethodID (class_ref, "getResultCode", "()I");
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getResultCode);
			}
		}
	}
}
