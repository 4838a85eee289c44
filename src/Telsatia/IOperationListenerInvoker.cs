/*
 * Lets managed code call a Java listener through IOperationListener, and lets Java call a managed
 * listener through a cached callback delegate. A handle is type-checked before it is wrapped, and
 * the object's runtime class is held by a global reference. HandleResult resolves its method ID on
 * first use and passes the result object as the single JNI argument. On the reverse path,
 * n_HandleResult borrows both the listener and the result handles and forwards the result to the
 * managed listener.
 */
using System;
using Android.Runtime;

namespace Com.Telsatia
{
	[global::Android.Runtime.Register ("com/telsatia/OperationListener", DoNotGenerateAcw=true)]
	internal partial class IOperationListenerInvoker : global::Java.Lang.Object, global::Com.Telsatia.IOperationListener
	{
		static nint java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/telsatia/OperationListener", typeof (IOperationListenerInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::Com.Telsatia.IOperationListener GetObject (nint handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject <global::Com.Telsatia.IOperationListener> (handle, transfer);
		}

		static IntPtr Validate (nint handle)
		{
			// Validate uses the static interface class because it runs before the instance and its
			// class_ref exist.
			return JNIEnv.IsInstanceOf (handle, java_class_ref) ? handle : throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",  JNIEnv.GetClassNameFromInstance (handle), "com.telsatia.OperationListener"));
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		IntPtr class_ref;
		public IOperationListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// Each wrapper owns exactly one global class reference, created here and deleted in
			// Dispose.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_handleResult_Lcom_telsatia_OperationResult_;
#pragma warning disable 0169
		static Delegate GetHandleResult_Lcom_telsatia_OperationResult_Handler ()
		{
			if (cb_handleResult_Lcom_telsatia_OperationResult_ == null)
				cb_handleResult_Lcom_telsatia_OperationResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_HandleResult_Lcom_telsatia_OperationResult_);
			return cb_handleResult_Lcom_telsatia_OperationResult_;
		}

		static void n_HandleResult_Lcom_telsatia_OperationResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.IOperationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The result argument is also borrowed with DoNotTransfer, because its reference
			// belongs to the Java call frame and not to the managed wrapper.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Telsatia.IOperationResult> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.HandleResult (p0);
		}
#pragma warning restore 0169

		IntPtr id_handleResult_Lcom_telsatia_OperationResult_;
		public unsafe void HandleResult (global::Com.Telsatia.IOperationResult p0)
		{
			if (id_handleResult_Lcom_telsatia_OperationResult_ == IntPtr.Zero)
				id_handleResult_Lcom_telsatia_OperationResult_ = JNIEnv.GetMethodID (class_ref, "handleResult", "(Lcom/telsatia/OperationResult;)V");
			// A single JValue slot matches the single object parameter of the signature.
			// stackalloc places the array on the stack, so it is freed when the method returns.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_handleResult_Lcom_telsatia_OperationResult_, __args);
		}
	}
}
