/*
 * Lets managed code call methods on a Java object that implements the MSRDevice interface. The
 * constructor first checks that the handle is an instance of that interface. It then keeps a
 * global reference to the object's concrete class, and each method or property getter uses it on
 * first call to look up its Java method ID, cached per instance. The static cb_ delegates and n_
 * functions run the other way: when Java calls in, they find the managed implementation for the
 * Java handle and forward the call. Dispose releases the global class reference.
 */
using System;
using Android.Runtime;

namespace Com.Telsatia.Msr
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.telsatia.msr']/interface[@abstract='true'and @name='MSRDevice']"
	[global::Android.Runtime.Register ("com/telsatia/msr/MSRDevice", DoNotGenerateAcw=true)]
	internal partial class IMSRDeviceInvoker : global::Java.Lang.Object, global::Com.Telsatia.Msr.IMSRDevice
	{
		/// <summary>
		/// Resolves the class handle of the interface, not the concrete class. Validate uses it for
		/// the instance-of check.
		/// </summary>
		static nint java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// There is one shared set of peer members per type, binding the Java interface name to
		/// this invoker type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/telsatia/msr/MSRDevice", typeof (IMSRDeviceInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the per-instance concrete class, unlike java_class_ref, which is the interface.
		/// </summary>
		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Hands the handle to the runtime lookup, which returns the managed peer. The transfer
		/// argument states who owns the handle afterwards.
		/// </summary>
		public static Com.Telsatia.Msr.IMSRDevice? GetObject (nint handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject <Com.Telsatia.Msr.IMSRDevice> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor call, so a handle of the wrong Java type throws before
		/// the base takes ownership of it. The message names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (nint handle)
		{
			return JNIEnv.IsInstanceOf (handle, java_class_ref) ? handle : throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",  JNIEnv.GetClassNameFromInstance (handle), "com.telsatia.msr.MSRDevice"));
		}

		/// <summary>
		/// The class reference is deleted only if it is set and is then zeroed, so a second Dispose
		/// skips the delete. The base Dispose then releases the wrapped object itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Owned by this instance. Method IDs are looked up against it, so they resolve on the
		/// object's own class.
		/// </summary>
		IntPtr class_ref;
		public IMSRDeviceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. Promoting it to a global reference lets it outlive this call, and deleting
			// the local one keeps the local reference table from filling.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Holds the marshaling delegate so it is built at most once, on first request.
		/// </summary>
		static Delegate? cb_listenForSwipe_Lcom_telsatia_OperationListener_I;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate lazily from the static n_ method and returns the cached one on later
		/// calls.
		/// </summary>
		static Delegate GetListenForSwipe_Lcom_telsatia_OperationListener_IHandler ()
		{
			if (cb_listenForSwipe_Lcom_telsatia_OperationListener_I == null)
				cb_listenForSwipe_Lcom_telsatia_OperationListener_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_ListenForSwipe_Lcom_telsatia_OperationListener_I);
			return cb_listenForSwipe_Lcom_telsatia_OperationListener_I;
		}

		/// <summary>
		/// This is the entry point for calls from Java. Both handles use DoNotTransfer because Java
		/// still owns them. The int argument is passed through unchanged.
		/// </summary>
		static void n_ListenForSwipe_Lcom_telsatia_OperationListener_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Telsatia.Msr.IMSRDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Telsatia.IOperationListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.ListenForSwipe (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first ListenForSwipe call on this instance. After that, the cached ID
		/// avoids a lookup per call.
		/// </summary>
		IntPtr id_listenForSwipe_Lcom_telsatia_OperationListener_I;
		public unsafe void ListenForSwipe (global::Com.Telsatia.IOperationListener? p0, int p1)
		{
			if (id_listenForSwipe_Lcom_telsatia_OperationListener_I == IntPtr.Zero)
				id_listenForSwipe_Lcom_telsatia_OperationListener_I = JNIEnv.GetMethodID (class_ref, "listenForSwipe", "(Lcom/telsatia/OperationListener;I)V");
			// The order of the argument slots must match the JNI signature: the listener first,
			// then the int.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_listenForSwipe_Lcom_telsatia_OperationListener_I, __args);
		}

		/// <summary>
		/// open has two overloads, "(I)V" and "()V", and each keeps its own delegate and method ID.
		/// Mixing up the signatures would bind the wrong Java method.
		/// </summary>
		static Delegate? cb_open_I;
#pragma warning disable 0169
		static Delegate GetOpen_IHandler ()
		{
			if (cb_open_I == null)
				cb_open_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Open_I);
			return cb_open_I;
		}

		/// <summary>
		/// Forwards to the int overload of Open on the managed implementation.
		/// </summary>
		static void n_Open_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Telsatia.Msr.IMSRDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Open (p0);
		}
#pragma warning restore 0169

		IntPtr id_open_I;
		/// <summary>
		/// Calls the one-argument open on the Java object, passing p0 as its int argument.
		/// </summary>
		public unsafe void Open (int p0)
		{
			if (id_open_I == IntPtr.Zero)
				id_open_I = JNIEnv.GetMethodID (class_ref, "open", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_open_I, __args);
		}

		static Delegate? cb_waitForSwipe_I;
