/*
 * Lets managed code call Java objects that implement com.telsatia.serialport.SerialPortDevice and
 * SerialPortDeviceSpec through JNI. Each invoker checks the handle's type on construction and
 * keeps a global reference to the object's runtime class. It looks up each Java method ID on first
 * use and then calls it on the wrapped handle. The Get…Handler methods go the other way: they
 * build cached delegates over n_ callbacks, which take a JNI call, find the managed peer for the
 * Java object and forward the call to it. Dispose releases the class reference, so members should
 * not be called after it.
 */
using System;
using Android.Runtime;
using Com.Telsatia.Serialport;
using Java.Interop;

namespace Com.Telsatia.Serialport {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.telsatia.serialport']/interface[@name='SerialPortDevice']"
	[global::Android.Runtime.Register ("com/telsatia/serialport/SerialPortDevice", DoNotGenerateAcw=true)]
	internal class ISerialPortDeviceInvoker : global::Java.Lang.Object, ISerialPortDevice {
		/// <summary>
		/// Peer-member table keyed by the Java interface name; java_class_ref and JniPeerMembers
		/// both read from it, so the interface class is resolved once per type rather than per
		/// instance.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/telsatia/serialport/SerialPortDevice", typeof (ISerialPortDeviceInvoker));

		/// <summary>
		/// Class of the interface itself, used only by Validate; unlike class_ref, it is not the
		/// concrete class of any one wrapped object.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {return _members;}
		}

		/// <summary>
		/// Gives the base object the wrapped instance's concrete class (class_ref) rather than the
		/// interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {return class_ref;}
		}

		protected override global::System.Type ThresholdType {
			get {return _members.ManagedPeerType;}
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete class, set in the constructor and
		/// released in Dispose; every GetMethodID call below resolves against it, so it must still
		/// be nonzero when a member runs.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for the handle, creating one if needed; transfer says whether
		/// the caller's JNI reference passes to the wrapper.
		/// </summary>
		public static ISerialPortDevice? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISerialPortDevice> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor call, so a handle of the wrong Java type throws before
		/// the base object takes the handle; the message names the handle's runtime class and
		/// com.telsatia.serialport.SerialPortDevice.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.telsatia.serialport.SerialPortDevice"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference and zeroes the field, so a second Dispose skips
		/// DeleteGlobalRef instead of deleting the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that is valid only in the current JNI frame. It
		/// is promoted to a global reference so it survives later calls, and the local one is
		/// deleted at once so it does not pile up in the local reference table.
		/// </summary>
		public ISerialPortDeviceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (
				Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate built on first request and then reused; the static field keeps it reachable for
		/// as long as native code may call it.
		/// </summary>
		static Delegate? cb_getBaudRate;
#pragma warning disable 0169
		static Delegate GetGetBaudRateHandler ()
		{
			if (cb_getBaudRate == null)
				cb_getBaudRate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBaudRate);
			return cb_getBaudRate;
		}

		/// <summary>
		/// Runs when the Java-side getBaudRate reaches managed code: resolves the managed object
		/// for native__this without taking ownership of the handle (DoNotTransfer) and returns its
		/// BaudRate.
		/// </summary>
		static int n_GetBaudRate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Serialport.ISerialPortDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Serialport.ISerialPortDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.BaudRate;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance; zero means not yet looked up.
		/// </summary>
		IntPtr id_getBaudRate;
		public unsafe int BaudRate {
			get {
				// "()I" is the JNI signature for a method with no arguments that returns int,
				// which is why CallIntMethod is used below.
				if (id_getBaudRate == IntPtr.Zero)
					id_getBaudRate = JNIEnv.GetMethodID (class_ref, "getBaudRate", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getBaudRate);
			}
		}

		static Delegate? cb_getDataBits;
#pragma warning disable 0169
		static Delegate GetGetDataBitsHandler ()
		{
			if (cb_getDataBits == null)
				cb_getDataBits = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDataBits);
			return cb_getDataBits;
		}

		/// <summary>
		/// Same forwarding as n_GetBaudRate, returning DataBits from the managed peer.
		/// </summary>
		static int n_GetDataBits (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Serialport.ISerialPortDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Serialport.ISerialPortDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DataBits;
		}
