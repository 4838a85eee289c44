/*
 * Lets managed code drive a Java object that implements the RF card reader device interface
 * through JNI, and lets Java call into a managed implementation of it. For a managed-to-Java call,
 * a property or method looks up its Java method ID once against class_ref, caches it in an
 * instance field, and calls it with arguments packed into a stack-allocated JValue array. For a
 * Java-to-managed call, each static GetXHandler builds a JNI-callable delegate once and caches it
 * in a static field. That delegate points at an n_X method, which resolves native__this to its
 * managed peer and forwards the call. The constructor must run first, because every method ID
 * lookup depends on the class_ref it creates, and Dispose releases that reference.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace Com.Telsatia.Rfcardreader {
	/// <java-name>com/telsatia/rfcardreader/RFCardReaderDevice</java-name>
	[global::Android.Runtime.Register ("com/telsatia/rfcardreader/RFCardReaderDevice", DoNotGenerateAcw=true)]
	internal class IRFCardReaderDeviceInvoker : global::Java.Lang.Object, IRFCardReaderDevice {

		/// <summary>
		/// Peer members are keyed by the Java interface name. Their JniPeerType supplies the
		/// interface class used by Validate, and the same object is exposed through the
		/// JniPeerMembers override.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsatia/rfcardreader/RFCardReaderDevice", typeof (IRFCardReaderDeviceInvoker));

		/// <summary>
		/// This is the interface's class, not the object's runtime class, and only Validate reads
		/// it, to test that a handle really implements the interface.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the runtime class held in class_ref, so base-class member lookups target the
		/// object's actual Java class rather than the interface.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// A JNI global reference to the wrapped object's runtime class, owned by this instance.
		/// The constructor creates it, Dispose deletes it, and every GetMethodID call below
		/// resolves against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed wrapper for a JNI handle. The transfer argument tells the wrapper
		/// whether it takes ownership of that reference.
		/// </summary>
		public static new IRFCardReaderDevice? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Telsatia.Rfcardreader.IRFCardReaderDevice> (handle, transfer);
		}

		/// <summary>
		/// Runs as an argument to the base constructor, so the type check happens before the base
		/// object adopts the handle. A handle whose object does not implement the interface throws
		/// an InvalidCastException that names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.telsatia.rfcardreader.RFCardReaderDevice"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference before the base releases the object handle, then
		/// zeroes it so that a second Dispose skips the delete instead of freeing the reference
		/// twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRFCardReaderDeviceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. Promoting it to a global reference keeps it usable for later calls, and
			// deleting the local one keeps the local reference table from growing.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		/// <summary>
		/// Method IDs start at zero and are filled on first use. They are instance fields because
		/// each ID is resolved against this instance's runtime class.
		/// </summary>
		IntPtr id_getMode;

		static Delegate cb_getMode;
		/// <summary>
		/// The delegate is created on the first request and reused afterwards. Every handler in
		/// this class follows the same lazy, static caching.
		/// </summary>
		static Delegate GetGetModeHandler ()
		{
			if (cb_getMode == null)
				cb_getMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMode);
			return cb_getMode;
		}

		/// <summary>
		/// Called from Java. DoNotTransfer is used because the native__this reference belongs to
		/// the JNI caller, so the wrapper must not delete it. The call is then forwarded to the
		/// managed Mode getter.
		/// </summary>
		static int n_GetMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Rfcardreader.IRFCardReaderDevice __this = global::Java.Lang.Object.GetObject<Com.Telsatia.Rfcardreader.IRFCardReaderDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Mode;
		}

		public int Mode {
			get {
				// The signature "()I" means no arguments and a Java int result. Later reads reuse
				// the cached ID.
				if (id_getMode == IntPtr.Zero)
					id_getMode = JNIEnv.GetMethodID (class_ref, "getMode", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getMode);
			}
		}

		static Delegate cb_getSpeed;

		static Delegate GetGetSpeedHandler ()
		{
			if (cb_getSpeed == null)
				cb_getSpeed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSpeed);
			return cb_getSpeed;
		}

		static int n_GetSpeed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Rfcardreader.IRFCardReaderDevice __this = global::Java.Lang.Object.GetObject<Com.Telsatia.Rfcardreader.IRFCardReaderDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Speed;
		}

		static Delegate cb_setSpeed_I;

		static Delegate GetSetSpeed_IHandler ()
		{
			if (cb_setSpeed_I == null)
				cb_setSpeed_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSpeed_I);
			return cb_setSpeed_I;
		}

		/// <summary>
		/// Forwards the int received from Java to the managed Speed setter.
		/// </summary>
		static void n_SetSpeed_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Telsatia.Rfcardreader.IRFCardReaderDevice __this = global::Java.Lang.Object.GetObject<Com.Telsatia.Rfcardreader.IRFCardReaderDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Speed = p0;
		}
		IntPtr id_getSpeed;
		IntPtr id_setSpeed_I;
		/// <summary>
		/// The getter and setter cache separate IDs because Java exposes two methods, getSpeed and
		/// setSpeed.
		/// </summary>
		public unsafe int Speed {
			get {
				if (id_getSpeed == IntPtr.Zero)
					id_getSpeed = JNIEnv.GetMethodID (class_ref, "getSpeed", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getSpeed);
			}
			set {
				if (id_setSpeed_I == IntPtr.Zero)
					id_setSpeed_I = JNIEnv.GetMethodID (class_ref, "setSpeed", "(I)V");
				// The buffer holds one JValue per Java parameter, in signature order. It lives on
				// the stack only for this call, so nothing has to be freed.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setSpeed_I, __args);
			}
		}

		static Delegate cb_listenForCardAbsent_Lcom_telsatia_OperationListener_I;
#pragma warning disable 0169
		static Delegate GetListenForCardAbsent_Lcom_telsatia_OperationListener_IHandler ()
		{
			if (cb_listenForCardAbsent_Lcom_telsatia_OperationListener_I == null)
				cb_listenForCardAbsent_Lcom_telsatia_OperationListener_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_ListenForCardAbsent_Lcom_telsatia_OperationListener_I);
			return cb_listenForCardAbsent_Lcom_telsatia_OperationListener_I;
		}

		/// <summary>
		/// The listener handle is wrapped with DoNotTransfer because Java still owns it. A zero
		/// handle yields a null p0.
		/// </summary>
		static void n_ListenForCardAbsent_Lcom_telsatia_OperationListener_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Telsatia.Rfcardreader.IRFCardReaderDevice __this = global::Java.Lang.Object.GetObject<Com.Telsatia.Rfcardreader.IRFCardReaderDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Telsatia.IOperationListener? p0 = global::Java.Lang.Object.GetObject<Com.Telsatia.IOperationListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ListenForCardAbsent (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_listenForCardAbsent_Lcom_telsatia_OperationListener_I;
		public unsafe void ListenForCardAbsent (global::Com.Telsatia.IOperationListener? p0, int p1)
		{
			if (id_listenForCardAbsent_Lcom_telsatia_OperationListener_I == IntPtr.Zero)
				id_listenForCardAbsent_Lcom_telsatia_OperationListener_I = JNIEnv.GetMethodID (class_ref, "listenForCardAbsent", "(Lcom/telsatia/OperationListener;I)V");
			// Arguments follow the "(Lcom/telsatia/OperationListener;I)V" order: the listener
			// first, then the int.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_listenForCardAbsent_Lcom_telsatia_OperationListener_I, __args);
		}

		static Delegate cb_listenForCardPresent_Lcom_telsatia_OperationListener_I;
#pragma warning disable 0169
		static Delegate GetListenForCardPresent_Lcom_telsatia_OperationListener_IHandler ()
		{
			if (cb_listenForCardPresent_Lcom_telsatia_OperationListener_I == null)
				cb_listenForCardPresent_Lcom_telsatia_OperationListener_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_ListenForCardPresent_Lcom_telsatia_OperationListener_I);
			return cb_listenForCardPresent_Lcom_telsatia_OperationListener_I;
		}

		static void n_ListenForCardPresent_Lcom_telsatia_OperationListener_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Telsatia.Rfcardreader.IRFCardReaderDevice __this = global::Java.Lang.Object.GetObject<Com.Telsatia.Rfcardreader.IRFCardReaderDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Telsatia.IOperationListener? p0 = global::Java.Lang.Object.GetObject<Com.Telsatia.IOperationListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ListenForCardPresent (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_listenForCardPresent_Lcom_telsatia_OperationListener_I;
		/// <summary>
		/// Uses the same call path as ListenForCardAbsent but targets listenForCardPresent.
		/// </summary>
		public unsafe void ListenForCardPresent (global::Com.Telsatia.IOperationListener? p0, int p1)
		{
			if (id_listenForCardPresent_Lcom_telsatia_OperationListener_I == IntPtr.Zero)
				id_listenForCardPresent_Lcom_telsatia_OperationListener_I = JNIEnv.GetMethodID (class_ref, "listenForCardPresent", "(Lcom/telsatia/OperationListener;I)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_listenForCardPresent_Lcom_telsatia_OperationListener_I, __args);
		}

		static Delegate cb_open_II;
#pragma warning disable 0169
		static Delegate GetOpen_IIHandler ()
		{
			if (cb_open_II == null)
				cb_open_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_Open_II);
			return cb_open_II;
		}

		static void n_Open_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Telsatia.Rfcardreader.IRFCardReaderDevice __this = global::Java.Lang.Object.GetObject<Com.Telsatia.Rfcardreader.IRFCardReaderDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Open (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_open_II;
		/// <summary>
		/// The "(II)V" signature separates this overload from the parameterless open "()V" further
		/// down, since both share the Java name "open".
		/// </summary>
		public unsafe void Open (int p0, int p1)
		{
			if (id_open_II == IntPtr.Zero)
				id_open_II = JNIEnv.GetMethodID (class_ref, "open", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_open_II, __args);
		}

		static Delegate cb_waitForCardAbsent_I;
#pragma warning disable 0169
		static Delegate GetWaitForCardAbsent_IHandler ()
		{
			if (cb_waitForCardAbsent_I == null)
				cb_waitForCardAbsent_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_WaitForCardAbsent_I);
			return cb_waitForCardAbsent_I;
		}

		static IntPtr n_WaitForCardAbsent_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Telsatia.Rfcardreader.IRFCardReaderDevice __this = global::Java.Lang.Object.GetObject<Com.Telsatia.Rfcardreader.IRFCardReaderDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle turns the managed result into a local reference that is handed back
			// to Java. A null result becomes a zero handle.
			return JNIEnv.ToLocalJniHandle ( __this.WaitForCardAbsent (p0));
		}
#pragma warning restore 0169

		IntPtr id_waitForCardAbsent_I;
		public unsafe global::Com.Telsatia.Rfcardreader.IRFCardReaderOperationResult? WaitForCardAbsent (int p0)
		{
			if (id_waitForCardAbsent_I == IntPtr.Zero)
				id_waitForCardAbsent_I = JNIEnv.GetMethodID (class_ref, "waitForCardAbsent", "(I)Lcom/telsatia/rfcardreader/RFCardReaderOperationResult;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// CallObjectMethod returns a new local reference. TransferLocalRef lets the wrapper
			// take ownership of it and release it, so no local reference is left behind. A zero
			// handle from Java gives null.
			return global::Java.Lang.Object.GetObject<Com.Telsatia.Rfcardreader.IRFCardReaderOperationResult> (JNIEnv.CallObjectMethod (Handle, id_waitForCardAbsent_I, __args), JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate cb_waitForCardPresent_I;
#pragma warning disable 0169
		static Delegate GetWaitForCardPresent_IHandler ()
		{
			if (cb_waitForCardPresent_I == null)
				cb_waitForCardPresent_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_WaitForCardPresent_I);
			return cb_waitForCardPresent_I;
		}

		static IntPtr n_WaitForCardPresent_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Telsatia.Rfcardreader.IRFCardReaderDevice __this = global::Java.Lang.Object.GetObject<Com.Telsatia.Rfcardreader.IRFCardReaderDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle ( __this.WaitForCardPresent (p0));
		}
#pragma warning restore 0169

		IntPtr id_waitForCardPresent_I;
		/// <summary>
		/// Uses the same path as WaitForCardAbsent: one int argument and a result wrapped with
		/// TransferLocalRef.
		/// </summary>
		public unsafe global::Com.Telsatia.Rfcardreader.IRFCardReaderOperationResult? WaitForCardPresent (int p0)
		{
			if (id_waitForCardPresent_I == IntPtr.Zero)
				id_waitForCardPresent_I = JNIEnv.GetMethodID (class_ref, "waitForCardPresent", "(I)Lcom/telsatia/rfcardreader/RFCardReaderOperationResult;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<Com.Telsatia.Rfcardreader.IRFCardReaderOperationResult> (JNIEnv.CallObjectMethod (Handle, id_waitForCardPresent_I, __args), JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate cb_getFailCount;

		static Delegate GetGetFailCountHandler ()
		{
			if (cb_getFailCount == null)
				cb_getFailCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetFailCount);
			return cb_getFailCount;
		}

		static long n_GetFailCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Rfcardreader.IRFCardReaderDevice __this = global::Java.Lang.Object.GetObject<Com.Telsatia.Rfcardreader.IRFCardReaderDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.FailCount;
		}

		IntPtr id_getFailCount;
		public long FailCount {
			get {
				if (id_getFailCount == IntPtr.Zero)
					id_getFailCount = JNIEnv.GetMethodID (class_ref, "getFailCount", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getFailCount);
			}
		}

		static Delegate cb_getUsageCount;

		static Delegate GetGetUsageCountHandler ()
		{
			if (cb_getUsageCount == null)
				cb_getUsageCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetUsageCount);
			return cb_getUsageCount;
		}

		static long n_GetUsageCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Rfcardreader.IRFCardReaderDevice __this = global::Java.Lang.Object.GetObject<Com.Telsatia.Rfcardreader.IRFCardReaderDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.UsageCount;
		}

		IntPtr id_getUsageCount;
		public long UsageCount {
			get {
				if (id_getUsageCount == IntPtr.Zero)
					id_getUsageCount = JNIEnv.GetMethodID (class_ref, "getUsageCount", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getUsageCount);
			}
		}

		static Delegate cb_cancelRequest;

		static Delegate GetCancelRequestHandler ()
		{
			if (cb_cancelRequest == null)
				cb_cancelRequest = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CancelRequest);
			return cb_cancelRequest;
		}

		static void n_CancelRequest (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Rfcardreader.IRFCardReaderDevice __this = global::Java.Lang.Object.GetObject<Com.Telsatia.Rfcardreader.IRFCardReaderDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CancelRequest ();
		}

		IntPtr id_cancelRequest;
		public void CancelRequest ()
		{
			if (id_cancelRequest == IntPtr.Zero)
				id_cancelRequest = JNIEnv.GetMethodID (class_ref, "cancelRequest", "()V");
			// There are no Java parameters, so no JValue array is built.
			JNIEnv.CallVoidMethod (Handle, id_cancelRequest);
		}

		static Delegate cb_close;

		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Rfcardreader.IRFCardReaderDevice __this = global::Java.Lang.Object.GetObject<Com.Telsatia.Rfcardreader.IRFCardReaderDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Close ();
		}

		IntPtr id_close;
		public void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			// Takes the same argument-free path as CancelRequest.
			JNIEnv.CallVoidMethod (Handle, id_close);
		}

		static Delegate cb_open;

		static Delegate GetOpenHandler ()
		{
			if (cb_open == null)
				cb_open = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Open);
			return cb_open;
		}

		static void n_Open (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Rfcardreader.IRFCardReaderDevice __this = global::Java.Lang.Object.GetObject<Com.Telsatia.Rfcardreader.IRFCardReaderDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Open ();
		}

		IntPtr id_open;
		public void Open ()
		{
			if (id_open == IntPtr.Zero)
				id_open = JNIEnv.GetMethodID (class_ref, "open", "()V");
			JNIEnv.CallVoidMethod (Handle, id_open);
		}
	}
}
