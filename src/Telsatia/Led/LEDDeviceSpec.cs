/*
 * Defines LED colour bit values and lets a Java LEDDeviceSpec object be used through the managed
 * ILEDDeviceSpec interface. Managed calls on the invoker look up a method ID against a per-object
 * class reference, call it through JNIEnv and convert the result. Calls from Java enter through
 * the static n_ methods, whose delegates are created once and cached. The invoker owns its global
 * class reference from construction until Dispose, and every method lookup depends on it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsatia.Led {
	// This class is kept for backwards compatililty.
	// The class will now extend LEDDeviceSpec, until Consts are removed in a future release.
	[global::Android.Runtime.Register ("com/telsatia/led/LEDDeviceSpec", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'LEDDeviceSpec' type. This type will be removed in a future release.", error: true)]
	public abstract class LEDDeviceSpecConsts : global::Com.Telsatia.Led.LEDDeviceSpec {
		/// <summary>
		/// The private constructor, together with error-level Obsolete, means no code outside this
		/// type can create or derive from it; it only keeps the old name resolvable.
		/// </summary>
		private LEDDeviceSpecConsts () {}
	}
}

namespace Com.Telsatia.Led {
	[global::Android.Runtime.Register ("com/telsatia/led/LEDDeviceSpec", DoNotGenerateAcw=true)]
	public abstract class LEDDeviceSpec : global::Java.Lang.Object {
		/// <summary>
		/// The five colours are distinct single bits (1, 2, 4, 8, 16), so they OR together without
		/// overlap: Red | Green is 5, and 5 &amp; Green is non-zero.
		/// </summary>
		[global::Android.Runtime.Register ("RED")]
		public const sbyte Red = (sbyte) 1;

		[global::Android.Runtime.Register ("YELLOW")]
		public const sbyte Yellow = (sbyte) 2;

		[global::Android.Runtime.Register ("GREEN")]
		public const sbyte Green = (sbyte) 4;

		[global::Android.Runtime.Register ("BLUE")]
		public const sbyte Blue = (sbyte) 8;

		[global::Android.Runtime.Register ("WHITE")]
		public const sbyte White = (sbyte) 16;

		/// <summary>
		/// The internal constructor keeps other assemblies from deriving from this class.
		/// </summary>
		internal LEDDeviceSpec () {}
	}

	[global::Android.Runtime.Register ("com/telsatia/led/LEDDeviceSpec", DoNotGenerateAcw=true)]
	internal class ILEDDeviceSpecInvoker : global::Java.Lang.Object, ILEDDeviceSpec {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsatia/led/LEDDeviceSpec", typeof (ILEDDeviceSpecInvoker));

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, which may be a Java
		/// subclass; method IDs below are looked up against it, and Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {return _members;}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static  global::Com.Telsatia.Led.ILEDDeviceSpec GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Telsatia.Led.ILEDDeviceSpec> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base call, so a handle whose object is not a LEDDeviceSpec
		/// is rejected with InvalidCastException before any wrapper state is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.telsatia.led.LEDDeviceSpec"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing after deletion makes a repeated Dispose skip the delete, so the same global
			// reference is never freed twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ILEDDeviceSpecInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference valid only in the current JNI frame, so it
			// is promoted to a global one and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getCounts;
		static Delegate GetGetCountsHandler ()
		{
			// Built on first request and kept in a static, so later requests reuse the same
			// delegate.
			if (cb_getCounts == null)
				cb_getCounts = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCounts);
			return cb_getCounts;
		}

		static int n_GetCounts (IntPtr jnienv, IntPtr native__this)
		{
			// Called from Java; DoNotTransfer leaves the reference owned by the Java caller, and
			// the managed peer found for it answers the call.
			global::Com.Telsatia.Led.ILEDDeviceSpec __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Led.ILEDDeviceSpec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Counts;
		}

		IntPtr id_getCounts;
		public unsafe int Counts {
			get {
				// Looked up against class_ref once per wrapper on first use and reused afterwards.
				if (id_getCounts == IntPtr.Zero)
					id_getCounts = JNIEnv.GetMethodID (class_ref, "getCounts", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getCounts);
			}
		}

		static Delegate cb_canQuickBlink_I;
		static Delegate GetCanQuickBlink_IHandler ()
		{
			if (cb_canQuickBlink_I == null)
				cb_canQuickBlink_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_CanQuickBlink_I);
			return cb_canQuickBlink_I;
		}

		static bool n_CanQuickBlink_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Telsatia.Led.ILEDDeviceSpec __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Led.ILEDDeviceSpec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CanQuickBlink (p0);
		}

		IntPtr id_canQuickBlink_I;
		public unsafe bool CanQuickBlink (int p0)
		{
			if (id_canQuickBlink_I == IntPtr.Zero)
				id_canQuickBlink_I = JNIEnv.GetMethodID (class_ref, "canQuickBlink", "(I)Z");
			// The single int argument is passed through a one-slot JValue array on the stack.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			bool __rm = JNIEnv.CallBooleanMethod (Handle, id_canQuickBlink_I, __args);
			return __rm;
		}

		static Delegate cb_canSlowBlink_I;
		static Delegate GetCanSlowBlink_IHandler ()
		{
			if (cb_canSlowBlink_I == null)
				cb_canSlowBlink_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_CanSlowBlink_I);
			return cb_canSlowBlink_I;
		}

		static bool n_CanSlowBlink_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Telsatia.Led.ILEDDeviceSpec __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Led.ILEDDeviceSpec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CanSlowBlink (p0);
		}

		IntPtr id_canSlowBlink_I;
		public unsafe bool CanSlowBlink (int p0)
		{
			if (id_canSlowBlink_I == IntPtr.Zero)
				id_canSlowBlink_I = JNIEnv.GetMethodID (class_ref, "canSlowBlink", "(I)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			bool __rm = JNIEnv.CallBooleanMethod (Handle, id_canSlowBlink_I, __args);
			return __rm;
		}

		static Delegate cb_getColors_I;
		static Delegate GetGetColors_IHandler ()
		{
			if (cb_getColors_I == null)
				cb_getColors_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetColors_I);
			return cb_getColors_I;
		}

		static IntPtr n_GetColors_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Telsatia.Led.ILEDDeviceSpec __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Led.ILEDDeviceSpec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed byte array is copied into a new Java array, whose reference goes back to
			// the Java caller.
			return JNIEnv.NewArray (__this.GetColors (p0));
		}

		IntPtr id_getColors_I;
		public unsafe byte[] GetColors (int p0)
		{
			if (id_getColors_I == IntPtr.Zero)
				id_getColors_I = JNIEnv.GetMethodID (class_ref, "getColors", "(I)[B");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// CallObjectMethod yields a local reference; TransferLocalRef lets GetArray copy the
			// Java byte array into a managed one and release that reference.
			byte[] __rsval = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getColors_I, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			return __rsval;
		}

	}
}
