/*
 * Lets managed code call a Java ISignatureService and lets Java reach managed implementations
 * through n_ callbacks. Sign converts the managed string into a Java string, calls Java, and wraps
 * the returned SignatureResult; the temporary Java string is always freed. As in the other
 * invokers, method IDs are resolved lazily against a global class reference that lives from
 * construction until Dispose.
 */
using System;
using Android.Runtime;

namespace Com.Telsatia.Signature.Aidl
{
	[global::Android.Runtime.Register ("com/telsatia/signature/aidl/ISignatureService", DoNotGenerateAcw=true)]
	internal partial class ISignatureServiceInvoker : global::Java.Lang.Object, global::Com.Telsatia.Signature.Aidl.ISignatureService
	{
		static nint java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/telsatia/signature/aidl/ISignatureService", typeof (ISignatureServiceInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::Com.Telsatia.Signature.Aidl.ISignatureService GetObject (nint handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject <global::Com.Telsatia.Signature.Aidl.ISignatureService> (handle, transfer);
		}

		static IntPtr Validate (nint handle)
		{
			return JNIEnv.IsInstanceOf (handle, java_class_ref) ? handle : throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",  JNIEnv.GetClassNameFromInstance (handle), "com.telsatia.signature.aidl.ISignatureService"));
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		IntPtr class_ref;
		/// <summary>
		/// The global class reference made here is the target of every GetMethodID below. It is
		/// released only by Dispose.
		/// </summary>
		public ISignatureServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_cancelRequest;
#pragma warning disable 0169
		static Delegate GetCancelRequestHandler ()
		{
			if (cb_cancelRequest == null)
				cb_cancelRequest = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_CancelRequest);
			return cb_cancelRequest;
		}

		/// <summary>
		/// Java receives the managed int result unchanged.
		/// </summary>
		static int n_CancelRequest (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Signature.Aidl.ISignatureService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.CancelRequest ();
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_cancelRequest;
		/// <summary>
		/// Unlike the void cancelRequest of the display device, this Java method returns an int, so
		/// the call uses CallIntMethod with signature "()I".
		/// </summary>
		public unsafe int CancelRequest ()
		{
			if (id_cancelRequest == IntPtr.Zero)
				id_cancelRequest = JNIEnv.GetMethodID (class_ref, "cancelRequest", "()I");
			return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_cancelRequest);
		}

		static Delegate cb_sign_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetSign_Ljava_lang_String_IHandler ()
		{
			if (cb_sign_Ljava_lang_String_I == null)
				cb_sign_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_Sign_Ljava_lang_String_I);
			return cb_sign_Ljava_lang_String_I;
		}

		/// <summary>
		/// The callback receives the Java string and the int, runs the managed Sign, and returns
		/// the result as a JNI handle.
		/// </summary>
		static IntPtr n_Sign_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Signature.Aidl.ISignatureService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string. DoNotTransfer leaves the caller's
			// reference alive.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.Sign (p0, p1);
			// Converts the managed result back into a JNI handle that Java receives as the return
			// value.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_sign_Ljava_lang_String_I;
		public unsafe global::Com.Telsatia.Signature.Aidl.SignatureResult Sign (string p0, int p1)
		{
			if (id_sign_Ljava_lang_String_I == IntPtr.Zero)
				id_sign_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "sign", "(Ljava/lang/String;I)Lcom/telsatia/signature/aidl/SignatureResult;");
			// Makes a Java string as a local reference. It must outlive the call below, which is
			// why it is freed in finally rather than right away.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// TransferLocalRef lets the wrapper returned by GetObject take over the result's
				// local reference, so the caller never has to release it.
				return global::Java.Lang.Object.GetObject<global::Com.Telsatia.Signature.Aidl.SignatureResult> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_sign_Ljava_lang_String_I, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether the call returns or throws, so the temporary Java string is always
				// freed.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_asBinder;
#pragma warning disable 0169
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsBinder);
			return cb_asBinder;
		}

		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Signature.Aidl.ISignatureService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.AsBinder ();
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_asBinder;
		/// <summary>
		/// Returns the Java object's binder as a managed IBinder. The returned local reference is
		/// transferred to that wrapper.
		/// </summary>
		public unsafe global::Android.OS.IBinder AsBinder ()
		{
			if (id_asBinder == IntPtr.Zero)
				id_asBinder = JNIEnv.GetMethodID (class_ref, "asBinder", "()Landroid/os/IBinder;");
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
		}
	}
}