#pragma warning restore 0169

		IntPtr id_getDataBits;
		/// <summary>
		/// Same lazy lookup and int call as BaudRate, against getDataBits.
		/// </summary>
		public unsafe int DataBits {
			get {
				if (id_getDataBits == IntPtr.Zero)
					id_getDataBits = JNIEnv.GetMethodID (class_ref, "getDataBits", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getDataBits);
			}
		}

		static Delegate? cb_getFlowControlMode;
#pragma warning disable 0169
		static Delegate GetGetFlowControlModeHandler ()
		{
			if (cb_getFlowControlMode == null)
				cb_getFlowControlMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFlowControlMode);
			return cb_getFlowControlMode;
		}

		/// <summary>
		/// Forwards a Java getFlowControlMode call to the managed peer's FlowControlMode.
		/// </summary>
		static int n_GetFlowControlMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Serialport.ISerialPortDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Serialport.ISerialPortDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.FlowControlMode;
		}
#pragma warning restore 0169

		IntPtr id_getFlowControlMode;
		/// <summary>
		/// Reads the current mode from Java each time; nothing is cached except the method ID.
		/// </summary>
		public unsafe int FlowControlMode {
			get {
				if (id_getFlowControlMode == IntPtr.Zero)
					id_getFlowControlMode = JNIEnv.GetMethodID (class_ref, "getFlowControlMode", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getFlowControlMode);
			}
		}

		static Delegate? cb_getParity;
#pragma warning disable 0169
		static Delegate GetGetParityHandler ()
		{
			if (cb_getParity == null)
				cb_getParity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetParity);
			return cb_getParity;
		}

		/// <summary>
		/// Forwards a Java getParity call to the managed peer's Parity.
		/// </summary>
		static int n_GetParity (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Serialport.ISerialPortDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Serialport.ISerialPortDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Parity;
		}
#pragma warning restore 0169

		IntPtr id_getParity;
		/// <summary>
		/// Int getter over getParity with signature "()I".
		/// </summary>
		public unsafe int Parity {
			get {
				if (id_getParity == IntPtr.Zero)
					id_getParity = JNIEnv.GetMethodID (class_ref, "getParity", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getParity);
			}
		}

		static Delegate? cb_getStopBits;
#pragma warning disable 0169
		static Delegate GetGetStopBitsHandler ()
		{
			if (cb_getStopBits == null)
				cb_getStopBits = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetStopBits);
			return cb_getStopBits;
		}

		/// <summary>
		/// Forwards a Java getStopBits call to the managed peer's StopBits.
		/// </summary>
		static int n_GetStopBits (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Serialport.ISerialPortDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Serialport.ISerialPortDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.StopBits;
		}
#pragma warning restore 0169

		IntPtr id_getStopBits;
		/// <summary>
		/// Int getter over getStopBits with signature "()I".
		/// </summary>
		public unsafe int StopBits {
			get {
				if (id_getStopBits == IntPtr.Zero)
					id_getStopBits = JNIEnv.GetMethodID (class_ref, "getStopBits", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getStopBits);
			}
		}

		static Delegate? cb_changeFlowControlMode_I;
#pragma warning disable 0169
		static Delegate GetChangeFlowControlMode_IHandler ()
		{
			if (cb_changeFlowControlMode_I == null)
				cb_changeFlowControlMode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_ChangeFlowControlMode_I);
			return cb_changeFlowControlMode_I;
		}

		/// <summary>
		/// Forwards the int argument unchanged to the managed peer's ChangeFlowControlMode.
		/// </summary>
		static void n_ChangeFlowControlMode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Telsatia.Serialport.ISerialPortDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Serialport.ISerialPortDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ChangeFlowControlMode (p0);
		}
