/*
 * Lets managed code drive a Java SecondaryDisplayDevice and its spec through JNI, and lets Java
 * calls reach managed implementations. Each outgoing member resolves its Java method ID on first
 * use against the object's own class, caches it in an instance field, and then calls through the
 * object's handle. Each n_ callback goes the other way: it finds the managed peer for the Java
 * receiver and forwards the call to the interface member. Both invokers check the handle's type in
 * Validate before the base constructor runs, and they hold a global reference to the runtime class
 * from construction until Dispose.
 */
using System;
using Android.Runtime;

namespace Com.Telsatia.Secondarydisplay
{
	[global::Android.Runtime.Register ("com/telsatia/secondarydisplay/SecondaryDisplayDevice", DoNotGenerateAcw=true)]
	internal partial class ISecondaryDisplayDeviceInvoker : global::Java.Lang.Object, global::Com.Telsatia.Secondarydisplay.ISecondaryDisplayDevice
	{
		/// <summary>
		/// This is the class of the Java type named in _members, not the runtime class of this
		/// object. Validate uses it only to check types, and it is static, so it stays valid after
		/// an instance's class_ref has been released.
		/// </summary>
		static nint java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/telsatia/secondarydisplay/SecondaryDisplayDevice", typeof (ISecondaryDisplayDeviceInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the existing managed peer for the handle, or creates one. The transfer value
		/// says whether the peer takes over the caller's reference.
		/// </summary>
		public static global::Com.Telsatia.Secondarydisplay.ISecondaryDisplayDevice GetObject (nint handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject <global::Com.Telsatia.Secondarydisplay.ISecondaryDisplayDevice> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base-constructor argument, so a handle of the wrong Java type throws
		/// InvalidCastException before any peer state is set up. The message names the runtime
		/// class of the rejected instance.
		/// </summary>
		static IntPtr Validate (nint handle)
		{
			return JNIEnv.IsInstanceOf (handle, java_class_ref) ? handle : throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",  JNIEnv.GetClassNameFromInstance (handle), "com.telsatia.secondarydisplay.SecondaryDisplayDevice"));
		}

		/// <summary>
		/// The field is zeroed after the global reference is deleted, so a second Dispose call
		/// skips the delete instead of freeing the reference twice. base.Dispose runs last, after
		/// the class reference is gone.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// A global reference to this object's concrete runtime class. It is owned by this
		/// instance, and every method-ID lookup below runs against it. ThresholdClass also returns
		/// it.
		/// </summary>
		IntPtr class_ref;
		/// <summary>
		/// GetObjectClass returns a local reference, which is only valid for the current JNI frame.
		/// The constructor promotes it to a global reference, which survives across calls, and then
		/// frees the local one so local references do not pile up.
		/// </summary>
		public ISecondaryDisplayDeviceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_beep;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback delegate once and keeps it in a static field. Every later request
		/// returns the same delegate object, and the field keeps it reachable.
		/// </summary>
		static Delegate GetBeepHandler ()
		{
			if (cb_beep == null)
				cb_beep = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Beep);
			return cb_beep;
		}

		/// <summary>
		/// DoNotTransfer leaves the Java receiver's reference with the caller, so looking up the
		/// managed peer never frees it.
		/// </summary>
		static void n_Beep (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Secondarydisplay.ISecondaryDisplayDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Beep ();
		}
#pragma warning restore 0169

		IntPtr id_beep;
		/// <summary>
		/// The ID is looked up only while the field is still zero, so the first call pays for the
		/// name-and-signature search and later calls reuse the cached ID. The cache belongs to the
		/// instance because it was resolved against this instance's class_ref.
		/// </summary>
		public unsafe void Beep ()
		{
			if (id_beep == IntPtr.Zero)
				id_beep = JNIEnv.GetMethodID (class_ref, "beep", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_beep);
		}

		static Delegate cb_display_Landroid_graphics_Bitmap;
#pragma warning disable 0169
		static Delegate GetDisplay_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_display_Landroid_graphics_Bitmap == null)
				cb_display_Landroid_graphics_Bitmap = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Display_Landroid_graphics_Bitmap);
			return cb_display_Landroid_graphics_Bitmap;
		}

		static void n_Display_Landroid_graphics_Bitmap (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Secondarydisplay.ISecondaryDisplayDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Display (p0);
		}
#pragma warning restore 0169

		IntPtr id_display_Landroid_graphics_Bitmap;
		/// <summary>
		/// Maps to the one-argument Java display, whose signature is
		/// "(Landroid/graphics/Bitmap;)V". The three-argument overload has its own ID field and
		/// cache, because overloads differ only by signature.
		/// </summary>
		public unsafe void Display (global::Android.Graphics.Bitmap p0)
		{
			if (id_display_Landroid_graphics_Bitmap == IntPtr.Zero)
				id_display_Landroid_graphics_Bitmap = JNIEnv.GetMethodID (class_ref, "display", "(Landroid/graphics/Bitmap;)V");
			try {
				// The argument buffer lives on the stack only for the duration of this call.
				// JValue(p0) passes the bitmap's Java handle.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_display_Landroid_graphics_Bitmap, __args);
			} finally {
			}
		}

		static Delegate cb_display_Landroid_graphics_Bitmap_II;
