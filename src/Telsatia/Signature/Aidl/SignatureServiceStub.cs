/*
 * Binds the Java ISignatureService Stub as an abstract managed Binder. AsInterface reaches the
 * static Java asInterface through _members and wraps whatever interface it returns. AsBinder
 * dispatches virtually to Java. Subclasses must supply CancelRequest and Sign.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsatia.Signature.Aidl {

	/// <summary>
	/// The AIDL Stub of ISignatureService: a Binder that implements the interface. AsInterface turns the binder a
	/// service connection receives into the interface.
	/// </summary>
	[global::Android.Runtime.Register ("com/telsatia/signature/aidl/ISignatureService$Stub", DoNotGenerateAcw=true)]
	public abstract class SignatureServiceStub : global::Android.OS.Binder, global::Com.Telsatia.Signature.Aidl.ISignatureService {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsatia/signature/aidl/ISignatureService$Stub", typeof (SignatureServiceStub));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected SignatureServiceStub (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("asInterface", "(Landroid/os/IBinder;)Lcom/telsatia/signature/aidl/ISignatureService;", "")]
		public static unsafe global::Com.Telsatia.Signature.Aidl.ISignatureService AsInterface (global::Android.OS.IBinder obj)
		{
			// The key combines the Java method name and its JNI signature, and _members uses it to
			// find the static method.
			const string __id = "asInterface.(Landroid/os/IBinder;)Lcom/telsatia/signature/aidl/ISignatureService;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null binder is sent to Java as a zero handle rather than dereferenced, so what
			// happens for null is decided by the Java asInterface.
			__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// The returned local reference passes to the wrapper, and GetObject picks the managed
			// type for the handle.
			return global::Java.Lang.Object.GetObject<global::Com.Telsatia.Signature.Aidl.ISignatureService> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("asBinder", "()Landroid/os/IBinder;", "")]
		public virtual unsafe global::Android.OS.IBinder AsBinder ()
		{
			// Uses virtual dispatch, so an override of asBinder on the Java side is what runs.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("asBinder.()Landroid/os/IBinder;", this, null);
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Subclasses implement this. The Java signature returns an int, as
		/// ISignatureServiceInvoker.CancelRequest shows.
		/// </summary>
		public abstract int CancelRequest ();
		public abstract global::Com.Telsatia.Signature.Aidl.SignatureResult Sign (string p0, int p1);
	}
}