#pragma warning restore 0169

		IntPtr id_changeFlowControlMode_I;
		/// <summary>
		/// Calls Java changeFlowControlMode(int); the value is passed through as is, with no range
		/// check on this side.
		/// </summary>
		public unsafe void ChangeFlowControlMode (int p0)
		{
			if (id_changeFlowControlMode_I == IntPtr.Zero)
				id_changeFlowControlMode_I = JNIEnv.GetMethodID (class_ref, "changeFlowControlMode", "(I)V");
			// Stack-allocated argument buffer, one JValue per Java parameter; it is freed when the
			// method returns, so JNI must only use it during the call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_changeFlowControlMode_I, __args);
		}

		static Delegate? cb_changeRTS_Z;
#pragma warning disable 0169
		static Delegate GetChangeRTS_ZHandler ()
		{
			if (cb_changeRTS_Z == null)
				cb_changeRTS_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_ChangeRTS_Z);
			return cb_changeRTS_Z;
		}

		/// <summary>
		/// Forwards a Java changeRTS(boolean) call to the managed peer.
		/// </summary>
		static void n_ChangeRTS_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Telsatia.Serialport.ISerialPortDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Serialport.ISerialPortDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ChangeRTS (p0);
		}
#pragma warning restore 0169

		IntPtr id_changeRTS_Z;
		/// <summary>
		/// "(Z)V" takes one boolean and returns nothing; JValue(bool) carries the value as a JNI
		/// boolean.
		/// </summary>
		public unsafe void ChangeRTS (bool p0)
		{
			if (id_changeRTS_Z == IntPtr.Zero)
				id_changeRTS_Z = JNIEnv.GetMethodID (class_ref, "changeRTS", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_changeRTS_Z, __args);
		}

		static Delegate? cb_changeSerialPortParams_IIII;
#pragma warning disable 0169
		static Delegate GetChangeSerialPortParams_IIIIHandler ()
		{
			if (cb_changeSerialPortParams_IIII == null)
				cb_changeSerialPortParams_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_ChangeSerialPortParams_IIII);
			return cb_changeSerialPortParams_IIII;
		}

		/// <summary>
		/// Forwards all four ints, in the same order, to the managed peer's ChangeSerialPortParams.
		/// </summary>
		static void n_ChangeSerialPortParams_IIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
		{
			global::Com.Telsatia.Serialport.ISerialPortDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Serialport.ISerialPortDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ChangeSerialPortParams (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		IntPtr id_changeSerialPortParams_IIII;
		/// <summary>
		/// The four ints map by position to the Java parameters of "(IIII)V"; swapping any two here
		/// would pass them to the wrong Java parameter with no error.
		/// </summary>
		public unsafe void ChangeSerialPortParams (int p0, int p1, int p2, int p3)
		{
			if (id_changeSerialPortParams_IIII == IntPtr.Zero)
				id_changeSerialPortParams_IIII = JNIEnv.GetMethodID (class_ref, "changeSerialPortParams", "(IIII)V");
			// Four slots, filled p0 to p3 in parameter order.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod (Handle, id_changeSerialPortParams_IIII, __args);
		}

		static Delegate? cb_listenForRead_ILcom_telsatia_OperationListener_I;
#pragma warning disable 0169
		static Delegate GetListenForRead_ILcom_telsatia_OperationListener_IHandler ()
		{
			if (cb_listenForRead_ILcom_telsatia_OperationListener_I == null)
				cb_listenForRead_ILcom_telsatia_OperationListener_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, int>) n_ListenForRead_ILcom_telsatia_OperationListener_I);
			return cb_listenForRead_ILcom_telsatia_OperationListener_I;
		}

		/// <summary>
		/// Resolves both the device and the listener from their handles without taking ownership.
		/// GetObject gives null for a null listener handle, and the ! only silences the nullable
		/// warning, so that null is passed on unchanged.
		/// </summary>
		static void n_ListenForRead_ILcom_telsatia_OperationListener_I (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, int p2)
		{
			global::Com.Telsatia.Serialport.ISerialPortDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Serialport.ISerialPortDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Telsatia.IOperationListener? p1 = global::Java.Lang.Object.GetObject<global::Com.Telsatia.IOperationListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.ListenForRead (p0, p1!, p2);
		}