#pragma warning disable 0169
		static Delegate GetDisplay_Landroid_graphics_Bitmap_IIHandler ()
		{
			if (cb_display_Landroid_graphics_Bitmap_II == null)
				cb_display_Landroid_graphics_Bitmap_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_Display_Landroid_graphics_Bitmap_II);
			return cb_display_Landroid_graphics_Bitmap_II;
		}

		static void n_Display_Landroid_graphics_Bitmap_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Secondarydisplay.ISecondaryDisplayDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer);
			// p0 is looked up without taking over its reference, while p1 and p2 arrive as plain
			// ints and are passed through unchanged.
			__this.Display (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_display_Landroid_graphics_Bitmap_II;
		/// <summary>
		/// Calls the Java overload with signature "(Landroid/graphics/Bitmap;II)V". The two ints
		/// are passed as given; no range check is made here.
		/// </summary>
		public unsafe void Display (global::Android.Graphics.Bitmap p0, int p1, int p2)
		{
			if (id_display_Landroid_graphics_Bitmap_II == IntPtr.Zero)
				id_display_Landroid_graphics_Bitmap_II = JNIEnv.GetMethodID (class_ref, "display", "(Landroid/graphics/Bitmap;II)V");
			try {
				// Arguments are written in the same order as the signature: index 0 is the bitmap
				// handle, and indexes 1 and 2 are p1 and p2.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_display_Landroid_graphics_Bitmap_II, __args);
			} finally {
			}
		}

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
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Secondarydisplay.ISecondaryDisplayDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to Open(int). The parameterless Open has a separate callback, so Java calls
			// to the two overloads stay apart.
			__this.Open (p0);
		}
#pragma warning restore 0169

		IntPtr id_open_I;
		/// <summary>
		/// Resolves "open" with signature "(I)V". This ID is cached in id_open_I, separate from
		/// id_open, so the two Open overloads never share a method ID.
		/// </summary>
		public unsafe void Open (int p0)
		{
			if (id_open_I == IntPtr.Zero)
				id_open_I = JNIEnv.GetMethodID (class_ref, "open", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_open_I, __args);
			} finally {
			}
		}

		static Delegate cb_resetDisplay;
#pragma warning disable 0169
		static Delegate GetResetDisplayHandler ()
		{
			if (cb_resetDisplay == null)
				cb_resetDisplay = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResetDisplay);
			return cb_resetDisplay;
		}

		static void n_ResetDisplay (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Secondarydisplay.ISecondaryDisplayDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetDisplay ();
		}
#pragma warning restore 0169

		IntPtr id_resetDisplay;
		/// <summary>
		/// Calls the Java resetDisplay with no arguments, so no argument buffer is built, unlike
		/// the calls that pass values.
		/// </summary>
		public unsafe void ResetDisplay ()
		{
			if (id_resetDisplay == IntPtr.Zero)
				id_resetDisplay = JNIEnv.GetMethodID (class_ref, "resetDisplay", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_resetDisplay);
		}

		static Delegate cb_setBackgroundColor_I;
#pragma warning disable 0169
		static Delegate GetSetBackgroundColor_IHandler ()
		{
			if (cb_setBackgroundColor_I == null)
				cb_setBackgroundColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetBackgroundColor_I);
			return cb_setBackgroundColor_I;
		}

		static void n_SetBackgroundColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Secondarydisplay.ISecondaryDisplayDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetBackgroundColor (p0);
		}
#pragma warning restore 0169

		IntPtr id_setBackgroundColor_I;
		/// <summary>
		/// The int colour value reaches Java unchanged. Any meaning given to its bits is decided on
		/// the Java side.
		/// </summary>
		public unsafe void SetBackgroundColor (int p0)
		{
			if (id_setBackgroundColor_I == IntPtr.Zero)
				id_setBackgroundColor_I = JNIEnv.GetMethodID (class_ref, "setBackgroundColor", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setBackgroundColor_I, __args);
			} finally {
			}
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
		/// Returns the managed property's long directly. A Java long and a C# long are both 64
		/// bits, so no conversion is needed.
		/// </summary>
		static long n_GetFailCount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Secondarydisplay.ISecondaryDisplayDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FailCount;
		}
