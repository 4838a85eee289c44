/*
 * Lets managed code call a Java object that implements PrinterHtmlListener, and lets Java call
 * back into a managed implementation. For outgoing calls, the constructor checks the object's type
 * and keeps a global reference to its concrete class; each method ID is then looked up once
 * against that class and invoked through JNI. Incoming calls arrive at the static n_ methods
 * through delegates built on first request; these wrap the raw handles and forward to the managed
 * listener. Dispose releases the class reference that every outgoing call needs.
 */
using System;
using Android.Runtime;

namespace Com.Melvirio.Htmllibrary
{
	[global::Android.Runtime.Register ("com/melvirio/htmllibrary/PrinterHtmlListener", DoNotGenerateAcw=true)]
	internal partial class IPrinterHtmlListenerInvoker : global::Java.Lang.Object, global::Com.Melvirio.Htmllibrary.IPrinterHtmlListener
	{
		static nint java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/melvirio/htmllibrary/PrinterHtmlListener", typeof (IPrinterHtmlListenerInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the object's own runtime class rather than the interface class, so the base
		/// class ties this wrapper to the concrete implementation.
		/// </summary>
		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::Com.Melvirio.Htmllibrary.IPrinterHtmlListener GetObject (nint handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject <global::Com.Melvirio.Htmllibrary.IPrinterHtmlListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle that is not a PrinterHtmlListener is never
		/// wrapped; it is rejected with InvalidCastException naming its actual Java class.
		/// </summary>
		static IntPtr Validate (nint handle)
		{
			return JNIEnv.IsInstanceOf (handle, java_class_ref) ? handle : throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",  JNIEnv.GetClassNameFromInstance (handle), "com.melvirio.htmllibrary.PrinterHtmlListener"));
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after the delete keeps a second Dispose from freeing the same
			// global reference again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		IntPtr class_ref;
		public IPrinterHtmlListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class comes back as a local reference that is valid only in this JNI frame, so
			// it is promoted to a global one and the local is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onGet_Landroid_graphics_Bitmap_I;
#pragma warning disable 0169
		static Delegate GetOnGet_Landroid_graphics_Bitmap_IHandler ()
		{
			if (cb_onGet_Landroid_graphics_Bitmap_I == null)
				cb_onGet_Landroid_graphics_Bitmap_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnGet_Landroid_graphics_Bitmap_I);
			return cb_onGet_Landroid_graphics_Bitmap_I;
		}

		static void n_OnGet_Landroid_graphics_Bitmap_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			// DoNotTransfer is used because the JNI frame owns these incoming references, so the
			// wrappers must not delete them.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Melvirio.Htmllibrary.IPrinterHtmlListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnGet (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onGet_Landroid_graphics_Bitmap_I;
		public unsafe void OnGet (global::Android.Graphics.Bitmap p0, int p1)
		{
			// The method ID is resolved once per invoker and cached; zero means it has not been
			// looked up yet.
			if (id_onGet_Landroid_graphics_Bitmap_I == IntPtr.Zero)
				id_onGet_Landroid_graphics_Bitmap_I = JNIEnv.GetMethodID (class_ref, "onGet", "(Landroid/graphics/Bitmap;I)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onGet_Landroid_graphics_Bitmap_I, __args);
			} finally {
			}
		}

		static Delegate cb_onFinishPrinting_I;
#pragma warning disable 0169
		static Delegate GetOnFinishPrinting_IHandler ()
		{
			if (cb_onFinishPrinting_I == null)
				cb_onFinishPrinting_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnFinishPrinting_I);
			return cb_onFinishPrinting_I;
		}

		static void n_OnFinishPrinting_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Melvirio.Htmllibrary.IPrinterHtmlListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnFinishPrinting (p0);
		}
#pragma warning restore 0169

		IntPtr id_onFinishPrinting_I;
		public unsafe void OnFinishPrinting (int p0)
		{
			if (id_onFinishPrinting_I == IntPtr.Zero)
				id_onFinishPrinting_I = JNIEnv.GetMethodID (class_ref, "onFinishPrinting", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onFinishPrinting_I, __args);
			} finally {
			}
		}
	}
}
