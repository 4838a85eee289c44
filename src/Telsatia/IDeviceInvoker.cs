/*
 * Wraps a Java object that implements the registered device interface so managed code can use it
 * as IDevice, and provides static callbacks through which Java can reach a managed IDevice. The
 * constructor checks the handle's type and then keeps a global reference to the object's runtime
 * class. Each outgoing call resolves its method ID against that class on first use, caches it in
 * an instance field and calls through the object handle. Incoming calls take the reverse path: a
 * handler getter builds and caches a delegate to an n_ method, which finds the managed peer and
 * forwards to its member.
 */
using System;
using Android.Runtime;

namespace Com.Telsatia
{
	[global::Android.Runtime.Register ("com/telsatia/Device", DoNotGenerateAcw=true)]
	internal partial class IDeviceInvoker : global::Java.Lang.Object, global::Com.Telsatia.IDevice
	{
		/// <summary>
		/// This is the interface class known from the registration, not the object's own class. It
		/// is static so that Validate can use it before any instance exists.
		/// </summary>
		static nint java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/telsatia/Device", typeof (IDeviceInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override nint ThresholdClass {
			// Returns the instance's runtime class rather than the interface, so member lookups
			// made by the base class use the implementing class.
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Looks up or creates the managed peer for a handle. transfer says whether the caller's
		/// reference passes to the wrapper or stays with the caller.
		/// </summary>
		public static global::Com.Telsatia.IDevice GetObject (nint handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject <global::Com.Telsatia.IDevice> (handle, transfer);
		}

		static IntPtr Validate (nint handle)
		{
			// The type test runs while the base constructor's argument is being evaluated. A
			// foreign object therefore throws InvalidCastException naming both classes and never
			// becomes a wrapper.
			return JNIEnv.IsInstanceOf (handle, java_class_ref) ? handle : throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",  JNIEnv.GetClassNameFromInstance (handle), "com.telsatia.Device"));
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the release makes a second Dispose skip DeleteGlobalRef instead of
			// freeing the same reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		IntPtr class_ref;
		public IDeviceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only in the current JNI frame.
			// Promoting it to a global reference lets later calls resolve method IDs against it,
			// and deleting the local copy keeps the frame's local table from growing.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getFailCount;
#pragma warning disable 0169
		static Delegate GetGetFailCountHandler ()
		{
			// The JNI delegate is created once and kept in a static field, so every registration
			// shares one instance and it stays reachable.
			if (cb_getFailCount == null)
				cb_getFailCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetFailCount);
			return cb_getFailCount;
		}

		static long n_GetFailCount (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves native__this owned by the Java caller; the managed peer only
			// borrows it for this call.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.IDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FailCount;
		}
#pragma warning restore 0169

		IntPtr id_getFailCount;
		public long FailCount {
			get {
				// Zero marks an unresolved ID. The first read on each instance looks up
				// getFailCount with signature ()J, a Java long, so the full 64-bit count is
				// returned.
				if (id_getFailCount == IntPtr.Zero)
					id_getFailCount = JNIEnv.GetMethodID (class_ref, "getFailCount", "()J");
				return JNIEnv.CallLongMethod (((global::Java.Lang.Object) this).Handle, id_getFailCount);
			}
		}

		static Delegate cb_getUsageCount;
#pragma warning disable 0169
		static Delegate GetGetUsageCountHandler ()
		{
			if (cb_getUsageCount == null)
				cb_getUsageCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetUsageCount);
			return cb_getUsageCount;
		}

		static long n_GetUsageCount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.IDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UsageCount;
		}
#pragma warning restore 0169

		IntPtr id_getUsageCount;
		public long UsageCount {
			get {
				if (id_getUsageCount == IntPtr.Zero)
					id_getUsageCount = JNIEnv.GetMethodID (class_ref, "getUsageCount", "()J");
				// The count is fetched from the Java object on every read, not stored in the
				// wrapper, so two reads can differ.
				return JNIEnv.CallLongMethod (((global::Java.Lang.Object) this).Handle, id_getUsageCount);
			}
		}

		static Delegate cb_cancelRequest;
#pragma warning disable 0169
		static Delegate GetCancelRequestHandler ()
		{
			if (cb_cancelRequest == null)
				cb_cancelRequest = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CancelRequest);
			return cb_cancelRequest;
		}

		static void n_CancelRequest (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.IDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CancelRequest ();
		}
#pragma warning restore 0169

		IntPtr id_cancelRequest;
		public void CancelRequest ()
		{
			if (id_cancelRequest == IntPtr.Zero)
				id_cancelRequest = JNIEnv.GetMethodID (class_ref, "cancelRequest", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_cancelRequest);
		}

		static Delegate cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.IDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
#pragma warning restore 0169

		IntPtr id_close;
		public void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			// Open and Close each resolve their own ()V ID. The wrapper imposes no order between
			// them, so any open-before-close rule is left to the Java object.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_close);
		}

		static Delegate cb_open;
#pragma warning disable 0169
		static Delegate GetOpenHandler ()
		{
			if (cb_open == null)
				cb_open = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Open);
			return cb_open;
		}

		static void n_Open (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.IDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Open ();
		}
#pragma warning restore 0169

		IntPtr id_open;
		public void Open ()
		{
			if (id_open == IntPtr.Zero)
				id_open = JNIEnv.GetMethodID (class_ref, "open", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_open);
		}
	}
}