#pragma warning restore 0169

		IntPtr id_getFailCount;
		/// <summary>
		/// The "()J" signature means a Java long, so the value is read with CallLongMethod. The
		/// getter makes a JNI call on every read, and no value is cached.
		/// </summary>
		public long FailCount {
			get {
				if (id_getFailCount == IntPtr.Zero)
					id_getFailCount = JNIEnv.GetMethodID (class_ref, "getFailCount", "()J");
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
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Secondarydisplay.ISecondaryDisplayDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UsageCount;
		}
#pragma warning restore 0169

		IntPtr id_getUsageCount;
		/// <summary>
		/// Works the same way as FailCount but uses its own method-ID cache. Like FailCount, every
		/// read goes to Java.
		/// </summary>
		public long UsageCount {
			get {
				if (id_getUsageCount == IntPtr.Zero)
					id_getUsageCount = JNIEnv.GetMethodID (class_ref, "getUsageCount", "()J");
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
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Secondarydisplay.ISecondaryDisplayDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CancelRequest ();
		}
#pragma warning restore 0169

		IntPtr id_cancelRequest;
		/// <summary>
		/// Calls the void Java cancelRequest, so nothing comes back from Java to show whether a
		/// request was actually cancelled.
		/// </summary>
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
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Secondarydisplay.ISecondaryDisplayDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
#pragma warning restore 0169

		IntPtr id_close;
		/// <summary>
		/// Only the method ID is cached. Closing does not release class_ref or the object handle;
		/// that happens only through Dispose.
		/// </summary>
		public void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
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
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Secondarydisplay.ISecondaryDisplayDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Open ();
		}
#pragma warning restore 0169

		IntPtr id_open;
		/// <summary>
		/// Resolves "open" with signature "()V", which is a different Java method ID from Open(int)
		/// even though the name is the same.
		/// </summary>
		public void Open ()
		{
			if (id_open == IntPtr.Zero)
				id_open = JNIEnv.GetMethodID (class_ref, "open", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_open);
		}
	}

	[global::Android.Runtime.Register ("com/telsatia/secondarydisplay/SecondaryDisplayDeviceSpec", DoNotGenerateAcw=true)]
	internal partial class ISecondaryDisplayDeviceSpecInvoker : global::Java.Lang.Object, global::Com.Telsatia.Secondarydisplay.ISecondaryDisplayDeviceSpec
	{
		/// <summary>
		/// Same role as in the device invoker, but for the SecondaryDisplayDeviceSpec Java type.
		/// </summary>
		static nint java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/telsatia/secondarydisplay/SecondaryDisplayDeviceSpec", typeof (ISecondaryDisplayDeviceSpecInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::Com.Telsatia.Secondarydisplay.ISecondaryDisplayDeviceSpec GetObject (nint handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject <global::Com.Telsatia.Secondarydisplay.ISecondaryDisplayDeviceSpec> (handle, transfer);
		}

		static IntPtr Validate (nint handle)
		{
			return JNIEnv.IsInstanceOf (handle, java_class_ref) ? handle : throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",  JNIEnv.GetClassNameFromInstance (handle), "com.telsatia.secondarydisplay.SecondaryDisplayDeviceSpec"));
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		IntPtr class_ref;
		/// <summary>
		/// Builds its own class_ref the same way as the device invoker, so the spec invoker owns a
		/// separate global reference and releases it in its own Dispose.
		/// </summary>
		public ISecondaryDisplayDeviceSpecInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getHeight;
#pragma warning disable 0169
		/// <summary>
		/// The delegate wraps n_Height, the callback Java calls for getHeight.
		/// </summary>
		static Delegate GetGetHeightHandler ()
		{
			if (cb_getHeight == null)
				cb_getHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Height);
			return cb_getHeight;
		}

		static int n_Height (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Secondarydisplay.ISecondaryDisplayDeviceSpec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.Height;
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getHeight;
		/// <summary>
		/// Calls getHeight with signature "()I" on every read. The size is not cached, so a value
		/// that changes on the Java side shows up at once.
		/// </summary>
		public unsafe int Height {
			get {
				if (id_getHeight == IntPtr.Zero)
					id_getHeight = JNIEnv.GetMethodID (class_ref, "getHeight", "()I");
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getHeight);
			}
		}

		static Delegate cb_getWidth;
#pragma warning disable 0169
		static Delegate GetGetWidthHandler ()
		{
			if (cb_getWidth == null)
				cb_getWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Width);
			return cb_getWidth;
		}

		static int n_Width (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Secondarydisplay.ISecondaryDisplayDeviceSpec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.Width;
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getWidth;
		/// <summary>
		/// Works like Height, using its own cached ID for getWidth.
		/// </summary>
		public unsafe int Width {
			get {
				if (id_getWidth == IntPtr.Zero)
					id_getWidth = JNIEnv.GetMethodID (class_ref, "getWidth", "()I");
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getWidth);
			}
		}
	}
}
