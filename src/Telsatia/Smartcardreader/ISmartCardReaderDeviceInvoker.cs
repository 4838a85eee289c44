/*
 * Lets managed code call a Java object that implements the smart card reader device interface, and
 * lets Java call back into a managed implementation of the same interface. The constructor checks
 * the handle against the interface class, then keeps the object's concrete class as a global
 * reference in class_ref. Each outgoing member looks up its JNI method ID against class_ref on
 * first use, caches it in an instance field, packs any arguments into a stack JValue array and
 * calls through JNIEnv. Each incoming n_ method finds the managed peer from the Java this handle
 * and forwards to the interface member; its delegate is built once and cached in a static field.
 * Dispose releases class_ref.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsatia.Smartcardreader {
	/// <summary>
	/// <para>The SmartCardreaderDevice Class defines the methods that allow you to access SmartCardreader device, e.g. Open, Listen For CardPresent and CardAbsent</para>
	/// <para>public interface com.telsatia.smartcardreader.SmartCardReaderDevice</para>
	/// </summary>
	/// <simplified-syntax>Interface SmartCardReader.Device</simplified-syntax>
	[global::Android.Runtime.Register ("com/telsatia/smartcardreader/SmartCardReaderDevice", DoNotGenerateAcw=true)]
	internal class ISmartCardReaderDeviceInvoker : global::Java.Lang.Object, global::Com.Telsatia.Smartcardreader.ISmartCardReaderDevice {
		/// <summary>
		/// Peer-member table keyed by the interface's JNI name and shared by every instance;
		/// java_class_ref, JniPeerMembers and ThresholdType all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsatia/smartcardreader/SmartCardReaderDevice", typeof (ISmartCardReaderDeviceInvoker));

		/// <summary>
		/// Handle of the interface class itself, used only for the instanceof test in Validate;
		/// every method-ID lookup below uses the per-instance class_ref instead.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the object's concrete class from class_ref rather than the interface class, so
		/// it reads zero once Dispose has run.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>Creates a new instance of the Com.Telsatia.Smartcardreader.ISmartCardReaderDevice type from the specified <c><![CDATA[Handle]]></c>, optionally invoking a constructor, possibly causing the initialization of a derived type.</summary>
		public static new global::Com.Telsatia.Smartcardreader.ISmartCardReaderDevice GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			// Ownership of the handle follows the transfer value the caller passes; this type adds
			// no check of its own on this path.
			return global::Java.Lang.Object.GetObject<global::Com.Telsatia.Smartcardreader.ISmartCardReaderDevice> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base-constructor argument, so a handle whose Java object does not implement
		/// the interface throws InvalidCastException, naming the object's real Java class, before
		/// the base constructor receives the handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.telsatia.smartcardreader.SmartCardReaderDevice"));
			return handle;
		}


		/// <summary>
		/// Global reference to the wrapped object's runtime class, owned by this instance; the
		/// method-ID lookups in this class resolve against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The zero test and the reset make a repeated Dispose skip DeleteGlobalRef instead of
		/// deleting the same global reference twice; the base disposal runs only after class_ref is
		/// released.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISmartCardReaderDeviceInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is only valid within the current JNI
			// frame, so it is promoted to a global one for class_ref and the local one is deleted
			// right away to free its slot.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}



		/// <summary>
		/// Static, so all instances share it; null until the first handler request.
		/// </summary>
		static Delegate cb_listenForCardAbsent_Lcom_telsatia_OperationListener_I;
#pragma warning disable 0169
		/// <summary>
		/// Builds the wrapper around n_ListenForCardAbsent on the first request and hands back that
		/// same delegate on later requests.
		/// </summary>
		static Delegate GetListenForCardAbsent_Lcom_telsatia_OperationListener_IHandler ()
		{
			if (cb_listenForCardAbsent_Lcom_telsatia_OperationListener_I == null)
				cb_listenForCardAbsent_Lcom_telsatia_OperationListener_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_ListenForCardAbsent_Lcom_telsatia_OperationListener_I);
			return cb_listenForCardAbsent_Lcom_telsatia_OperationListener_I;
		}

		/// <summary>
		/// Java-to-managed path: both handles belong to the incoming JNI call, so DoNotTransfer
		/// leaves their ownership with the caller; the trailing ! only silences nullable warnings
		/// and adds no runtime check.
		/// </summary>
		static void n_ListenForCardAbsent_Lcom_telsatia_OperationListener_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Telsatia.Smartcardreader.ISmartCardReaderDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Smartcardreader.ISmartCardReaderDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Telsatia.IOperationListener p0 = global::Java.Lang.Object.GetObject<global::Com.Telsatia.IOperationListener> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.ListenForCardAbsent (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache, zero until the first call; the lookup is by Java name plus a
		/// signature taking an OperationListener and an int and returning void.
		/// </summary>
		IntPtr id_listenForCardAbsent_Lcom_telsatia_OperationListener_I;
		public unsafe void ListenForCardAbsent (global::Com.Telsatia.IOperationListener p0, int p1)
		{
			if (id_listenForCardAbsent_Lcom_telsatia_OperationListener_I == IntPtr.Zero)
				id_listenForCardAbsent_Lcom_telsatia_OperationListener_I = JNIEnv.GetMethodID (class_ref, "listenForCardAbsent", "(Lcom/telsatia/OperationListener;I)V");
			// Two slots in the order of the Java signature; the stack array lives only for the
			// duration of this call.
			JValue* __args = stackalloc JValue [2];
			// A null listener is sent as a JNI null handle; otherwise the peer's own handle is
			// sent, so the Java side receives the very object that p0 wraps.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_listenForCardAbsent_Lcom_telsatia_OperationListener_I, __args);
		}

		/// <summary>
		/// Same cache-once scheme as the card-absent callback, but in its own static field.
		/// </summary>
		static Delegate cb_listenForCardPresent_Lcom_telsatia_OperationListener_I;
#pragma warning disable 0169
		static Delegate GetListenForCardPresent_Lcom_telsatia_OperationListener_IHandler ()
		{
			if (cb_listenForCardPresent_Lcom_telsatia_OperationListener_I == null)
				cb_listenForCardPresent_Lcom_telsatia_OperationListener_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_ListenForCardPresent_Lcom_telsatia_OperationListener_I);
			return cb_listenForCardPresent_Lcom_telsatia_OperationListener_I;
		}

		/// <summary>
		/// Mirrors n_ListenForCardAbsent, forwarding to ListenForCardPresent instead.
		/// </summary>
		static void n_ListenForCardPresent_Lcom_telsatia_OperationListener_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Telsatia.Smartcardreader.ISmartCardReaderDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Smartcardreader.ISmartCardReaderDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Telsatia.IOperationListener p0 = global::Java.Lang.Object.GetObject<global::Com.Telsatia.IOperationListener> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.ListenForCardPresent (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_listenForCardPresent_Lcom_telsatia_OperationListener_I;
		/// <summary>
		/// Same argument packing as ListenForCardAbsent; only the Java method name
		/// listenForCardPresent and the cached ID differ.
		/// </summary>
		public unsafe void ListenForCardPresent (global::Com.Telsatia.IOperationListener p0, int p1)
		{
			if (id_listenForCardPresent_Lcom_telsatia_OperationListener_I == IntPtr.Zero)
				id_listenForCardPresent_Lcom_telsatia_OperationListener_I = JNIEnv.GetMethodID (class_ref, "listenForCardPresent", "(Lcom/telsatia/OperationListener;I)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_listenForCardPresent_Lcom_telsatia_OperationListener_I, __args);
		}

		/// <summary>
		/// Kept apart from cb_open because the two open overloads need different delegate types:
		/// (IntPtr, IntPtr, int) here and (IntPtr, IntPtr) there.
		/// </summary>
		static Delegate cb_open_I;
#pragma warning disable 0169
		static Delegate GetOpen_IHandler ()
		{
			if (cb_open_I == null)
				cb_open_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Open_I);
			return cb_open_I;
		}

		static void n_Open_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Telsatia.Smartcardreader.ISmartCardReaderDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Smartcardreader.ISmartCardReaderDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.Open (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached separately from id_open: the signature (I)V selects the int overload of the Java
		/// open method, while id_open resolves ()V.
		/// </summary>
		IntPtr id_open_I;
		public unsafe void Open (int p0)
		{
			if (id_open_I == IntPtr.Zero)
				id_open_I = JNIEnv.GetMethodID (class_ref, "open", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_open_I, __args);
		}

		static Delegate cb_waitForCardAbsent_I;
#pragma warning disable 0169
		static Delegate GetWaitForCardAbsent_IHandler ()
		{
			if (cb_waitForCardAbsent_I == null)
				cb_waitForCardAbsent_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_WaitForCardAbsent_I);
			return cb_waitForCardAbsent_I;
		}

		/// <summary>
		/// ToLocalJniHandle turns the managed result into a local JNI reference that the Java
		/// caller receives.
		/// </summary>
		static IntPtr n_WaitForCardAbsent_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Telsatia.Smartcardreader.ISmartCardReaderDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Smartcardreader.ISmartCardReaderDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.WaitForCardAbsent (p0));
		}
#pragma warning restore 0169

		IntPtr id_waitForCardAbsent_I;
		/// <summary>
		/// Looks up the waitForCardAbsent overload that takes an int and returns an
		/// operation-result object.
		/// </summary>
		public unsafe global::Com.Telsatia.Smartcardreader.ISmartCardReaderOperationResult WaitForCardAbsent (int p0)
		{
			if (id_waitForCardAbsent_I == IntPtr.Zero)
				id_waitForCardAbsent_I = JNIEnv.GetMethodID (class_ref, "waitForCardAbsent", "(I)Lcom/telsatia/smartcardreader/SmartCardReaderOperationResult;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// CallObjectMethod returns a local reference; TransferLocalRef hands it to the
			// returned peer, which then becomes responsible for releasing it. The ! adds no
			// runtime check on a null result.
			return global::Java.Lang.Object.GetObject<global::Com.Telsatia.Smartcardreader.ISmartCardReaderOperationResult> (JNIEnv.CallObjectMethod  (Handle, id_waitForCardAbsent_I, __args), JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate cb_waitForCardPresent_I;
#pragma warning disable 0169
		static Delegate GetWaitForCardPresent_IHandler ()
		{
			if (cb_waitForCardPresent_I == null)
				cb_waitForCardPresent_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_WaitForCardPresent_I);
			return cb_waitForCardPresent_I;
		}

		/// <summary>
		/// Mirrors n_WaitForCardAbsent for the card-present wait.
		/// </summary>
		static IntPtr n_WaitForCardPresent_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Telsatia.Smartcardreader.ISmartCardReaderDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Smartcardreader.ISmartCardReaderDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.WaitForCardPresent (p0));
		}
#pragma warning restore 0169

		IntPtr id_waitForCardPresent_I;
		/// <summary>
		/// Same call and reference-ownership scheme as WaitForCardAbsent, against
		/// waitForCardPresent.
		/// </summary>
		public unsafe global::Com.Telsatia.Smartcardreader.ISmartCardReaderOperationResult WaitForCardPresent (int p0)
		{
			if (id_waitForCardPresent_I == IntPtr.Zero)
				id_waitForCardPresent_I = JNIEnv.GetMethodID (class_ref, "waitForCardPresent", "(I)Lcom/telsatia/smartcardreader/SmartCardReaderOperationResult;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Telsatia.Smartcardreader.ISmartCardReaderOperationResult> (JNIEnv.CallObjectMethod  (Handle, id_waitForCardPresent_I, __args), JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate cb_getFailCount;
#pragma warning disable 0169
		static Delegate GetGetFailCountHandler ()
		{
			if (cb_getFailCount == null)
				cb_getFailCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetFailCount);
			return cb_getFailCount;
		}

		/// <summary>
		/// The Java long comes back as a C# long of the same 64-bit width, so no conversion takes
		/// place.
		/// </summary>
		static long n_GetFailCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Smartcardreader.ISmartCardReaderDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Smartcardreader.ISmartCardReaderDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.FailCount;
		}
#pragma warning restore 0169

		IntPtr id_getFailCount;
		/// <summary>
		/// The JNI signature ()J denotes a Java long; the call takes no arguments, so no JValue
		/// array is built.
		/// </summary>
		public unsafe long FailCount {
			get {
				if (id_getFailCount == IntPtr.Zero)
					id_getFailCount = JNIEnv.GetMethodID (class_ref, "getFailCount", "()J");
				return JNIEnv.CallLongMethod  (Handle, id_getFailCount);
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
			global::Com.Telsatia.Smartcardreader.ISmartCardReaderDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Smartcardreader.ISmartCardReaderDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.UsageCount;
		}
#pragma warning restore 0169

		IntPtr id_getUsageCount;
		/// <summary>
		/// Same lookup-and-call scheme as FailCount, against getUsageCount.
		/// </summary>
		public unsafe long UsageCount {
			get {
				if (id_getUsageCount == IntPtr.Zero)
					id_getUsageCount = JNIEnv.GetMethodID (class_ref, "getUsageCount", "()J");
				return JNIEnv.CallLongMethod  (Handle, id_getUsageCount);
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
			global::Com.Telsatia.Smartcardreader.ISmartCardReaderDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Smartcardreader.ISmartCardReaderDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.CancelRequest ();
		}
#pragma warning restore 0169

		IntPtr id_cancelRequest;
		/// <summary>
		/// Takes no arguments and returns nothing, so the call passes only the handle and the
		/// cached method ID.
		/// </summary>
		public unsafe void CancelRequest ()
		{
			if (id_cancelRequest == IntPtr.Zero)
				id_cancelRequest = JNIEnv.GetMethodID (class_ref, "cancelRequest", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_cancelRequest);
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
			global::Com.Telsatia.Smartcardreader.ISmartCardReaderDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Smartcardreader.ISmartCardReaderDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.Close ();
		}
#pragma warning restore 0169

		IntPtr id_close;
		/// <summary>
		/// Same argument-free call scheme as CancelRequest, against the Java close method.
		/// </summary>
		public unsafe void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_close);
		}

		/// <summary>
		/// Delegate cache for the parameterless open overload, separate from cb_open_I.
		/// </summary>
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
			global::Com.Telsatia.Smartcardreader.ISmartCardReaderDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Smartcardreader.ISmartCardReaderDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.Open ();
		}
#pragma warning restore 0169

		IntPtr id_open;
		/// <summary>
		/// Looks up open with signature ()V, which is distinct from the int overload cached in
		/// id_open_I, so each overload keeps its own method ID.
		/// </summary>
		public unsafe void Open ()
		{
			if (id_open == IntPtr.Zero)
				id_open = JNIEnv.GetMethodID (class_ref, "open", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_open);
		}

	}
}
