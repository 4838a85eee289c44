/*
 * Lets managed code drive a Java object that implements CashDrawerDevice, and lets Java call a
 * managed implementation. Construction checks the object's type and keeps a global reference to
 * its concrete class. Every outgoing member looks up its Java method ID once against that class
 * and calls it through JNI. The static n_ methods, reached through delegates created on first
 * request, forward incoming calls to the managed object. The two Java open methods, which differ
 * by signature, map to the Open(int) and Open() overloads, each with its own delegate and cached
 * ID. Dispose frees the class reference.
 */
using System;
using Android.Runtime;

namespace Com.Telsatia.Cashdrawer
{
	[global::Android.Runtime.Register ("com/telsatia/cashdrawer/CashDrawerDevice", DoNotGenerateAcw=true)]
	internal partial class ICashDrawerDeviceInvoker : global::Java.Lang.Object, global::Com.Telsatia.Cashdrawer.ICashDrawerDevice
	{
		static nint java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/telsatia/cashdrawer/CashDrawerDevice", typeof (ICashDrawerDeviceInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override nint ThresholdClass {
			// Uses the per-instance concrete class rather than java_class_ref, which serves only
			// the type check in Validate.
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::Com.Telsatia.Cashdrawer.ICashDrawerDevice GetObject (nint handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject <global::Com.Telsatia.Cashdrawer.ICashDrawerDevice> (handle, transfer);
		}

		static IntPtr Validate (nint handle)
		{
			// A handle that is not a CashDrawerDevice throws InvalidCastException with its actual
			// Java class name before the base constructor takes it.
			return JNIEnv.IsInstanceOf (handle, java_class_ref) ? handle : throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",  JNIEnv.GetClassNameFromInstance (handle), "com.telsatia.cashdrawer.CashDrawerDevice"));
		}

		protected override void Dispose (bool disposing)
		{
			// Cleared after freeing, so a second Dispose skips the delete instead of freeing the
			// reference again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		IntPtr class_ref;
		public ICashDrawerDeviceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class is fetched as a local reference, made global so it outlives this call, and
			// the local reference is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Each cb_ field caches its marshalling delegate once built, so later requests reuse it
		/// instead of creating a new one.
		/// </summary>
		static Delegate cb_kickOut;
#pragma warning disable 0169
		static Delegate GetKickOutHandler ()
		{
			if (cb_kickOut == null)
				cb_kickOut = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_KickOut);
			return cb_kickOut;
		}

		static void n_KickOut (IntPtr jnienv, IntPtr native__this)
		{
			// The JNI frame owns the incoming reference, so the wrapper is fetched with
			// DoNotTransfer and must not release it.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Cashdrawer.ICashDrawerDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.KickOut ();
		}
#pragma warning restore 0169

		IntPtr id_kickOut;
		public unsafe void KickOut ()
		{
			// The method ID is resolved once and cached per invoker; zero marks an ID not yet
			// looked up.
			if (id_kickOut == IntPtr.Zero)
				id_kickOut = JNIEnv.GetMethodID (class_ref, "kickOut", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_kickOut);
		}

		static Delegate cb_open_I;
#pragma warning disable 0169
		static Delegate GetOpen_IHandler ()
		{
			// Kept apart from cb_open because Java tells the two overloads apart only by
			// signature: (I)V here against ()V.
			if (cb_open_I == null)
				cb_open_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Open_I);
			return cb_open_I;
		}

		static void n_Open_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Cashdrawer.ICashDrawerDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Open (p0);
		}
#pragma warning restore 0169

		IntPtr id_open_I;
		public unsafe void Open (int p0)
		{
			if (id_open_I == IntPtr.Zero)
				id_open_I = JNIEnv.GetMethodID (class_ref, "open", "(I)V");
			try {
				// One JValue slot on the stack carries the int argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_open_I, __args);
			} finally {
			}
		}

		static Delegate cb_queryStatus;
#pragma warning disable 0169
		static Delegate GetQueryStatusHandler ()
		{
			if (cb_queryStatus == null)
				cb_queryStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_QueryStatus);
			return cb_queryStatus;
		}

		static int n_QueryStatus (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Cashdrawer.ICashDrawerDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.QueryStatus ();
			// The int status is returned to Java as is.
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_queryStatus;
		public unsafe int QueryStatus ()
		{
			if (id_queryStatus == IntPtr.Zero)
				id_queryStatus = JNIEnv.GetMethodID (class_ref, "queryStatus", "()I");
			return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_queryStatus);
		}

		static Delegate cb_getFailCount;
#pragma warning disable 0169
		static Delegate GetGetFailCountHandler ()
		{
			if (cb_getFailCount == null)
				cb_getFailCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetFailCount);
			return cb_getFailCount;
		}

		static long n_GetFailCount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Cashdrawer.ICashDrawerDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FailCount;
		}
#pragma warning restore 0169

		IntPtr id_getFailCount;
		public long FailCount {
			get {
				if (id_getFailCount == IntPtr.Zero)
					id_getFailCount = JNIEnv.GetMethodID (class_ref, "getFailCount", "()J");
				// The J return type needs CallLongMethod, and the 64-bit value is returned
				// unchanged.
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
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Cashdrawer.ICashDrawerDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed UsageCount property answers Java's getUsageCount call.
			return __this.UsageCount;
		}
#pragma warning restore 0169

		IntPtr id_getUsageCount;
		public long UsageCount {
			get {
				if (id_getUsageCount == IntPtr.Zero)
					id_getUsageCount = JNIEnv.GetMethodID (class_ref, "getUsageCount", "()J");
				// Takes the same 64-bit path as FailCount, with its own cached method ID.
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
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Cashdrawer.ICashDrawerDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards with no arguments and no result, like the close and open callbacks below.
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
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Cashdrawer.ICashDrawerDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
#pragma warning restore 0169

		IntPtr id_close;
		public void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			// Called without an argument buffer since close takes none.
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
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Cashdrawer.ICashDrawerDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
