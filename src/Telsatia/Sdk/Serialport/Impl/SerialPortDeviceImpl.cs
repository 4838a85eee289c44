/*
 * Lets managed code drive a Java serial-port device object through JNI, and lets Java call back
 * into managed overrides. Each property or method packs its arguments into a JniArgumentValue
 * array. It then invokes the Java method named by a "name.signature" id through the shared
 * _members table. The matching static n_ method and its cached cb_ delegate form the reverse path:
 * they resolve the managed peer from the Java this pointer and call the virtual member. The static
 * Instance getter returns the Java-side object as an ISerialPortDevice, and InterfaceConsts holds
 * the integer codes for data bits, parity, stop bits and flow control.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsatia.Sdk.Serialport.Impl
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telsatia.sdk.serialport.impl']/class[@name='SerialPortDeviceImpl']"
	[global::Android.Runtime.Register ("com/telsatia/sdk/serialport/impl/SerialPortDeviceImpl", DoNotGenerateAcw=true)]
	public class SerialPortDeviceImpl : global::Com.Telsatia.Sdk.Impl.AbstractDevice, global::Com.Telsatia.Serialport.ISerialPortDevice
	{
		/// <summary>
		/// Binds this class to its Java class name once per type. Every call below looks up its
		/// Java method in this table by name and JNI signature, and JniPeerMembers, class_ref and
		/// both threshold properties all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsatia/sdk/serialport/impl/SerialPortDeviceImpl", typeof (SerialPortDeviceImpl));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Raw JNI handle of the Java class, shared by all instances and read from the member table
		/// rather than created anew on each access.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the same class handle as class_ref, so this property and ThresholdType stay
		/// consistent with _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer value says whether this wrapper takes over
		/// the given reference, so passing TransferLocalRef for a reference the caller still frees
		/// would release it twice.
		/// </summary>
		protected SerialPortDeviceImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		protected unsafe SerialPortDeviceImpl () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the peer is already bound, as when the runtime builds a
			// wrapper for an object Java created, so no second Java instance is made.
			if (PeerReference.Handle != IntPtr.Zero)
				return;

			try {

				// StartCreateInstance calls the ()V constructor directly when the runtime type is
				// this class, and only allocates the object for a managed subclass. In the
				// subclass case FinishCreateInstance then runs the constructor on this, which is
				// why the handle must be set between the two calls.
				var __rm = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// TransferLocalRef hands the new local reference to this wrapper, which then owns
				// it.
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getBaudRate. The handler getter creates it on first
		/// use, and the Register attribute on BaudRate names that getter.
		/// </summary>
		static Delegate cb_getBaudRate;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate lazily through JNINativeWrapper, which wraps it so managed
		/// exceptions are passed on rather than crossing the native boundary unhandled. There is no
		/// lock, so two threads may each build one; the last one stored is kept and both behave the
		/// same.
		/// </summary>
		static Delegate GetGetBaudRateHandler ()
		{
			if (cb_getBaudRate == null)
				cb_getBaudRate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBaudRate);
			return cb_getBaudRate;
		}

		/// <summary>
		/// Entry point when Java calls getBaudRate on an object with a managed peer. native__this
		/// is looked up with DoNotTransfer because the reference belongs to the Java caller; then
		/// the virtual BaudRate runs, so a managed override supplies the answer.
		/// </summary>
		static int n_GetBaudRate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Sdk.Serialport.Impl.SerialPortDeviceImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Serialport.Impl.SerialPortDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BaudRate;
		}
#pragma warning restore 0169

		public virtual unsafe int BaudRate {
			[global::Android.Runtime.Register ("getBaudRate", "()I", "GetGetBaudRateHandler")]
			get {
				// The id joins the Java method name and its JNI signature: getBaudRate, taking no
				// arguments, returning int (I).
				const string __id = "getBaudRate.()I";

				try {
					// Calls the Java getter virtually when the object's type is this class, and
					// non-virtually for a managed subclass. This way, a subclass override that
					// calls base does not loop back into itself.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getDataBits;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as GetGetBaudRateHandler, here for getDataBits.
		/// </summary>
		static Delegate GetGetDataBitsHandler ()
		{
			if (cb_getDataBits == null)
				cb_getDataBits = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDataBits);
			return cb_getDataBits;
		}

		/// <summary>
		/// Java-to-managed path for getDataBits, ending in the virtual DataBits getter.
		/// </summary>
		static int n_GetDataBits (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Sdk.Serialport.Impl.SerialPortDeviceImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Serialport.Impl.SerialPortDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DataBits;
		}
#pragma warning restore 0169

		public virtual unsafe int DataBits {
			[global::Android.Runtime.Register ("getDataBits", "()I", "GetGetDataBitsHandler")]
			get {
				const string __id = "getDataBits.()I";

				try {
					// The int is returned unchanged; no mapping to or from the InterfaceConsts
					// codes happens here.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getFlowControlMode;
#pragma warning disable 0169
		/// <summary>
		/// Lazily caches the connector for getFlowControlMode.
		/// </summary>
		static Delegate GetGetFlowControlModeHandler ()
		{
			if (cb_getFlowControlMode == null)
				cb_getFlowControlMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFlowControlMode);
			return cb_getFlowControlMode;
		}

		/// <summary>
		/// Java-to-managed path for getFlowControlMode; the peer is resolved without taking the
		/// caller's reference.
		/// </summary>
		static int n_GetFlowControlMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Sdk.Serialport.Impl.SerialPortDeviceImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Serialport.Impl.SerialPortDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FlowControlMode;
		}
#pragma warning restore 0169

		public virtual unsafe int FlowControlMode {
			[global::Android.Runtime.Register ("getFlowControlMode", "()I", "GetGetFlowControlModeHandler")]
			get {
				const string __id = "getFlowControlMode.()I";

				try {
					// Returns the Java int as is, with no check against the flow-control codes.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Static, so no connector is registered and Java cannot route getInstance to managed code.
		/// Each read calls the Java static method again and wraps the object it returns.
		/// </summary>
		public static unsafe global::Com.Telsatia.Serialport.ISerialPortDevice Instance {
			[global::Android.Runtime.Register ("getInstance", "()Lcom/telsatia/serialport/SerialPortDevice;", "")]
			get {
				const string __id = "getInstance.()Lcom/telsatia/serialport/SerialPortDevice;";

				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// TransferLocalRef lets the wrapper own and release the local reference the
					// static call returned.
					return global::Java.Lang.Object.GetObject<global::Com.Telsatia.Serialport.ISerialPortDevice> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getParity;
#pragma warning disable 0169
		/// <summary>
		/// Lazily caches the connector for getParity.
		/// </summary>
		static Delegate GetGetParityHandler ()
		{
			if (cb_getParity == null)
				cb_getParity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetParity);
			return cb_getParity;
		}

		/// <summary>
		/// Java-to-managed path for getParity, ending in the virtual Parity getter.
		/// </summary>
		static int n_GetParity (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Sdk.Serialport.Impl.SerialPortDeviceImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Serialport.Impl.SerialPortDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Parity;
		}
#pragma warning restore 0169

		public virtual unsafe int Parity {
			[global::Android.Runtime.Register ("getParity", "()I", "GetGetParityHandler")]
			get {
				const string __id = "getParity.()I";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getStopBits;
#pragma warning disable 0169
		/// <summary>
		/// Lazily caches the connector for getStopBits.
		/// </summary>
		static Delegate GetGetStopBitsHandler ()
		{
			if (cb_getStopBits == null)
				cb_getStopBits = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetStopBits);
			return cb_getStopBits;
		}

		/// <summary>
		/// Java-to-managed path for getStopBits.
		/// </summary>
		static int n_GetStopBits (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Sdk.Serialport.Impl.SerialPortDeviceImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Serialport.Impl.SerialPortDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StopBits;
		}
#pragma warning restore 0169

		public virtual unsafe int StopBits {
			[global::Android.Runtime.Register ("getStopBits", "()I", "GetGetStopBitsHandler")]
			get {
				const string __id = "getStopBits.()I";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// CancelRequest, Close and the parameterless Open override AbstractDevice members yet
		/// register their own connectors. Java calls to these methods therefore reach managed
		/// overrides of this class.
		/// </summary>
		static Delegate cb_cancelRequest;
#pragma warning disable 0169
		static Delegate GetCancelRequestHandler ()
		{
			if (cb_cancelRequest == null)
				cb_cancelRequest = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CancelRequest);
			return cb_cancelRequest;
		}

		/// <summary>
		/// Java-to-managed path for cancelRequest; takes no arguments and returns nothing.
		/// </summary>
		static void n_CancelRequest (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Sdk.Serialport.Impl.SerialPortDeviceImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Serialport.Impl.SerialPortDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CancelRequest ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("cancelRequest", "()V", "GetCancelRequestHandler")]
		public override unsafe void CancelRequest ()
		{
			const string __id = "cancelRequest.()V";

			try {
				// With no parameters, null is passed instead of an argument array.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_changeFlowControlMode_I;
#pragma warning disable 0169
		/// <summary>
		/// Lazily caches the connector for changeFlowControlMode(int).
		/// </summary>
		static Delegate GetChangeFlowControlMode_IHandler ()
		{
			if (cb_changeFlowControlMode_I == null)
				cb_changeFlowControlMode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_ChangeFlowControlMode_I);
			return cb_changeFlowControlMode_I;
		}

		/// <summary>
		/// The int arrives as a plain JNI value and is passed on unchanged.
		/// </summary>
		static void n_ChangeFlowControlMode_I (IntPtr jnienv, IntPtr native__this, int flowControl)
		{
			global::Com.Telsatia.Sdk.Serialport.Impl.SerialPortDeviceImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Serialport.Impl.SerialPortDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ChangeFlowControlMode (flowControl);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("changeFlowControlMode", "(I)V", "GetChangeFlowControlMode_IHandler")]
		public virtual unsafe void ChangeFlowControlMode (int flowControl)
		{
			const string __id = "changeFlowControlMode.(I)V";

			try {
				// One stack slot per parameter, in JNI signature order; the slots live only for
				// this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (flowControl);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_changeRTS_Z;
#pragma warning disable 0169
		/// <summary>
		/// Lazily caches the connector for changeRTS(boolean).
		/// </summary>
		static Delegate GetChangeRTS_ZHandler ()
		{
			if (cb_changeRTS_Z == null)
				cb_changeRTS_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_ChangeRTS_Z);
			return cb_changeRTS_Z;
		}

		/// <summary>
		/// The delegate type already presents the JNI boolean parameter as a C# bool.
		/// </summary>
		static void n_ChangeRTS_Z (IntPtr jnienv, IntPtr native__this, bool rts)
		{
			global::Com.Telsatia.Sdk.Serialport.Impl.SerialPortDeviceImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Serialport.Impl.SerialPortDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ChangeRTS (rts);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("changeRTS", "(Z)V", "GetChangeRTS_ZHandler")]
		public virtual unsafe void ChangeRTS (bool rts)
		{
			const string __id = "changeRTS.(Z)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Marshalled as a JNI boolean to match the Z in changeRTS's signature.
				__args [0] = new JniArgumentValue (rts);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_changeSerialPortParams_IIII;
#pragma warning disable 0169
		/// <summary>
		/// Lazily caches the connector for changeSerialPortParams with four ints.
		/// </summary>
		static Delegate GetChangeSerialPortParams_IIIIHandler ()
		{
			if (cb_changeSerialPortParams_IIII == null)
				cb_changeSerialPortParams_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_ChangeSerialPortParams_IIII);
			return cb_changeSerialPortParams_IIII;
		}

		/// <summary>
		/// Forwards the four ints in the same order Java passed them.
		/// </summary>
		static void n_ChangeSerialPortParams_IIII (IntPtr jnienv, IntPtr native__this, int baudrate, int dataBits, int stopBits, int parity)
		{
			global::Com.Telsatia.Sdk.Serialport.Impl.SerialPortDeviceImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Serialport.Impl.SerialPortDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ChangeSerialPortParams (baudrate, dataBits, stopBits, parity);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("changeSerialPortParams", "(IIII)V", "GetChangeSerialPortParams_IIIIHandler")]
		public virtual unsafe void ChangeSerialPortParams (int baudrate, int dataBits, int stopBits, int parity)
		{
			const string __id = "changeSerialPortParams.(IIII)V";

			try {
				// Slots follow (IIII) in the order baudrate, dataBits, stopBits, parity. For
				// example, 9600, Databits8, Stopbits1, ParityNone reach Java as 9600, 3, 0, 0;
				// swapping two ints still compiles but sends them to the wrong Java parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (baudrate);
				__args [1] = new JniArgumentValue (dataBits);
				__args [2] = new JniArgumentValue (stopBits);
				__args [3] = new JniArgumentValue (parity);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_close;
#pragma warning disable 0169
		/// <summary>
		/// Lazily caches the connector for close().
		/// </summary>
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Java-to-managed path for close, so a managed override of Close runs.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Sdk.Serialport.Impl.SerialPortDeviceImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Serialport.Impl.SerialPortDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("close", "()V", "GetCloseHandler")]
		public override unsafe void Close ()
		{
			const string __id = "close.()V";

			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_listenForRead_ILcom_telsatia_OperationListener_I;
#pragma warning disable 0169
		/// <summary>
		/// Lazily caches the connector for listenForRead.
		/// </summary>
		static Delegate GetListenForRead_ILcom_telsatia_OperationListener_IHandler ()
		{
			if (cb_listenForRead_ILcom_telsatia_OperationListener_I == null)
				cb_listenForRead_ILcom_telsatia_OperationListener_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, int>) n_ListenForRead_ILcom_telsatia_OperationListener_I);
			return cb_listenForRead_ILcom_telsatia_OperationListener_I;
		}

		static void n_ListenForRead_ILcom_telsatia_OperationListener_I (IntPtr jnienv, IntPtr native__this, int length, IntPtr native_listener, int timeout)
		{
			global::Com.Telsatia.Sdk.Serialport.Impl.SerialPortDeviceImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Serialport.Impl.SerialPortDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener is wrapped without taking its reference, which stays owned by the Java
			// caller.
			global::Com.Telsatia.IOperationListener listener = global::Java.Lang.Object.GetObject<global::Com.Telsatia.IOperationListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.ListenForRead (length, listener, timeout);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("listenForRead", "(ILcom/telsatia/OperationListener;I)V", "GetListenForRead_ILcom_telsatia_OperationListener_IHandler")]
		public virtual unsafe void ListenForRead (int length, global::Com.Telsatia.IOperationListener listener, int timeout)
		{
			const string __id = "listenForRead.(ILcom/telsatia/OperationListener;I)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (length);
				// A null listener is sent as a zero handle. Any other listener must derive from
				// Java.Lang.Object, or the cast throws InvalidCastException before the Java call.
				__args [1] = new JniArgumentValue (((object) listener) != null ? ((global::Java.Lang.Object) listener).Handle : IntPtr.Zero);
				__args [2] = new JniArgumentValue (timeout);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_open;
#pragma warning disable 0169
		/// <summary>
		/// Lazily caches the connector for the parameterless open().
		/// </summary>
		static Delegate GetOpenHandler ()
		{
			if (cb_open == null)
				cb_open = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Open);
			return cb_open;
		}

		/// <summary>
		/// Java-to-managed path for open(), reaching the managed Open override.
		/// </summary>
		static void n_Open (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Sdk.Serialport.Impl.SerialPortDeviceImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Serialport.Impl.SerialPortDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Open ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("open", "()V", "GetOpenHandler")]
		public override unsafe void Open ()
		{
			const string __id = "open.()V";

			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// A separate cache from cb_open, because open()V and open(I)V are distinct Java methods,
		/// and each needs its own connector.
		/// </summary>
		static Delegate cb_open_I;
#pragma warning disable 0169
		static Delegate GetOpen_IHandler ()
		{
			if (cb_open_I == null)
				cb_open_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Open_I);
			return cb_open_I;
		}

		/// <summary>
		/// Java-to-managed path for the open overload that takes an int.
		/// </summary>
		static void n_Open_I (IntPtr jnienv, IntPtr native__this, int logicalID)
		{
			global::Com.Telsatia.Sdk.Serialport.Impl.SerialPortDeviceImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Serialport.Impl.SerialPortDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Open (logicalID);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("open", "(I)V", "GetOpen_IHandler")]
		public virtual unsafe void Open (int logicalID)
		{
			const string __id = "open.(I)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The (I)V signature selects the one-argument open overload on the Java side.
				__args [0] = new JniArgumentValue (logicalID);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_retrieveCTS;
#pragma warning disable 0169
		/// <summary>
		/// Lazily caches the connector for retrieveCTS.
		/// </summary>
		static Delegate GetRetrieveCTSHandler ()
		{
			if (cb_retrieveCTS == null)
				cb_retrieveCTS = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_RetrieveCTS);
			return cb_retrieveCTS;
		}

		/// <summary>
		/// Java-to-managed path for retrieveCTS; the managed bool is returned to Java.
		/// </summary>
		static bool n_RetrieveCTS (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Sdk.Serialport.Impl.SerialPortDeviceImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Serialport.Impl.SerialPortDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RetrieveCTS ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("retrieveCTS", "()Z", "GetRetrieveCTSHandler")]
		public virtual unsafe bool RetrieveCTS ()
		{
			const string __id = "retrieveCTS.()Z";

			try {
				// Z in the signature means Java returns a boolean, which is read back with the
				// boolean invoker.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_retrieveRTS;
#pragma warning disable 0169
		/// <summary>
		/// Lazily caches the connector for retrieveRTS.
		/// </summary>
		static Delegate GetRetrieveRTSHandler ()
		{
			if (cb_retrieveRTS == null)
				cb_retrieveRTS = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_RetrieveRTS);
			return cb_retrieveRTS;
		}

		/// <summary>
		/// Java-to-managed path for retrieveRTS.
		/// </summary>
		static bool n_RetrieveRTS (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Sdk.Serialport.Impl.SerialPortDeviceImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Serialport.Impl.SerialPortDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RetrieveRTS ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("retrieveRTS", "()Z", "GetRetrieveRTSHandler")]
		public virtual unsafe bool RetrieveRTS ()
		{
			const string __id = "retrieveRTS.()Z";

			try {
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_waitForRead_II;
#pragma warning disable 0169
		/// <summary>
		/// Lazily caches the connector for waitForRead(int, int).
		/// </summary>
		static Delegate GetWaitForRead_IIHandler ()
		{
			if (cb_waitForRead_II == null)
				cb_waitForRead_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_WaitForRead_II);
			return cb_waitForRead_II;
		}

		static IntPtr n_WaitForRead_II (IntPtr jnienv, IntPtr native__this, int length, int timeout)
		{
			global::Com.Telsatia.Sdk.Serialport.Impl.SerialPortDeviceImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Serialport.Impl.SerialPortDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed result into a fresh local reference, which Java receives as the
			// method's return value.
			return JNIEnv.ToLocalJniHandle (__this.WaitForRead (length, timeout));
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("waitForRead", "(II)Lcom/telsatia/serialport/SerialPortOperationResult;", "GetWaitForRead_IIHandler")]
		public virtual unsafe global::Com.Telsatia.Serialport.ISerialPortOperationResult WaitForRead (int length, int timeout)
		{
			const string __id = "waitForRead.(II)Lcom/telsatia/serialport/SerialPortOperationResult;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (length);
				__args [1] = new JniArgumentValue (timeout);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned object as ISerialPortOperationResult and takes ownership of
				// its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Telsatia.Serialport.ISerialPortOperationResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_write_arrayBII;
#pragma warning disable 0169
		/// <summary>
		/// Lazily caches the connector for write(byte[], int, int).
		/// </summary>
		static Delegate GetWrite_arrayBIIHandler ()
		{
			if (cb_write_arrayBII == null)
				cb_write_arrayBII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_Write_arrayBII);
			return cb_write_arrayBII;
		}

		static void n_Write_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_data, int offset, int len)
		{
			global::Com.Telsatia.Sdk.Serialport.Impl.SerialPortDeviceImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Serialport.Impl.SerialPortDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java byte array into a new managed array before Write runs.
			byte[] data = (byte[]) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.Write (data, offset, len);
			// Copies any changes Write made back into the Java array, so the Java caller sees the
			// contents a managed override left.
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("write", "([BII)V", "GetWrite_arrayBIIHandler")]
		public virtual unsafe void Write (byte[] data, int offset, int len)
		{
			const string __id = "write.([BII)V";
			// Copies the whole of data into a new Java byte array; offset and len are only passed
			// along for the Java side to apply.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_data);
				__args [1] = new JniArgumentValue (offset);
				__args [2] = new JniArgumentValue (len);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// After the call, the Java array's contents are copied back into data, so changes
				// made on the Java side show up in the caller's array. The local reference is then
				// deleted; both steps are skipped when data is null.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
			}
		}

		/// <summary>
		/// These values are codes, not counts or flags. Data bits map 5→0 through 8→3, and stop
		/// bits 2 is 1 while 1.5 is 2. The flow-control codes do not always combine by OR: RTS/CTS
		/// in (1) | out (2) gives the in-out code 3, but XON/XOFF in (4) | out (5) gives 5, not 6.
		/// </summary>
		public static class InterfaceConsts {

			[Register ("DATABITS_5")]
			public const int Databits5 = 0;

			[Register ("DATABITS_6")]
			public const int Databits6 = 1;

			[Register ("DATABITS_7")]
			public const int Databits7 = 2;

			[Register ("DATABITS_8")]
			public const int Databits8 = 3;

			[Register ("FLOWCONTROL_NONE")]
			public const int FlowcontrolNone = 0;

			[Register ("FLOWCONTROL_RTSCTS_IN")]
			public const int FlowcontrolRtsctsIn = 1;

			[Register ("FLOWCONTROL_RTSCTS_IN_OUT")]
			public const int FlowcontrolRtsctsInOut = 3;

			[Register ("FLOWCONTROL_RTSCTS_OUT")]
			public const int FlowcontrolRtsctsOut = 2;

			[Register ("FLOWCONTROL_XONXOFF_IN")]
			public const int FlowcontrolXonxoffIn = 4;

			[Register ("FLOWCONTROL_XONXOFF_IN_OUT")]
			public const int FlowcontrolXonxoffInOut = 6;

			[Register ("FLOWCONTROL_XONXOFF_OUT")]
			public const int FlowcontrolXonxoffOut = 5;

			[Register ("PARITY_EVEN")]
			public const int ParityEven = 2;

			[Register ("PARITY_NONE")]
			public const int ParityNone = 0;

			[Register ("PARITY_ODD")]
			public const int ParityOdd = 1;

			/// <summary>
			/// Stopbits2 (1) sorts below Stopbits15 (2), so compare these codes by equality, not by
			/// size.
			/// </summary>
			[Register ("STOPBITS_1")]
			public const int Stopbits1 = 0;

			[Register ("STOPBITS_1_5")]
			public const int Stopbits15 = 2;

			[Register ("STOPBITS_2")]
			public const int Stopbits2 = 1;
		}
	}
}
