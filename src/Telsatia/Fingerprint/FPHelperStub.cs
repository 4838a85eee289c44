/*
 * Exposes the Java IFPHelper Stub class as an abstract managed Binder. A managed subclass supplies
 * the four fingerprint operations. AsInterface and AsBinder call straight into the Java class
 * through the shared members cache, which resolves each method by its JNI name and signature.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsatia.Fingerprint.Aidl {

	/// <summary>
	/// The AIDL Stub of IFPHelper: a Binder that implements the interface. AsInterface turns the binder a
	/// service connection receives into the interface.
	/// </summary>
	[global::Android.Runtime.Register ("com/telsatia/fingerprint/aidl/IFPHelper$Stub", DoNotGenerateAcw=true)]
	public abstract class FPHelperStub : global::Android.OS.Binder, global::Com.Telsatia.Fingerprint.Aidl.IFPHelper {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsatia/fingerprint/aidl/IFPHelper$Stub", typeof (FPHelperStub));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected FPHelperStub (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("asInterface", "(Landroid/os/IBinder;)Lcom/telsatia/fingerprint/aidl/IFPHelper;", "")]
		public static unsafe global::Com.Telsatia.Fingerprint.Aidl.IFPHelper AsInterface (global::Android.OS.IBinder obj)
		{
			const string __id = "asInterface.(Landroid/os/IBinder;)Lcom/telsatia/fingerprint/aidl/IFPHelper;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null binder is passed to Java as a null reference (IntPtr.Zero) rather than being
			// dereferenced.
			__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// TransferLocalRef lets the wrapper take over, and later release, the local reference
			// that the call returned.
			return global::Java.Lang.Object.GetObject<global::Com.Telsatia.Fingerprint.Aidl.IFPHelper> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("asBinder", "()Landroid/os/IBinder;", "")]
		public virtual unsafe global::Android.OS.IBinder AsBinder ()
		{
			// Dispatched through the instance-method cache on this object's handle, with no
			// argument buffer.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("asBinder.()Landroid/os/IBinder;", this, null);
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Subclasses must implement these; the byte arrays and ints are passed through as given,
		/// with no checks here.
		/// </summary>
		public abstract int Compare (byte[] p0, byte[] p1);
		public abstract int CompareByFormat (byte[] p0, int p1, byte[] p2, int p3);
		public abstract byte[] ConvertFormat (byte[] p0, int p1, int p2);
		public abstract int[] IdentifyFmds (byte[] p0, global::System.Collections.IList p1, int p2, int p3);
	}
}