#pragma warning disable 0169
		static Delegate GetWaitForSwipe_IHandler ()
		{
			if (cb_waitForSwipe_I == null)
				cb_waitForSwipe_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_WaitForSwipe_I);
			return cb_waitForSwipe_I;
		}

		/// <summary>
		/// Converts the managed result into a local JNI handle, which Java receives as the return
		/// value.
		/// </summary>
		static IntPtr n_WaitForSwipe_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Telsatia.Msr.IMSRDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.WaitForSwipe (p0));
		}
#pragma warning restore 0169

		IntPtr id_waitForSwipe_I;
		/// <summary>
		/// Returns a wrapper for the Java result object.
		/// </summary>
		public unsafe global::Com.Telsatia.Msr.IMSROperationResult? WaitForSwipe (int p0)
		{
			if (id_waitForSwipe_I == IntPtr.Zero)
				id_waitForSwipe_I = JNIEnv.GetMethodID (class_ref, "waitForSwipe", "(I)Lcom/telsatia/msr/MSROperationResult;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// CallObjectMethod returns a local reference, and TransferLocalRef gives it to the
			// wrapper, which then owns its release. A null Java result comes back as null.
			return global::Java.Lang.Object.GetObject<Com.Telsatia.Msr.IMSROperationResult> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_waitForSwipe_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_getFailCount;
#pragma warning disable 0169
		static Delegate GetGetFailCountHandler ()
		{
			if (cb_getFailCount == null)
				cb_getFailCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetFailCount);
			return cb_getFailCount;
		}

		/// <summary>
		/// The return type is long, matching the Java "J" in the getFailCount signature.
		/// </summary>
		static long n_GetFailCount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Telsatia.Msr.IMSRDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.FailCount;
		}
#pragma warning restore 0169

		IntPtr id_getFailCount;
		/// <summary>
		/// The getter takes no arguments, so CallLongMethod needs no argument array.
		/// </summary>
		public long FailCount {
			get {
				if (id_getFailCount == IntPtr.Zero)
					id_getFailCount = JNIEnv.GetMethodID (class_ref, "getFailCount", "()J");
				return JNIEnv.CallLongMethod (((global::Java.Lang.Object) this).Handle, id_getFailCount);
			}
		}

		static Delegate? cb_getUsageCount;
#pragma warning disable 0169
		static Delegate GetGetUsageCountHandler ()
		{
			if (cb_getUsageCount == null)
				cb_getUsageCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetUsageCount);
			return cb_getUsageCount;
		}

		/// <summary>
		/// Forwards Java's getUsageCount to the managed UsageCount property.
		/// </summary>
		static long n_GetUsageCount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Telsatia.Msr.IMSRDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.UsageCount;
		}
#pragma warning restore 0169

		IntPtr id_getUsageCount;
		/// <summary>
		/// Same lazy lookup as FailCount, but against getUsageCount "()J".
		/// </summary>
		public long UsageCount {
			get {
				if (id_getUsageCount == IntPtr.Zero)
					id_getUsageCount = JNIEnv.GetMethodID (class_ref, "getUsageCount", "()J");
				return JNIEnv.CallLongMethod (((global::Java.Lang.Object) this).Handle, id_getUsageCount);
			}
		}

		static Delegate? cb_cancelRequest;
#pragma warning disable 0169
		static Delegate GetCancelRequestHandler ()
		{
			if (cb_cancelRequest == null)
				cb_cancelRequest = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CancelRequest);
			return cb_cancelRequest;
		}

		/// <summary>
		/// Java calls into the managed CancelRequest with no arguments and nothing returned.
		/// </summary>
		static void n_CancelRequest (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Telsatia.Msr.IMSRDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CancelRequest ();
		}
#pragma warning restore 0169

		IntPtr id_cancelRequest;
		/// <summary>
		/// The ID is cached after the first call. Later calls go straight to CallVoidMethod.
		/// </summary>
		public void CancelRequest ()
		{
			if (id_cancelRequest == IntPtr.Zero)
				id_cancelRequest = JNIEnv.GetMethodID (class_ref, "cancelRequest", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_cancelRequest);
		}

		static Delegate? cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Forwards a Java close call to the managed Close.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Telsatia.Msr.IMSRDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Close ();
		}
#pragma warning restore 0169

		IntPtr id_close;
		/// <summary>
		/// Calls the Java close method with no arguments.
		/// </summary>
		public void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_close);
		}

		static Delegate? cb_open;
#pragma warning disable 0169
		static Delegate GetOpenHandler ()
		{
			if (cb_open == null)
				cb_open = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Open);
			return cb_open;
		}

		/// <summary>
		/// Forwards to the parameterless Open, not the int overload.
		/// </summary>
		static void n_Open (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Telsatia.Msr.IMSRDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Open ();
		}
#pragma warning restore 0169

		IntPtr id_open;
		/// <summary>
		/// Resolves "()V", so it binds the parameterless open and never the int overload used by
		/// Open(int).
		/// </summary>
		public void Open ()
		{
			if (id_open == IntPtr.Zero)
				id_open = JNIEnv.GetMethodID (class_ref, "open", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_open);
		}

	}
}
