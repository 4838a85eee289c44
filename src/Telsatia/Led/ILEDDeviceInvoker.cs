/*
 * Wraps a Java LED device object so managed code can drive it through ILEDDevice. Through it,
 * managed code reads the ID, status and counters, switches the LED on and off, and starts, runs or
 * cancels blinking. Construction validates the handle and keeps a global reference to the object's
 * runtime class. Each member lazily resolves its own method ID by name and JNI signature, caches
 * it per instance, and calls through the object handle, so overloads keep separate IDs. Static
 * getters cache delegates to n_ methods, which let Java invoke a managed ILEDDevice by finding the
 * peer and forwarding the arguments.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsatia.Led {
	/// <summary>
	/// DoNotGenerateAcw tells the build not to generate an Android callable wrapper for this type,
	/// because it only wraps Java objects that already exist.
	/// </summary>
	[global::Android.Runtime.Register("com/telsatia/led/LEDDevice", DoNotGenerateAcw=true)]
	internal class ILEDDeviceInvoker : global::Java.Lang.Object, ILEDDevice {

		/// <summary>
		/// This field is static and shared by all instances. It supplies the interface class used
		/// by Validate and the managed type reported by ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsatia/led/LEDDevice", typeof (ILEDDeviceInvoker));

		/// <summary>
		/// This is an owned global reference to the instance's runtime class. It is nonzero from
		/// construction until Dispose and is the base for every cached method ID below.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// This value comes from the registered interface name, so it is the same for every
		/// instance and is available before any constructor runs.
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
		/// ThresholdClass returns the per-instance runtime class rather than the interface, so
		/// lookups made by the base class also target the implementing class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// With TransferLocalRef the returned peer takes over the caller's reference; with
		/// DoNotTransfer it only borrows it.
		/// </summary>
		public static  global::Com.Telsatia.Led.ILEDDevice GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Telsatia.Led.ILEDDevice> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// IsInstanceOf accepts any class that implements the interface, so only objects of
			// unrelated classes are rejected.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.telsatia.led.LEDDevice"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// class_ref is zeroed after release so that a repeated Dispose does not delete the
			// same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// The wrapper frees its own class reference first and then lets the base class deal
			// with the object handle.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs before the base constructor. A handle whose Java object is not a
		/// com.telsatia.led.LEDDevice therefore throws InvalidCastException before this wrapper
		/// takes ownership of it.
		/// </summary>
		public ILEDDeviceInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class is read from the instance, not from java_class_ref, so every method ID
			// below resolves against the object's actual implementing class.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// A local reference is valid only within the current JNI frame, so it is promoted to a
			// global one that can outlive this constructor. The local copy is deleted at once so
			// that constructing many wrappers in one frame does not fill the local reference
			// table.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getLogicalID;
		static Delegate GetGetLogicalIDHandler ()
		{
			// The delegate is cached in a static field, so repeated registration returns the same
			// instance instead of allocating a new one each time.
			if (cb_getLogicalID == null)
				cb_getLogicalID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLogicalID);
			return cb_getLogicalID;
		}

		/// <summary>
		/// Called from Java on a managed implementation. DoNotTransfer is used because native__this
		/// belongs to the calling frame and must not be released here.
		/// </summary>
		static int n_GetLogicalID (IntPtr jnienv, IntPtr native__this)
		{
			// The ! only silences the nullable warning. If the lookup yields null, reading
			// LogicalID throws NullReferenceException.
			global::Com.Telsatia.Led.ILEDDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Led.ILEDDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.LogicalID;
		}

		IntPtr id_getLogicalID;
		public unsafe int LogicalID {
			get {
				// The method ID is resolved on first use and cached per instance against
				// class_ref. Zero means not yet resolved.
				if (id_getLogicalID == IntPtr.Zero)
					id_getLogicalID = JNIEnv.GetMethodID (class_ref, "getLogicalID", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getLogicalID);
			}
		}

		static Delegate cb_getStatus;
		static Delegate GetGetStatusHandler ()
		{
			if (cb_getStatus == null)
				cb_getStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetStatus);
			return cb_getStatus;
		}

		static int n_GetStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Led.ILEDDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Led.ILEDDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Status;
		}

		IntPtr id_getStatus;
		public unsafe int Status {
			get {
				if (id_getStatus == IntPtr.Zero)
					id_getStatus = JNIEnv.GetMethodID (class_ref, "getStatus", "()I");
				// Status is read from the Java object on each access and is never stored in the
				// wrapper.
				return JNIEnv.CallIntMethod (Handle, id_getStatus);
			}
		}

		static Delegate cb_blink_BJJI;
		static Delegate GetBlink_BJJIHandler ()
		{
			if (cb_blink_BJJI == null)
				cb_blink_BJJI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte, long, long, int>) n_Blink_BJJI);
			return cb_blink_BJJI;
		}

		static void n_Blink_BJJI (IntPtr jnienv, IntPtr native__this, sbyte p0, long p1, long p2, int p3)
		{
			global::Com.Telsatia.Led.ILEDDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Led.ILEDDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Arguments are forwarded in order with no range checks; a Java byte of -1 arrives as
			// sbyte -1.
			__this.Blink (p0, p1, p2, p3);
		}

		IntPtr id_blink_BJJI;
		public unsafe void Blink (sbyte p0, long p1, long p2, int p3)
		{
			if (id_blink_BJJI == IntPtr.Zero)
				id_blink_BJJI = JNIEnv.GetMethodID (class_ref, "blink", "(BJJI)V");
			// The array length and slot order must match (BJJI)V exactly. JValue(sbyte) fills the
			// byte slot that B expects, and the two longs fill the J slots.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// For example, Blink((sbyte)1, 200, 300, 5) fills slots 0 to 3 with 1, 200, 300 and 5
			// and invokes the four-argument Java blink.
			JNIEnv.CallVoidMethod  (Handle, id_blink_BJJI, __args);
		}

		static Delegate cb_blink_JJI;
		static Delegate GetBlink_JJIHandler ()
		{
			if (cb_blink_JJI == null)
				cb_blink_JJI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, long, int>) n_Blink_JJI);
			return cb_blink_JJI;
		}

		static void n_Blink_JJI (IntPtr jnienv, IntPtr native__this, long p0, long p1, int p2)
		{
			global::Com.Telsatia.Led.ILEDDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Led.ILEDDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Blink (p0, p1, p2);
		}

		IntPtr id_blink_JJI;
		public unsafe void Blink (long p0, long p1, int p2)
		{
			if (id_blink_JJI == IntPtr.Zero)
				id_blink_JJI = JNIEnv.GetMethodID (class_ref, "blink", "(JJI)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_blink_JJI, __args);
		}

		static Delegate cb_cancelBlink;
		static Delegate GetCancelBlinkHandler ()
		{
			if (cb_cancelBlink == null)
				cb_cancelBlink = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CancelBlink);
			return cb_cancelBlink;
		}

		static void n_CancelBlink (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Led.ILEDDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Led.ILEDDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CancelBlink ();
		}

		IntPtr id_cancelBlink;
		public unsafe void CancelBlink ()
		{
			if (id_cancelBlink == IntPtr.Zero)
				id_cancelBlink = JNIEnv.GetMethodID (class_ref, "cancelBlink", "()V");
			// With no arguments, the call needs no JValue array.
			JNIEnv.CallVoidMethod  (Handle, id_cancelBlink);
		}

		static Delegate cb_open_I;
		static Delegate GetOpen_IHandler ()
		{
			if (cb_open_I == null)
				cb_open_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Open_I);
			return cb_open_I;
		}

		static void n_Open_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Telsatia.Led.ILEDDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Led.ILEDDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Open (p0);
		}

		IntPtr id_open_I;
		public unsafe void Open (int p0)
		{
			if (id_open_I == IntPtr.Zero)
				id_open_I = JNIEnv.GetMethodID (class_ref, "open", "(I)V");
			// Changing p0 to a long would build a J slot against the (I)V signature, and the Java
			// side would read the wrong value.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_open_I, __args);
		}

		static Delegate cb_startBlink_BJJI;
		static Delegate GetStartBlink_BJJIHandler ()
		{
			if (cb_startBlink_BJJI == null)
				cb_startBlink_BJJI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte, long, long, int>) n_StartBlink_BJJI);
			return cb_startBlink_BJJI;
		}

		static void n_StartBlink_BJJI (IntPtr jnienv, IntPtr native__this, sbyte p0, long p1, long p2, int p3)
		{
			global::Com.Telsatia.Led.ILEDDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Led.ILEDDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StartBlink (p0, p1, p2, p3);
		}

		IntPtr id_startBlink_BJJI;
		public unsafe void StartBlink (sbyte p0, long p1, long p2, int p3)
		{
			if (id_startBlink_BJJI == IntPtr.Zero)
				id_startBlink_BJJI = JNIEnv.GetMethodID (class_ref, "startBlink", "(BJJI)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod  (Handle, id_startBlink_BJJI, __args);
		}

		static Delegate cb_startBlink_JJ;
		static Delegate GetStartBlink_JJHandler ()
		{
			if (cb_startBlink_JJ == null)
				cb_startBlink_JJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, long>) n_StartBlink_JJ);
			return cb_startBlink_JJ;
		}

		static void n_StartBlink_JJ (IntPtr jnienv, IntPtr native__this, long p0, long p1)
		{
			global::Com.Telsatia.Led.ILEDDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Led.ILEDDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StartBlink (p0, p1);
		}

		IntPtr id_startBlink_JJ;
		public unsafe void StartBlink (long p0, long p1)
		{
			if (id_startBlink_JJ == IntPtr.Zero)
				id_startBlink_JJ = JNIEnv.GetMethodID (class_ref, "startBlink", "(JJ)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_startBlink_JJ, __args);
		}

		static Delegate cb_startBlink_JJI;
		static Delegate GetStartBlink_JJIHandler ()
		{
			if (cb_startBlink_JJI == null)
				cb_startBlink_JJI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, long, int>) n_StartBlink_JJI);
			return cb_startBlink_JJI;
		}

		static void n_StartBlink_JJI (IntPtr jnienv, IntPtr native__this, long p0, long p1, int p2)
		{
			global::Com.Telsatia.Led.ILEDDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Led.ILEDDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StartBlink (p0, p1, p2);
		}

		IntPtr id_startBlink_JJI;
		public unsafe void StartBlink (long p0, long p1, int p2)
		{
			if (id_startBlink_JJI == IntPtr.Zero)
				id_startBlink_JJI = JNIEnv.GetMethodID (class_ref, "startBlink", "(JJI)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_startBlink_JJI, __args);
		}

		static Delegate cb_turnOff;
		static Delegate GetTurnOffHandler ()
		{
			if (cb_turnOff == null)
				cb_turnOff = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TurnOff);
			return cb_turnOff;
		}

		static void n_TurnOff (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Led.ILEDDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Led.ILEDDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TurnOff ();
		}

		IntPtr id_turnOff;
		public unsafe void TurnOff ()
		{
			if (id_turnOff == IntPtr.Zero)
				id_turnOff = JNIEnv.GetMethodID (class_ref, "turnOff", "()V");
			// Nothing on the managed side records whether the LED is on, so the current state must
			// be read through Status.
			JNIEnv.CallVoidMethod  (Handle, id_turnOff);
		}

		static Delegate cb_turnOn;
		static Delegate GetTurnOnHandler ()
		{
			if (cb_turnOn == null)
				cb_turnOn = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TurnOn);
			return cb_turnOn;
		}

		static void n_TurnOn (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Led.ILEDDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Led.ILEDDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TurnOn ();
		}

		IntPtr id_turnOn;
		public unsafe void TurnOn ()
		{
			if (id_turnOn == IntPtr.Zero)
				id_turnOn = JNIEnv.GetMethodID (class_ref, "turnOn", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_turnOn);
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
			global::Com.Telsatia.Led.ILEDDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Led.ILEDDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The 64-bit managed value goes back to Java unchanged as a Java long.
			return __this.FailCount;
		}

		IntPtr id_getFailCount;
		/// <summary>
		/// ()J returns a Java long, read with CallLongMethod, so unlike the int getters above this
		/// value is 64-bit.
		/// </summary>
		public unsafe long FailCount {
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
			global::Com.Telsatia.Led.ILEDDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Led.ILEDDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.UsageCount;
		}

		IntPtr id_getUsageCount;
		public unsafe long UsageCount {
			get {
				if (id_getUsageCount == IntPtr.Zero)
					id_getUsageCount = JNIEnv.GetMethodID (class_ref, "getUsageCount", "()J");
				// Like FailCount, this is a 64-bit value read from the Java object on every
				// access.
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
			global::Com.Telsatia.Led.ILEDDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Led.ILEDDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CancelRequest ();
		}

		IntPtr id_cancelRequest;
		public unsafe void CancelRequest ()
		{
			if (id_cancelRequest == IntPtr.Zero)
				id_cancelRequest = JNIEnv.GetMethodID (class_ref, "cancelRequest", "()V");
			// The cancel goes straight to the Java object; the wrapper keeps no pending-request
			// state to clear.
			JNIEnv.CallVoidMethod  (Handle, id_cancelRequest);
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
			global::Com.Telsatia.Led.ILEDDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Led.ILEDDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Close ();
		}

		IntPtr id_close;
		public unsafe void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			// Close does not release the wrapper's class_ref; only Dispose frees it, so cached IDs
			// stay usable after Close.
			JNIEnv.CallVoidMethod  (Handle, id_close);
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
			global::Com.Telsatia.Led.ILEDDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Led.ILEDDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Open ();
		}

		IntPtr id_open;
		/// <summary>
		/// Open() and Open(int) are distinct Java methods, ()V and (I)V, so each has its own cached
		/// ID.
		/// </summary>
		public unsafe void Open ()
		{
			if (id_open == IntPtr.Zero)
				id_open = JNIEnv.GetMethodID (class_ref, "open", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_open);
		}
	}
}
