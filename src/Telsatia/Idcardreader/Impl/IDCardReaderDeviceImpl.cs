/*
 * Wraps a Java ID-card reader device object so managed code can open it, wait or listen for a
 * card, cancel a request and close it. Each public method packs its arguments into a
 * stack-allocated JNI argument array. It then calls the Java method by its name-and-signature
 * string through the shared _members table. Each n_ method runs the other way: when Java calls an
 * overridable method on a managed subclass, it finds the managed wrapper for the Java reference
 * and calls the C# member. The Get...Handler methods build and cache the delegates for those n_
 * methods, and Instance returns whatever object the Java getInstance method hands back.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsatia.Idcardreader.Impl
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telsatia.idcardreader.impl']/class[@name='IDCardReaderDeviceImpl']"
	[global::Android.Runtime.Register ("com/telsatia/idcardreader/impl/IDCardReaderDeviceImpl", DoNotGenerateAcw=true)]
	public class IDCardReaderDeviceImpl : global::Com.Telsatia.Sdk.Impl.AbstractDevice, global::Com.Fenrabex.Telsatia.Idcardreader.IDCardReaderDevice, IDevice {
		/// <summary>
		/// Cached callback delegates, one per overridable Java method, each built on first request
		/// by its matching Get...Handler method; holding them in static fields keeps each delegate
		/// alive while Java can still call through it.
		/// </summary>
		static Delegate cb_cancelRequest;
		static Delegate cb_close;
		static Delegate cb_listenForCardPresent_Lcom_telsatia_OperationListener_I;
		static Delegate cb_open;
		static Delegate cb_open_I;
		static Delegate cb_waitForCardPresent_I;

		/// <summary>
		/// JNI class reference for the Java class named in _members; declared new so it hides the
		/// base class's own class_ref.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// which managed type this wrapper level stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping an existing Java object: transfer says whether this wrapper takes
		/// over the given reference or only borrows it.
		/// </summary>
		protected IDCardReaderDeviceImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telsatia.idcardreader.impl']/class[@name='IDCardReaderDeviceImpl']/constructor[@name='IDCardReaderDeviceImpl' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		protected unsafe IDCardReaderDeviceImpl ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already attached to this instance, so no
			// second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The runtime type is passed so that a managed subclass has its own Java class
				// instantiated rather than this one. SetHandle takes ownership of the local
				// reference before FinishCreateInstance runs the Java no-argument constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.idcardreader.impl']/class[@name='IDCardReaderDeviceImpl']/method[@name='getInstance' and count(parameter)=0]"
		public static unsafe global::Com.Fenrabex.Telsatia.Idcardreader.IDCardReaderDevice Instance {
			// Calls the static Java getInstance on every read. The returned local reference is
			// transferred into the wrapper that GetObject returns, so it is released along with
			// that wrapper.
			[Register ("getInstance", "()Lcom/fenrabex/telsatia/idcardreader/IDCardReaderDevice;", "")]
			get {
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod ("getInstance.()Lcom/fenrabex/telsatia/idcardreader/IDCardReaderDevice;", null);
					return global::Java.Lang.Object.GetObject<global::Com.Fenrabex.Telsatia.Idcardreader.IDCardReaderDevice> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		static Delegate GetCancelRequestHandler ()
		{
			// Creates the delegate only on the first call and returns the cached one on every
			// later call.
			if (cb_cancelRequest == null)
				cb_cancelRequest = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CancelRequest);
			return cb_cancelRequest;
		}

		/// <summary>
		/// Entry point from Java. GetObject uses DoNotTransfer because the reference belongs to the
		/// JNI call, and the call then goes to the C# CancelRequest, which may be a managed
		/// override.
		/// </summary>
		static void n_CancelRequest (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Idcardreader.Impl.IDCardReaderDeviceImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Idcardreader.Impl.IDCardReaderDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CancelRequest ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.idcardreader.impl']/class[@name='IDCardReaderDeviceImpl']/method[@name='cancelRequest' and count(parameter)=0]"
		[Register ("cancelRequest", "()V", "GetCancelRequestHandler")]
		public override unsafe void CancelRequest ()
		{
			try {
				// Virtual dispatch is used when the object is exactly this type. For a managed
				// subclass calling base, Java.Interop makes a non-virtual call, so the Java
				// implementation runs instead of looping back into the override.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("cancelRequest.()V", this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Idcardreader.Impl.IDCardReaderDeviceImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Idcardreader.Impl.IDCardReaderDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.idcardreader.impl']/class[@name='IDCardReaderDeviceImpl']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler")]
		public override unsafe void Close ()
		{
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("close.()V", this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate GetListenForCardPresent_Lcom_telsatia_OperationListener_IHandler ()
		{
			if (cb_listenForCardPresent_Lcom_telsatia_OperationListener_I == null)
				cb_listenForCardPresent_Lcom_telsatia_OperationListener_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_ListenForCardPresent_Lcom_telsatia_OperationListener_I);
			return cb_listenForCardPresent_Lcom_telsatia_OperationListener_I;
		}

		/// <summary>
		/// Both this and the listener are borrowed references from Java, so neither wrapper takes
		/// ownership; timeout is passed through unchanged.
		/// </summary>
		static void n_ListenForCardPresent_Lcom_telsatia_OperationListener_I (IntPtr jnienv, IntPtr native__this, IntPtr native_listener, int timeout)
		{
			global::Com.Telsatia.Idcardreader.Impl.IDCardReaderDeviceImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Idcardreader.Impl.IDCardReaderDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Telsatia.IOperationListener listener = global::Java.Lang.Object.GetObject<global::Com.Telsatia.IOperationListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.ListenForCardPresent (listener, timeout);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.idcardreader.impl']/class[@name='IDCardReaderDeviceImpl']/method[@name='listenForCardPresent' and count(parameter)=2 and parameter[1][@type='com.telsatia.OperationListener'] and parameter[2][@type='int']]"
		[Register ("listenForCardPresent", "(Lcom/telsatia/OperationListener;I)V", "GetListenForCardPresent_Lcom_telsatia_OperationListener_IHandler")]
		public virtual unsafe void ListenForCardPresent (global::Com.Telsatia.IOperationListener listener, int timeout)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null listener reaches Java as a null reference. A non-null listener must
				// derive from Java.Lang.Object, or the cast throws InvalidCastException before any
				// Java call is made.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				__args [1] = new JniArgumentValue (timeout);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("listenForCardPresent.(Lcom/telsatia/OperationListener;I)V", this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate GetOpenHandler ()
		{
			if (cb_open == null)
				cb_open = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Open);
			return cb_open;
		}

		static void n_Open (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Idcardreader.Impl.IDCardReaderDeviceImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Idcardreader.Impl.IDCardReaderDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Open ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.idcardreader.impl']/class[@name='IDCardReaderDeviceImpl']/method[@name='open' and count(parameter)=0]"
		[Register ("open", "()V", "GetOpenHandler")]
		public override unsafe void Open ()
		{
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("open.()V", this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate GetOpen_IHandler ()
		{
			if (cb_open_I == null)
				cb_open_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Open_I);
			return cb_open_I;
		}

		/// <summary>
		/// logicalID is handed straight to the C# Open(int) overload, not to the no-argument Open.
		/// </summary>
		static void n_Open_I (IntPtr jnienv, IntPtr native__this, int logicalID)
		{
			global::Com.Telsatia.Idcardreader.Impl.IDCardReaderDeviceImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Idcardreader.Impl.IDCardReaderDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Open (logicalID);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.idcardreader.impl']/class[@name='IDCardReaderDeviceImpl']/method[@name='open' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("open", "(I)V", "GetOpen_IHandler")]
		public virtual unsafe void Open (int logicalID)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (logicalID);
				// The (I)V signature selects the Java open overload that takes an int rather than
				// the no-argument one.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("open.(I)V", this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate GetWaitForCardPresent_IHandler ()
		{
			if (cb_waitForCardPresent_I == null)
				cb_waitForCardPresent_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_WaitForCardPresent_I);
			return cb_waitForCardPresent_I;
		}

		static IntPtr n_WaitForCardPresent_I (IntPtr jnienv, IntPtr native__this, int timeout)
		{
			global::Com.Telsatia.Idcardreader.Impl.IDCardReaderDeviceImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Idcardreader.Impl.IDCardReaderDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a new local JNI reference, so Java receives an
			// object reference it owns.
			return JNIEnv.ToLocalJniHandle (__this.WaitForCardPresent (timeout));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.idcardreader.impl']/class[@name='IDCardReaderDeviceImpl']/method[@name='waitForCardPresent' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("waitForCardPresent", "(I)Lcom/fenrabex/telsatia/idcardreader/IDCardReaderOperationResult;", "GetWaitForCardPresent_IHandler")]
		public virtual unsafe global::Com.Fenrabex.Telsatia.Idcardreader.IDCardReaderOperationResult WaitForCardPresent (int timeout)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (timeout);
				// The Java result object's local reference is transferred into the wrapper, so the
				// caller gets a managed IDCardReaderOperationResult view of that same Java object.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("waitForCardPresent.(I)Lcom/fenrabex/telsatia/idcardreader/IDCardReaderOperationResult;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fenrabex.Telsatia.Idcardreader.IDCardReaderOperationResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Member lookup table for the Java class named here, shared by every call, constructor and
		/// callback in this type; as a static readonly field it is initialised before its first
		/// use.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsatia/idcardreader/impl/IDCardReaderDeviceImpl", typeof (IDCardReaderDeviceImpl));
	}
}