#pragma warning restore 0169

		IntPtr id_listenForRead_ILcom_telsatia_OperationListener_I;
		/// <summary>
		/// Calls Java listenForRead(int, OperationListener, int); the listener crosses as its Java
		/// handle.
		/// </summary>
		public unsafe void ListenForRead (int p0, global::Com.Telsatia.IOperationListener p1, int p2)
		{
			if (id_listenForRead_ILcom_telsatia_OperationListener_I == IntPtr.Zero)
				id_listenForRead_ILcom_telsatia_OperationListener_I = JNIEnv.GetMethodID (class_ref, "listenForRead", "(ILcom/telsatia/OperationListener;I)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_listenForRead_ILcom_telsatia_OperationListener_I, __args);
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
		/// Forwards a Java open(int) call to the managed Open(int) overload.
		/// </summary>
		static void n_Open_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Telsatia.Serialport.ISerialPortDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Serialport.ISerialPortDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Open (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate cache from id_open: the two open overloads have different JNI signatures
		/// ("(I)V" and "()V") and so have different method IDs.
		/// </summary>
		IntPtr id_open_I;
		public unsafe void Open (int p0)
		{
			if (id_open_I == IntPtr.Zero)
				id_open_I = JNIEnv.GetMethodID (class_ref, "open", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_open_I, __args);
		}

		static Delegate? cb_retrieveCTS;
#pragma warning disable 0169
		static Delegate GetRetrieveCTSHandler ()
		{
			if (cb_retrieveCTS == null)
				cb_retrieveCTS = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_RetrieveCTS);
			return cb_retrieveCTS;
		}

		/// <summary>
		/// Forwards a Java retrieveCTS call; the bool result is returned to Java as a JNI boolean.
		/// </summary>
		static bool n_RetrieveCTS (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Serialport.ISerialPortDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Serialport.ISerialPortDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RetrieveCTS ();
		}
#pragma warning restore 0169

		IntPtr id_retrieveCTS;
		/// <summary>
		/// "()Z" is a method with no arguments returning boolean, read with CallBooleanMethod.
		/// </summary>
		public unsafe bool RetrieveCTS ()
		{
			if (id_retrieveCTS == IntPtr.Zero)
				id_retrieveCTS = JNIEnv.GetMethodID (class_ref, "retrieveCTS", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_retrieveCTS);
		}

		static Delegate? cb_retrieveRTS;
#pragma warning disable 0169
		static Delegate GetRetrieveRTSHandler ()
		{
			if (cb_retrieveRTS == null)
				cb_retrieveRTS = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_RetrieveRTS);
			return cb_retrieveRTS;
		}

		/// <summary>
		/// Forwards a Java retrieveRTS call to the managed peer.
		/// </summary>
		static bool n_RetrieveRTS (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Serialport.ISerialPortDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Serialport.ISerialPortDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RetrieveRTS ();
		}
#pragma warning restore 0169

		IntPtr id_retrieveRTS;
		/// <summary>
		/// Boolean getter over retrieveRTS, in the same form as RetrieveCTS.
		/// </summary>
		public unsafe bool RetrieveRTS ()
		{
			if (id_retrieveRTS == IntPtr.Zero)
				id_retrieveRTS = JNIEnv.GetMethodID (class_ref, "retrieveRTS", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_retrieveRTS);
		}

		static Delegate? cb_waitForRead_II;
#pragma warning disable 0169
		static Delegate GetWaitForRead_IIHandler ()
		{
			if (cb_waitForRead_II == null)
				cb_waitForRead_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_WaitForRead_II);
			return cb_waitForRead_II;
		}

		/// <summary>
		/// The managed result is converted to a new local JNI reference, which becomes the return
		/// value of the Java call.
		/// </summary>
		static IntPtr n_WaitForRead_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Telsatia.Serialport.ISerialPortDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Serialport.ISerialPortDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.WaitForRead (p0, p1));
		}
