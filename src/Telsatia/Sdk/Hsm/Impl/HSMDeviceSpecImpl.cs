/*
 * Binds a Java implementation of IHSMDeviceSpec whose one operation, GetAlgorithms, returns an int
 * array. Calls from .NET go through GetAlgorithms into Java. The Register attribute names
 * GetGetAlgorithmsHandler, so the runtime can route Java calls of getAlgorithms into
 * n_GetAlgorithms and from there to a managed override. The int array is copied when it crosses
 * the boundary in either direction.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsatia.Sdk.Hsm.Impl {
	[global::Android.Runtime.Register ("com/telsatia/sdk/hsm/impl/HSMDeviceSpecImpl", DoNotGenerateAcw=true)]
	public class HSMDeviceSpecImpl : global::Java.Lang.Object, global::Com.Telsatia.Hsm.IHSMDeviceSpec {


		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected HSMDeviceSpecImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe HSMDeviceSpecImpl () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate built by GetGetAlgorithmsHandler, so later lookups reuse it instead
		/// of wrapping n_GetAlgorithms again.
		/// </summary>
		static Delegate cb_getAlgorithms;
#pragma warning disable 0169
		static Delegate GetGetAlgorithmsHandler ()
		{
			if (cb_getAlgorithms == null)
				cb_getAlgorithms = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAlgorithms);
			return cb_getAlgorithms;
		}

		static IntPtr n_GetAlgorithms (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the calling Java frame. The
			// wrapper found here runs the virtual GetAlgorithms, so a subclass override answers
			// Java callers.
			global::Com.Telsatia.Sdk.Hsm.Impl.HSMDeviceSpecImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Hsm.Impl.HSMDeviceSpecImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray copies the managed int[] into a new Java int array, which is returned to
			// Java as a local reference.
			return JNIEnv.NewArray (__this.GetAlgorithms ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getAlgorithms", "()[I", "GetGetAlgorithmsHandler")]
		public unsafe virtual int[] GetAlgorithms ()
		{
			try {
				JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getAlgorithms.()[I", this, null);
				// GetArray copies the Java int array into a new int[], and TransferLocalRef makes
				// it release the returned reference afterwards.
				return (int[]) JNIEnv.GetArray (__result.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsatia/sdk/hsm/impl/HSMDeviceSpecImpl", typeof (HSMDeviceSpecImpl));
	}
}
