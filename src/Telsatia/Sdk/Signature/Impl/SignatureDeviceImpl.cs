/*
 * Exposes a Java signature-device object to managed code through JNI, inheriting the open, close
 * and cancel plumbing from AbstractDevice. Each Java method has a public wrapper that calls into
 * Java through the shared _members table. Each also has a static n_ callback and a lazily created
 * delegate, which Java uses to reach a managed override in a subclass. Instances come from the
 * parameterless constructor, which creates a new Java object, or from Instance, which wraps
 * whatever Java's getInstance returns. String arguments become Java local references for the
 * duration of one call and are deleted afterwards.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsatia.Sdk.Signature.Impl
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telsatia.sdk.signature.impl']/class[@name='SignatureDeviceImpl']"
	[global::Android.Runtime.Register ("com/telsatia/sdk/signature/impl/SignatureDeviceImpl", DoNotGenerateAcw=true)]
	public class SignatureDeviceImpl : global::Com.Telsatia.Sdk.Impl.AbstractDevice, global::Com.Telsatia.Signature.ISignatureDevice
	{
		/// <summary>
		/// Caches the JNI class and method lookups for this Java class, keyed by "name.signature"
		/// strings. Every wrapper and the constructor go through it, so each key must match the
		/// Java signature exactly or the lookup fails when the call is made.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsatia/sdk/signature/impl/SignatureDeviceImpl", typeof (SignatureDeviceImpl));

		/// <summary>
		/// Returns this class's own member table so the base Java.Lang.Object plumbing resolves
		/// methods against this Java class rather than a base one.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Raw JNI handle of the Java class, for other code in the assembly that needs the class
		/// reference itself.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the runtime compare an instance's actual type with
		/// this class. A managed subclass then gets non-virtual calls into the Java implementation,
		/// which stops its overrides from recursing back into themselves.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an already existing Java object, for example one returned from Java and looked up
		/// by GetObject; transfer says whether this wrapper takes ownership of javaReference.
		/// </summary>
		protected SignatureDeviceImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telsatia.sdk.signature.impl']/class[@name='SignatureDeviceImpl']/constructor[@name='SignatureDeviceImpl' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SignatureDeviceImpl () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A derived constructor or activation may already have attached a Java object;
			// creating another here would leave two Java peers.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() rather than this class, so a managed subclass is created as its own
				// Java type. The handle is set before FinishCreateInstance runs the Java
				// constructor, so callbacks made during construction can already find this
				// wrapper.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.signature.impl']/class[@name='SignatureDeviceImpl']/method[@name='getInstance' and count(parameter)=0]"
		public static unsafe global::Com.Telsatia.Sdk.Signature.Impl.SignatureDeviceImpl? Instance {
			[Register ("getInstance", "()Lcom/telsatia/sdk/signature/impl/SignatureDeviceImpl;", "")]
			get {
				try {
					// Calls the static Java getInstance on every access, with no managed caching.
					// GetObject takes over the returned local reference, and a null Java result
					// comes back as null.
					var __ret = _members.StaticMethods.InvokeObjectMethod ("getInstance.()Lcom/telsatia/sdk/signature/impl/SignatureDeviceImpl;", null);
					return global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Signature.Impl.SignatureDeviceImpl> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate handed to Java for cancelRequest. It stays null until the runtime asks for it
		/// through the handler named in the Register attribute below.
		/// </summary>
		static Delegate? cb_cancelRequest;
#pragma warning disable 0169
		/// <summary>
		/// The runtime looks this up by name when it registers native methods for a managed
		/// subclass. The null check builds the wrapper delegate once and reuses it afterwards.
		/// </summary>
		static Delegate GetCancelRequestHandler ()
		{
			if (cb_cancelRequest == null)
				cb_cancelRequest = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CancelRequest);
			return cb_cancelRequest;
		}

		/// <summary>
		/// Entry point when Java calls cancelRequest on a managed subclass. It finds the existing
		/// wrapper for the borrowed this reference without taking ownership, then calls the virtual
		/// method so the override runs.
		/// </summary>
		static void n_CancelRequest (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Sdk.Signature.Impl.SignatureDeviceImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Signature.Impl.SignatureDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CancelRequest ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.signature.impl']/class[@name='SignatureDeviceImpl']/method[@name='cancelRequest' and count(parameter)=0]"
		[Register ("cancelRequest", "()V", "GetCancelRequestHandler")]
		public override unsafe void CancelRequest ()
		{
			try {
				// Calls the Java cancelRequest; with the threshold check above, a subclass calling
				// this reaches the Java implementation rather than its own override.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("cancelRequest.()V", this, null);
			} finally {
			}
		}

		static Delegate? cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Sdk.Signature.Impl.SignatureDeviceImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Signature.Impl.SignatureDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Close ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.signature.impl']/class[@name='SignatureDeviceImpl']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler")]
		public override unsafe void Close ()
		{
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("close.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// cb_ fields, Get...Handler methods and n_ callbacks below follow the same pattern as
		/// cancelRequest, one set per Java method and overload.
		/// </summary>
		static Delegate? cb_listenSignature_Ljava_lang_String_Lcom_telsatia_OperationListener_I;
#pragma warning disable 0169
		static Delegate GetListenSignature_Ljava_lang_String_Lcom_telsatia_OperationListener_IHandler ()
		{
			if (cb_listenSignature_Ljava_lang_String_Lcom_telsatia_OperationListener_I == null)
				cb_listenSignature_Ljava_lang_String_Lcom_telsatia_OperationListener_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_ListenSignature_Ljava_lang_String_Lcom_telsatia_OperationListener_I);
			return cb_listenSignature_Ljava_lang_String_Lcom_telsatia_OperationListener_I;
		}

		/// <summary>
		/// Converts each Java argument to its managed form before calling the virtual
		/// ListenSignature. A null listener reference yields a null listener, and timeout passes
		/// through unchanged.
		/// </summary>
		static void n_ListenSignature_Ljava_lang_String_Lcom_telsatia_OperationListener_I (IntPtr jnienv, IntPtr native__this, IntPtr native_transactionCode, IntPtr native_listener, int timeout)
		{
			global::Com.Telsatia.Sdk.Signature.Impl.SignatureDeviceImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Signature.Impl.SignatureDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? transactionCode = JNIEnv.GetString (native_transactionCode, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Telsatia.IOperationListener? listener = global::Java.Lang.Object.GetObject<global::Com.Telsatia.IOperationListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.ListenSignature (transactionCode, listener, timeout);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.signature.impl']/class[@name='SignatureDeviceImpl']/method[@name='listenSignature' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.telsatia.OperationListener'] and parameter[3][@type='int']]"
		[Register ("listenSignature", "(Ljava/lang/String;Lcom/telsatia/OperationListener;I)V", "GetListenSignature_Ljava_lang_String_Lcom_telsatia_OperationListener_IHandler")]
		public virtual unsafe void ListenSignature (string? transactionCode, global::Com.Telsatia.IOperationListener? listener, int timeout)
		{
			// NewString creates a Java local reference, which the finally block deletes whether or
			// not the Java call throws; without that, repeated calls would pile up local
			// references.
			IntPtr native_transactionCode = JNIEnv.NewString (transactionCode);
			try {
				// The argument slots must follow the JNI signature order: String,
				// OperationListener, int.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_transactionCode);
				// A null listener is sent as a null Java reference. Otherwise it is cast to
				// Java.Lang.Object to read its handle, so the listener must be a Java-backed
				// object or the cast throws.
				__args [1] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				__args [2] = new JniArgumentValue (timeout);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("listenSignature.(Ljava/lang/String;Lcom/telsatia/OperationListener;I)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_transactionCode);
			}
		}

		static Delegate? cb_open;
#pragma warning disable 0169
		static Delegate GetOpenHandler ()
		{
			if (cb_open == null)
				cb_open = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Open);
			return cb_open;
		}

		static void n_Open (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Sdk.Signature.Impl.SignatureDeviceImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Signature.Impl.SignatureDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Open ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.signature.impl']/class[@name='SignatureDeviceImpl']/method[@name='open' and count(parameter)=0]"
		[Register ("open", "()V", "GetOpenHandler")]
		public override unsafe void Open ()
		{
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("open.()V", this, null);
			} finally {
			}
		}

		static Delegate? cb_open_I;
#pragma warning disable 0169
		static Delegate GetOpen_IHandler ()
		{
			if (cb_open_I == null)
				cb_open_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Open_I);
			return cb_open_I;
		}

		/// <summary>
		/// Callback for the open(int) overload; logicID is passed straight through to the managed
		/// Open(int).
		/// </summary>
		static void n_Open_I (IntPtr jnienv, IntPtr native__this, int logicID)
		{
			global::Com.Telsatia.Sdk.Signature.Impl.SignatureDeviceImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Signature.Impl.SignatureDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Open (logicID);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.signature.impl']/class[@name='SignatureDeviceImpl']/method[@name='open' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("open", "(I)V", "GetOpen_IHandler")]
		public virtual unsafe void Open (int logicID)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (logicID);
				// The "(I)V" key selects the one-int overload of open; the parameterless Open
				// above uses "()V".
				_members.InstanceMethods.InvokeVirtualVoidMethod ("open.(I)V", this, __args);
			} finally {
			}
		}

		static Delegate? cb_waitSignature_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetWaitSignature_Ljava_lang_String_IHandler ()
		{
			if (cb_waitSignature_Ljava_lang_String_I == null)
				cb_waitSignature_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_WaitSignature_Ljava_lang_String_I);
			return cb_waitSignature_Ljava_lang_String_I;
		}

		/// <summary>
		/// Runs the managed WaitSignature and converts its result to a new local JNI reference,
		/// which is handed back to Java as the return value; a null result becomes a null
		/// reference.
		/// </summary>
		static IntPtr n_WaitSignature_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_transactionCode, int timeout)
		{
			global::Com.Telsatia.Sdk.Signature.Impl.SignatureDeviceImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Signature.Impl.SignatureDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? transactionCode = JNIEnv.GetString (native_transactionCode, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WaitSignature (transactionCode, timeout));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.signature.impl']/class[@name='SignatureDeviceImpl']/method[@name='waitSignature' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("waitSignature", "(Ljava/lang/String;I)Lcom/telsatia/signature/SignatureOperationResult;", "GetWaitSignature_Ljava_lang_String_IHandler")]
		public virtual unsafe global::Com.Telsatia.Signature.ISignatureOperationResult? WaitSignature (string? transactionCode, int timeout)
		{
			IntPtr native_transactionCode = JNIEnv.NewString (transactionCode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_transactionCode);
				__args [1] = new JniArgumentValue (timeout);
				// The Java call returns a local reference that GetObject takes over with
				// TransferLocalRef, wrapping it as ISignatureOperationResult or giving null.
				var __ret = _members.InstanceMethods.InvokeVirtualObjectMethod ("waitSignature.(Ljava/lang/String;I)Lcom/telsatia/signature/SignatureOperationResult;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telsatia.Signature.ISignatureOperationResult> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_transactionCode);
			}
		}

	}
}