#pragma warning restore 0169

		IntPtr id_waitForRead_II;
		/// <summary>
		/// Calls Java waitForRead(int, int), which returns a SerialPortOperationResult object.
		/// </summary>
		public unsafe global::Com.Telsatia.Serialport.ISerialPortOperationResult? WaitForRead (int p0, int p1)
		{
			if (id_waitForRead_II == IntPtr.Zero)
				id_waitForRead_II = JNIEnv.GetMethodID (class_ref, "waitForRead", "(II)Lcom/telsatia/serialport/SerialPortOperationResult;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// TransferLocalRef hands the local reference returned by CallObjectMethod to the
			// wrapper, so it is not deleted separately here; a null Java result yields null.
			return global::Java.Lang.Object.GetObject<global::Com.Telsatia.Serialport.ISerialPortOperationResult> (JNIEnv.CallObjectMethod (Handle, id_waitForRead_II, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_write_arrayBII;
#pragma warning disable 0169
		static Delegate GetWrite_arrayBIIHandler ()
		{
			if (cb_write_arrayBII == null)
				cb_write_arrayBII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_Write_arrayBII);
			return cb_write_arrayBII;
		}

		/// <summary>
		/// Copies the Java byte array into a new managed array, calls Write, then copies the
		/// managed array back into the Java array. Any bytes the managed implementation changes are
		/// therefore seen by the Java caller.
		/// </summary>
		static void n_Write_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Com.Telsatia.Serialport.ISerialPortDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Serialport.ISerialPortDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.Write (p0, p1, p2);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		IntPtr id_write_arrayBII;
		/// <summary>
		/// The array is passed by copy in both directions. For example, an 8-byte p0 becomes an
		/// 8-byte Java array, the Java method runs on it, and all 8 bytes are copied back into p0,
		/// so changes made on the Java side show up in the caller's buffer.
		/// </summary>
		public unsafe void Write (byte[] p0, int p1, int p2)
		{
			if (id_write_arrayBII == IntPtr.Zero)
				id_write_arrayBII = JNIEnv.GetMethodID (class_ref, "write", "([BII)V");
			// NewArray makes a new Java array holding a copy of p0; this copy, not p0 itself, is
			// what the Java method sees.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_write_arrayBII, __args);
			// Copy-back and release of the local array reference happen only when p0 is non-null.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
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
		/// Forwards a Java getFailCount call; the result is a 64-bit long.
		/// </summary>
		static long n_GetFailCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Serialport.ISerialPortDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Serialport.ISerialPortDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.FailCount;
		}
#pragma warning restore 0169

		IntPtr id_getFailCount;
		/// <summary>
		/// "()J" returns a Java long, read with CallLongMethod.
		/// </summary>
		public unsafe long FailCount {
			get {
				if (id_getFailCount == IntPtr.Zero)
					id_getFailCount = JNIEnv.GetMethodID (class_ref, "getFailCount", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getFailCount);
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
		/// Forwards a Java getUsageCount call to the managed peer's UsageCount.
		/// </summary>
		static long n_GetUsageCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Serialport.ISerialPortDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Serialport.ISerialPortDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.UsageCount;
		}
#pragma warning restore 0169

		IntPtr id_getUsageCount;
		/// <summary>
		/// Long getter over getUsageCount, in the same form as FailCount.
		/// </summary>
		public unsafe long UsageCount {
			get {
				if (id_getUsageCount == IntPtr.Zero)
					id_getUsageCount = JNIEnv.GetMethodID (class_ref, "getUsageCount", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getUsageCount);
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
		/// Forwards a Java cancelRequest call to the managed peer.
		/// </summary>
		static void n_CancelRequest (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Serialport.ISerialPortDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Serialport.ISerialPortDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CancelRequest ();
		}
#pragma warning restore 0169

		IntPtr id_cancelRequest;
		/// <summary>
		/// No arguments, so no JValue buffer is built and CallVoidMethod takes only the handle and
		/// method ID.
		/// </summary>
		public unsafe void CancelRequest ()
		{
			if (id_cancelRequest == IntPtr.Zero)
				id_cancelRequest = JNIEnv.GetMethodID (class_ref, "cancelRequest", "()V");
			JNIEnv.CallVoidMethod (Handle, id_cancelRequest);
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
		/// Forwards a Java close call to the managed peer's Close.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Serialport.ISerialPortDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Serialport.ISerialPortDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Close ();
		}
#pragma warning restore 0169

		IntPtr id_close;
		/// <summary>
		/// Calls Java close(). This ends the Java-side device, not this wrapper; the wrapper's
		/// class reference is released only by Dispose.
		/// </summary>
		public unsafe void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			JNIEnv.CallVoidMethod (Handle, id_close);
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
		/// Forwards a Java open() call to the managed no-argument Open overload.
		/// </summary>
		static void n_Open (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Serialport.ISerialPortDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Serialport.ISerialPortDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Open ();
		}
#pragma warning restore 0169

		IntPtr id_open;
		/// <summary>
		/// Calls Java open() with signature "()V", distinct from Open(int).
		/// </summary>
		public unsafe void Open ()
		{
			if (id_open == IntPtr.Zero)
				id_open = JNIEnv.GetMethodID (class_ref, "open", "()V");
			JNIEnv.CallVoidMethod (Handle, id_open);
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.telsatia.serialport']/interface[@name='SerialPortDeviceSpec']"
	[global::Android.Runtime.Register ("com/telsatia/serialport/SerialPortDeviceSpec", DoNotGenerateAcw=true)]
	internal class ISerialPortDeviceSpecInvoker : global::Java.Lang.Object, ISerialPortDeviceSpec {
		/// <summary>
		/// Same peer-member scheme as ISerialPortDeviceInvoker, keyed by
		/// com/telsatia/serialport/SerialPortDeviceSpec.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/telsatia/serialport/SerialPortDeviceSpec", typeof (ISerialPortDeviceSpecInvoker));

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {return _members;}
		}

		protected override IntPtr ThresholdClass {
			get {return class_ref;}
		}

		protected override global::System.Type ThresholdType {
			get {return _members.ManagedPeerType;}
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete class, set in the constructor and
		/// deleted in Dispose; Counts looks up its method on it.
		/// </summary>
		IntPtr class_ref;

		public static ISerialPortDeviceSpec? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISerialPortDeviceSpec> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException before construction continues if the handle is not a
		/// com.telsatia.serialport.SerialPortDeviceSpec.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.telsatia.serialport.SerialPortDeviceSpec"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference once and zeroes the field, so a second Dispose skips
		/// DeleteGlobalRef.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Promotes the runtime class to a global reference and deletes the temporary local
		/// reference, as the device invoker does.
		/// </summary>
		public ISerialPortDeviceSpecInvoker (IntPtr handle, JniHandleOwnership transfer) : base (
				Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getCounts;
#pragma warning disable 0169
		static Delegate GetGetCountsHandler ()
		{
			if (cb_getCounts == null)
				cb_getCounts = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCounts);
			return cb_getCounts;
		}

		/// <summary>
		/// Forwards a Java getCounts call to the managed peer's Counts.
		/// </summary>
		static int n_GetCounts (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Serialport.ISerialPortDeviceSpec __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Serialport.ISerialPortDeviceSpec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Counts;
		}
#pragma warning restore 0169

		IntPtr id_getCounts;
		/// <summary>
		/// Int getter over getCounts with signature "()I"; the method ID is looked up once per
		/// instance and reused.
		/// </summary>
		public unsafe int Counts {
			get {
				if (id_getCounts == IntPtr.Zero)
					id_getCounts = JNIEnv.GetMethodID (class_ref, "getCounts", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getCounts);
			}
		}
	}

}
