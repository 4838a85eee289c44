/*
 * Wraps a Java object that implements the PrinterDevice interface so managed code can call it
 * through IPrinterDevice, and routes calls coming from Java back into a managed implementation.
 * Outgoing calls follow one pattern. Each looks up and caches a JNI method ID against the
 * instance's own class (class_ref, set in the constructor), packs the arguments into a
 * stack-allocated JValue array, and invokes through Handle. It then releases any local references
 * made for strings or arrays. Incoming calls enter through the static n_ methods, which wrap the
 * raw handles, convert the arguments and call the matching member on the managed object; each
 * Get...Handler lazily builds and caches the delegate for one of them. class_ref must be live for
 * any outgoing call, so it is created in the constructor and released only in Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

#nullable restore
namespace Com.Telsatia.Printer {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.telsatia.printer']/interface[@name='PrinterDevice']"
	[Android.Runtime.Register ("com/telsatia/printer/PrinterDevice", DoNotGenerateAcw=true)]
	internal class IPrinterDeviceInvoker : global::Java.Lang.Object, global::Com.Telsatia.Printer.IPrinterDevice {

		/// <summary>
		/// Peer member table keyed by the Java interface's JNI name. It supplies the interface
		/// class reference used by Validate and the managed type reported by ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsatia/printer/PrinterDevice", typeof (IPrinterDeviceInvoker));

		/// <summary>
		/// Handle of the interface class itself, not of the instance's concrete class; Validate
		/// tests incoming handles against it.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes the shared static table, so member lookups for every instance of this wrapper go
		/// through the interface's registration.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the per-instance class reference captured in the constructor, which is the
		/// object's concrete Java class; it is IntPtr.Zero after Dispose.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports the managed peer type recorded in the static member table rather than the
		/// runtime type of this instance.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. Every GetMethodID call below
		/// resolves against it, so this field and the method ID caches are per instance. This
		/// wrapper owns the reference and frees it only in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed view of a Java handle typed as IPrinterDevice; transfer decides
		/// whether the resulting wrapper takes over the given reference.
		/// </summary>
		public static new global::Com.Telsatia.Printer.IPrinterDevice? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Telsatia.Printer.IPrinterDevice> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle whose object does not
		/// implement the interface throws InvalidCastException before any wrapper state exists. The
		/// message names the object's actual Java class; on success the handle passes through
		/// unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.telsatia.printer.PrinterDevice"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference and then zeroes it, so a second Dispose skips the
		/// delete instead of freeing the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// The base class releases the object handle itself; class_ref is cleared first, while
			// the wrapper's state is still intact.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Order matters here. Validate runs first, the base constructor then adopts the handle
		/// according to transfer, and only after that is Handle available to ask for the object's
		/// class.
		/// </summary>
		public IPrinterDeviceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only until the current
			// native frame returns. It is promoted to a global reference so later calls from any
			// frame can use it, and the local one is released at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getter path; it is null until
		/// GetGetDefaultParametersHandler first runs and is reused for every later request.
		/// </summary>
		static Delegate? cb_getDefaultParameters;
#pragma warning disable 0169
		/// <summary>
		/// Builds the native-callable delegate around n_GetDefaultParameters on the first request
		/// only and returns that same instance afterwards; every other Get...Handler below follows
		/// this pattern for its own n_ method.
		/// </summary>
		static Delegate GetGetDefaultParametersHandler ()
		{
			if (cb_getDefaultParameters == null)
				cb_getDefaultParameters = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDefaultParameters);
			return cb_getDefaultParameters;
		}

		/// <summary>
		/// Entry point from Java. It wraps the receiver without taking ownership of the borrowed
		/// handle and reads DefaultParameters from the managed object.
		/// </summary>
		static IntPtr n_GetDefaultParameters (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Printer.IPrinterDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Printer.IPrinterDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed Format is turned into a fresh local JNI handle, which the Java caller
			// receives as the method result.
			return JNIEnv.ToLocalJniHandle (__this.DefaultParameters);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for getDefaultParameters; IntPtr.Zero means it is not yet resolved. The
		/// signature declares no arguments and an object result.
		/// </summary>
		IntPtr id_getDefaultParameters;
		public unsafe global::Com.Telsatia.Printer.Format DefaultParameters {
			get {
				if (id_getDefaultParameters == IntPtr.Zero)
					id_getDefaultParameters = JNIEnv.GetMethodID (class_ref, "getDefaultParameters", "()Lcom/telsatia/printer/Format;");
				// CallObjectMethod yields a local reference. TransferLocalRef hands it to the
				// returned Format wrapper, which then owns and releases it.
				return global::Java.Lang.Object.GetObject<global::Com.Telsatia.Printer.Format> (JNIEnv.CallObjectMethod (Handle, id_getDefaultParameters), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Delegate cache for incoming convertHTML2image calls, filled lazily like the other cb_
		/// fields.
		/// </summary>
		static Delegate? cb_convertHTML2image_Landroid_content_Context_Ljava_lang_String_Lcom_melvirio_htmllibrary_PrinterHtmlListener_;
#pragma warning disable 0169
		static Delegate GetConvertHTML2image_Landroid_content_Context_Ljava_lang_String_Lcom_melvirio_htmllibrary_PrinterHtmlListener_Handler ()
		{
			if (cb_convertHTML2image_Landroid_content_Context_Ljava_lang_String_Lcom_melvirio_htmllibrary_PrinterHtmlListener_ == null)
				cb_convertHTML2image_Landroid_content_Context_Ljava_lang_String_Lcom_melvirio_htmllibrary_PrinterHtmlListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ConvertHTML2image_Landroid_content_Context_Ljava_lang_String_Lcom_melvirio_htmllibrary_PrinterHtmlListener_);
			return cb_convertHTML2image_Landroid_content_Context_Ljava_lang_String_Lcom_melvirio_htmllibrary_PrinterHtmlListener_;
		}

		/// <summary>
		/// Three object arguments arrive as borrowed handles. The Context and listener are wrapped
		/// and the string is copied into a managed string, all with DoNotTransfer because the Java
		/// caller still owns these references.
		/// </summary>
		static void n_ConvertHTML2image_Landroid_content_Context_Ljava_lang_String_Lcom_melvirio_htmllibrary_PrinterHtmlListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Telsatia.Printer.IPrinterDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Printer.IPrinterDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Melvirio.Htmllibrary.IPrinterHtmlListener? p2 = global::Java.Lang.Object.GetObject<global::Com.Melvirio.Htmllibrary.IPrinterHtmlListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.ConvertHTML2image (p0!, p1!, p2!);
		}
#pragma warning restore 0169

		IntPtr id_convertHTML2image_Landroid_content_Context_Ljava_lang_String_Lcom_melvirio_htmllibrary_PrinterHtmlListener_;
		/// <summary>
		/// Only the string needs a new JNI object. The Context and listener already have Java peers
		/// and are passed directly as JValues, so nothing is created or deleted for them.
		/// </summary>
		public unsafe void ConvertHTML2image (global::Android.Content.Context p0, string p1, global::Com.Melvirio.Htmllibrary.IPrinterHtmlListener p2)
		{
			if (id_convertHTML2image_Landroid_content_Context_Ljava_lang_String_Lcom_melvirio_htmllibrary_PrinterHtmlListener_ == IntPtr.Zero)
				id_convertHTML2image_Landroid_content_Context_Ljava_lang_String_Lcom_melvirio_htmllibrary_PrinterHtmlListener_ = JNIEnv.GetMethodID (class_ref, "convertHTML2image", "(Landroid/content/Context;Ljava/lang/String;Lcom/melvirio/htmllibrary/PrinterHtmlListener;)V");
			// NewString makes a local reference, which is deleted after the call so that repeated
			// calls within one native frame do not fill the local reference table.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Three JValue slots, in the order the JNI signature declares: Context, String,
			// listener. Their count and order must match the signature given to GetMethodID, or
			// the Java side reads the wrong arguments.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_convertHTML2image_Landroid_content_Context_Ljava_lang_String_Lcom_melvirio_htmllibrary_PrinterHtmlListener_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate? cb_cutPaper;
#pragma warning disable 0169
		static Delegate GetCutPaperHandler ()
		{
			if (cb_cutPaper == null)
				cb_cutPaper = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CutPaper);
			return cb_cutPaper;
		}

		/// <summary>
		/// Parameterless callback: only the receiver needs wrapping before the managed CutPaper
		/// runs.
		/// </summary>
		static void n_CutPaper (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Printer.IPrinterDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Printer.IPrinterDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CutPaper ();
		}
#pragma warning restore 0169

		IntPtr id_cutPaper;
		/// <summary>
		/// Signature "()V" means no arguments and no result, so CallVoidMethod receives only the
		/// instance handle and the cached ID.
		/// </summary>
		public unsafe void CutPaper ()
		{
			if (id_cutPaper == IntPtr.Zero)
				id_cutPaper = JNIEnv.GetMethodID (class_ref, "cutPaper", "()V");
			JNIEnv.CallVoidMethod (Handle, id_cutPaper);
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
		/// The int arrives by value from JNI and is passed through as is, with no conversion.
		/// </summary>
		static void n_Open_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Telsatia.Printer.IPrinterDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Printer.IPrinterDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Open (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached separately from id_open because this is the overload with signature "(I)V". Both
		/// overloads are named open on the Java side, and JNI tells them apart only by signature.
		/// </summary>
		IntPtr id_open_I;
		public unsafe void Open (int p0)
		{
			if (id_open_I == IntPtr.Zero)
				id_open_I = JNIEnv.GetMethodID (class_ref, "open", "(I)V");
			// A one-slot JValue array carries the int. Primitives need no reference cleanup, so
			// this method has no DeleteLocalRef.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_open_I, __args);
		}

		static Delegate? cb_printBarcode_Lcom_telsatia_printer_Format_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetPrintBarcode_Lcom_telsatia_printer_Format_ILjava_lang_String_Handler ()
		{
			if (cb_printBarcode_Lcom_telsatia_printer_Format_ILjava_lang_String_ == null)
				cb_printBarcode_Lcom_telsatia_printer_Format_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_PrintBarcode_Lcom_telsatia_printer_Format_ILjava_lang_String_);
			return cb_printBarcode_Lcom_telsatia_printer_Format_ILjava_lang_String_;
		}

		/// <summary>
		/// Argument order from JNI mirrors the Java signature (Format, int, String). The int is
		/// passed straight through, while the two references are wrapped or copied without taking
		/// ownership.
		/// </summary>
		static void n_PrintBarcode_Lcom_telsatia_printer_Format_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			global::Com.Telsatia.Printer.IPrinterDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Printer.IPrinterDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Telsatia.Printer.Format? p0 = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Printer.Format> (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.PrintBarcode (p0!, p1, p2!);
		}
#pragma warning restore 0169

		IntPtr id_printBarcode_Lcom_telsatia_printer_Format_ILjava_lang_String_;
		/// <summary>
		/// Mixed arguments: the Format object is passed as its existing peer and the int by value.
		/// Only the string gets a new local reference, which is released after the call.
		/// </summary>
		public unsafe void PrintBarcode (global::Com.Telsatia.Printer.Format p0, int p1, string p2)
		{
			if (id_printBarcode_Lcom_telsatia_printer_Format_ILjava_lang_String_ == IntPtr.Zero)
				id_printBarcode_Lcom_telsatia_printer_Format_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "printBarcode", "(Lcom/telsatia/printer/Format;ILjava/lang/String;)V");
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod  (Handle, id_printBarcode_Lcom_telsatia_printer_Format_ILjava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		static Delegate? cb_printBitmap_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		static Delegate GetPrintBitmap_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_printBitmap_Landroid_graphics_Bitmap_ == null)
				cb_printBitmap_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PrintBitmap_Landroid_graphics_Bitmap_);
			return cb_printBitmap_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Wraps the single Bitmap handle without taking ownership and dispatches to the
		/// one-argument PrintBitmap overload.
		/// </summary>
		static void n_PrintBitmap_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Telsatia.Printer.IPrinterDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Printer.IPrinterDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Bitmap? p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PrintBitmap (p0!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolved against the one-Bitmap signature. The two-argument overload further down keeps
		/// its own cache because its signature differs, even though both call the Java method
		/// printBitmap.
		/// </summary>
		IntPtr id_printBitmap_Landroid_graphics_Bitmap_;
		public unsafe void PrintBitmap (global::Android.Graphics.Bitmap p0)
		{
			if (id_printBitmap_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_printBitmap_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "printBitmap", "(Landroid/graphics/Bitmap;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The Bitmap's existing Java peer is passed directly, so no reference is created here
			// and none is released.
			JNIEnv.CallVoidMethod (Handle, id_printBitmap_Landroid_graphics_Bitmap_, __args);
		}

		static Delegate? cb_printBitmap_Lcom_telsatia_printer_Format_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		static Delegate GetPrintBitmap_Lcom_telsatia_printer_Format_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_printBitmap_Lcom_telsatia_printer_Format_Landroid_graphics_Bitmap_ == null)
				cb_printBitmap_Lcom_telsatia_printer_Format_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PrintBitmap_Lcom_telsatia_printer_Format_Landroid_graphics_Bitmap_);
			return cb_printBitmap_Lcom_telsatia_printer_Format_Landroid_graphics_Bitmap_;
		}

		static void n_PrintBitmap_Lcom_telsatia_printer_Format_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Telsatia.Printer.IPrinterDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Printer.IPrinterDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Both references are borrowed from the Java caller and wrapped in signature order
			// (Format, then Bitmap) before the two-argument overload runs.
			global::Com.Telsatia.Printer.Format? p0 = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Printer.Format> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap? p1 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.PrintBitmap (p0!, p1!);
		}
#pragma warning restore 0169

		IntPtr id_printBitmap_Lcom_telsatia_printer_Format_Landroid_graphics_Bitmap_;
		/// <summary>
		/// Two peer objects are passed in signature order (Format, Bitmap). Neither needs
		/// conversion, so no local references are made.
		/// </summary>
		public unsafe void PrintBitmap (global::Com.Telsatia.Printer.Format p0, global::Android.Graphics.Bitmap p1)
		{
			if (id_printBitmap_Lcom_telsatia_printer_Format_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_printBitmap_Lcom_telsatia_printer_Format_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "printBitmap", "(Lcom/telsatia/printer/Format;Landroid/graphics/Bitmap;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_printBitmap_Lcom_telsatia_printer_Format_Landroid_graphics_Bitmap_, __args);
		}

		static Delegate? cb_printHTML_Landroid_content_Context_Ljava_lang_String_Lcom_melvirio_htmllibrary_PrinterHtmlListener_;
#pragma warning disable 0169
		static Delegate GetPrintHTML_Landroid_content_Context_Ljava_lang_String_Lcom_melvirio_htmllibrary_PrinterHtmlListener_Handler ()
		{
			if (cb_printHTML_Landroid_content_Context_Ljava_lang_String_Lcom_melvirio_htmllibrary_PrinterHtmlListener_ == null)
				cb_printHTML_Landroid_content_Context_Ljava_lang_String_Lcom_melvirio_htmllibrary_PrinterHtmlListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PrintHTML_Landroid_content_Context_Ljava_lang_String_Lcom_melvirio_htmllibrary_PrinterHtmlListener_);
			return cb_printHTML_Landroid_content_Context_Ljava_lang_String_Lcom_melvirio_htmllibrary_PrinterHtmlListener_;
		}

		/// <summary>
		/// Same argument conversion as the convertHTML2image callback, but it dispatches to
		/// PrintHTML on the managed object.
		/// </summary>
		static void n_PrintHTML_Landroid_content_Context_Ljava_lang_String_Lcom_melvirio_htmllibrary_PrinterHtmlListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Telsatia.Printer.IPrinterDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Printer.IPrinterDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Melvirio.Htmllibrary.IPrinterHtmlListener? p2 = global::Java.Lang.Object.GetObject<global::Com.Melvirio.Htmllibrary.IPrinterHtmlListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.PrintHTML (p0!, p1!, p2!);
		}
#pragma warning restore 0169

		IntPtr id_printHTML_Landroid_content_Context_Ljava_lang_String_Lcom_melvirio_htmllibrary_PrinterHtmlListener_;
		/// <summary>
		/// Same argument layout as ConvertHTML2image, but it resolves the Java method printHTML.
		/// Only the string becomes a local reference.
		/// </summary>
		public unsafe void PrintHTML (global::Android.Content.Context p0, string p1, global::Com.Melvirio.Htmllibrary.IPrinterHtmlListener p2)
		{
			if (id_printHTML_Landroid_content_Context_Ljava_lang_String_Lcom_melvirio_htmllibrary_PrinterHtmlListener_ == IntPtr.Zero)
				id_printHTML_Landroid_content_Context_Ljava_lang_String_Lcom_melvirio_htmllibrary_PrinterHtmlListener_ = JNIEnv.GetMethodID (class_ref, "printHTML", "(Landroid/content/Context;Ljava/lang/String;Lcom/melvirio/htmllibrary/PrinterHtmlListener;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_printHTML_Landroid_content_Context_Ljava_lang_String_Lcom_melvirio_htmllibrary_PrinterHtmlListener_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate? cb_printText_Lcom_telsatia_printer_Format_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetPrintText_Lcom_telsatia_printer_Format_Ljava_lang_String_Handler ()
		{
			if (cb_printText_Lcom_telsatia_printer_Format_Ljava_lang_String_ == null)
				cb_printText_Lcom_telsatia_printer_Format_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PrintText_Lcom_telsatia_printer_Format_Ljava_lang_String_);
			return cb_printText_Lcom_telsatia_printer_Format_Ljava_lang_String_;
		}

		/// <summary>
		/// Dispatches to the two-argument PrintText overload; the one-argument overload has its own
		/// callback below.
		/// </summary>
		static void n_PrintText_Lcom_telsatia_printer_Format_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Telsatia.Printer.IPrinterDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Printer.IPrinterDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Telsatia.Printer.Format? p0 = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Printer.Format> (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.PrintText (p0!, p1!);
		}
#pragma warning restore 0169

		IntPtr id_printText_Lcom_telsatia_printer_Format_Ljava_lang_String_;
		/// <summary>
		/// Each printText overload keeps its own method ID because the signatures differ: this one
		/// takes a Format and a String, and the next takes only a String.
		/// </summary>
		public unsafe void PrintText (global::Com.Telsatia.Printer.Format p0, string p1)
		{
			if (id_printText_Lcom_telsatia_printer_Format_Ljava_lang_String_ == IntPtr.Zero)
				id_printText_Lcom_telsatia_printer_Format_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "printText", "(Lcom/telsatia/printer/Format;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_printText_Lcom_telsatia_printer_Format_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate? cb_printText_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetPrintText_Ljava_lang_String_Handler ()
		{
			if (cb_printText_Ljava_lang_String_ == null)
				cb_printText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PrintText_Ljava_lang_String_);
			return cb_printText_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the borrowed Java string into a managed string and calls the one-argument
		/// PrintText.
		/// </summary>
		static void n_PrintText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Telsatia.Printer.IPrinterDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Printer.IPrinterDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PrintText (p0!);
		}
#pragma warning restore 0169

		IntPtr id_printText_Ljava_lang_String_;
		/// <summary>
		/// Single-string overload: one local reference for the string, created before the call and
		/// deleted after it.
		/// </summary>
		public unsafe void PrintText (string p0)
		{
			if (id_printText_Ljava_lang_String_ == IntPtr.Zero)
				id_printText_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "printText", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_printText_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_printlnText_Lcom_telsatia_printer_Format_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetPrintlnText_Lcom_telsatia_printer_Format_Ljava_lang_String_Handler ()
		{
			if (cb_printlnText_Lcom_telsatia_printer_Format_Ljava_lang_String_ == null)
				cb_printlnText_Lcom_telsatia_printer_Format_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PrintlnText_Lcom_telsatia_printer_Format_Ljava_lang_String_);
			return cb_printlnText_Lcom_telsatia_printer_Format_Ljava_lang_String_;
		}

		/// <summary>
		/// Same conversion as the two-argument PrintText callback, dispatching to PrintlnText
		/// instead.
		/// </summary>
		static void n_PrintlnText_Lcom_telsatia_printer_Format_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Telsatia.Printer.IPrinterDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Printer.IPrinterDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Telsatia.Printer.Format? p0 = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Printer.Format> (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.PrintlnText (p0!, p1!);
		}
#pragma warning restore 0169

		IntPtr id_printlnText_Lcom_telsatia_printer_Format_Ljava_lang_String_;
		/// <summary>
		/// Mirrors the two-argument PrintText but calls the Java method printlnText; the Format
		/// peer is passed as is and the string is released afterwards.
		/// </summary>
		public unsafe void PrintlnText (global::Com.Telsatia.Printer.Format p0, string p1)
		{
			if (id_printlnText_Lcom_telsatia_printer_Format_Ljava_lang_String_ == IntPtr.Zero)
				id_printlnText_Lcom_telsatia_printer_Format_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "printlnText", "(Lcom/telsatia/printer/Format;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_printlnText_Lcom_telsatia_printer_Format_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate? cb_printlnText_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetPrintlnText_Ljava_lang_String_Handler ()
		{
			if (cb_printlnText_Ljava_lang_String_ == null)
				cb_printlnText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PrintlnText_Ljava_lang_String_);
			return cb_printlnText_Ljava_lang_String_;
		}

		/// <summary>
		/// One-argument printlnText callback; only the string needs converting.
		/// </summary>
		static void n_PrintlnText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Telsatia.Printer.IPrinterDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Printer.IPrinterDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PrintlnText (p0!);
		}
#pragma warning restore 0169

		IntPtr id_printlnText_Ljava_lang_String_;
		/// <summary>
		/// One-argument printlnText, with the same string lifetime handling as the one-argument
		/// PrintText.
		/// </summary>
		public unsafe void PrintlnText (string p0)
		{
			if (id_printlnText_Ljava_lang_String_ == IntPtr.Zero)
				id_printlnText_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "printlnText", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_printlnText_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_queryESC_arrayBII;
#pragma warning disable 0169
		static Delegate GetQueryESC_arrayBIIHandler ()
		{
			if (cb_queryESC_arrayBII == null)
				cb_queryESC_arrayBII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_QueryESC_arrayBII);
			return cb_queryESC_arrayBII;
		}

		/// <summary>
		/// Copies the incoming Java byte array into a managed array, calls QueryESC, and turns the
		/// managed result into a new Java array for the caller. Afterwards the managed array is
		/// copied back into the Java one, so changes the managed code made to it reach the Java
		/// caller. This copy runs after the result array has already been built.
		/// </summary>
		static IntPtr n_QueryESC_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Com.Telsatia.Printer.IPrinterDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Printer.IPrinterDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java array yields a null managed array, and the copy-back below is then
			// skipped.
			byte[]? p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.NewArray (__this.QueryESC (p0!, p1, p2));
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_queryESC_arrayBII;
		/// <summary>
		/// Signature "([BII)[B": a byte array and two ints in, a byte array out. The input is
		/// copied into a new Java array for the call and copied back afterwards, so the caller sees
		/// any bytes the Java side wrote into it.
		/// </summary>
		public unsafe byte[] QueryESC (byte[] p0, int p1, int p2)
		{
			if (id_queryESC_arrayBII == IntPtr.Zero)
				id_queryESC_arrayBII = JNIEnv.GetMethodID (class_ref, "queryESC", "([BII)[B");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// The returned array's local reference is handed to GetArray with TransferLocalRef, so
			// it is released once its contents are in the managed result.
			var __rsval = (byte[]?) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_queryESC_arrayBII, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			// When p0 is null there is no array to copy back into, so both the copy and the delete
			// are skipped.
			if (p0 != null) {
				// The copy must come before the delete, because after DeleteLocalRef the Java
				// array can no longer be read through native_p0.
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __rsval;
		}

		static Delegate? cb_queryStatus;
#pragma warning disable 0169
		static Delegate GetQueryStatusHandler ()
		{
			if (cb_queryStatus == null)
				cb_queryStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_QueryStatus);
			return cb_queryStatus;
		}

		/// <summary>
		/// Returns the managed QueryStatus result directly; an int crosses JNI by value.
		/// </summary>
		static int n_QueryStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Printer.IPrinterDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Printer.IPrinterDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.QueryStatus ();
		}
#pragma warning restore 0169

		IntPtr id_queryStatus;
		/// <summary>
		/// Signature "()I": no arguments, and an int result returned by value from CallIntMethod.
		/// </summary>
		public unsafe int QueryStatus ()
		{
			if (id_queryStatus == IntPtr.Zero)
				id_queryStatus = JNIEnv.GetMethodID (class_ref, "queryStatus", "()I");
			return JNIEnv.CallIntMethod (Handle, id_queryStatus);
		}

		static Delegate? cb_sendESCCommand_arrayB;
#pragma warning disable 0169
		static Delegate GetSendESCCommand_arrayBHandler ()
		{
			if (cb_sendESCCommand_arrayB == null)
				cb_sendESCCommand_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_SendESCCommand_arrayB);
			return cb_sendESCCommand_arrayB;
		}

		/// <summary>
		/// Same copy-in and copy-back handling as the QueryESC callback, but with an int result
		/// instead of an array.
		/// </summary>
		static int n_SendESCCommand_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Telsatia.Printer.IPrinterDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Printer.IPrinterDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.SendESCCommand (p0!);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_sendESCCommand_arrayB;
		/// <summary>
		/// Signature "([B)I". The array round trip matches QueryESC: build a Java copy, call, copy
		/// any changes back into p0, then release the copy.
		/// </summary>
		public unsafe int SendESCCommand (byte[] p0)
		{
			if (id_sendESCCommand_arrayB == IntPtr.Zero)
				id_sendESCCommand_arrayB = JNIEnv.GetMethodID (class_ref, "sendESCCommand", "([B)I");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// The int result is held in a local while the array is copied back and its reference
			// released.
			var __rsval = JNIEnv.CallIntMethod (Handle, id_sendESCCommand_arrayB, __args);
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __rsval;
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
		/// Returns the managed count as a Java long, signature J; long maps to jlong with no
		/// conversion.
		/// </summary>
		static long n_GetFailCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Printer.IPrinterDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Printer.IPrinterDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.FailCount;
		}
#pragma warning restore 0169

		IntPtr id_getFailCount;
		/// <summary>
		/// Getter over getFailCount with signature "()J". It returns the 64-bit value from
		/// CallLongMethod unchanged and resolves the ID on first read.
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

		static long n_GetUsageCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Printer.IPrinterDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Printer.IPrinterDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.UsageCount;
		}
#pragma warning restore 0169

		IntPtr id_getUsageCount;
		/// <summary>
		/// Same pattern as FailCount, for getUsageCount.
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
		/// Parameterless callback that forwards straight to CancelRequest on the managed object.
		/// </summary>
		static void n_CancelRequest (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Printer.IPrinterDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Printer.IPrinterDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CancelRequest ();
		}
#pragma warning restore 0169

		IntPtr id_cancelRequest;
		/// <summary>
		/// No arguments and no result. It resolves cancelRequest on first use and invokes it on the
		/// wrapped object.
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
		/// Forwards a Java close call to the managed implementation's Close.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Printer.IPrinterDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Printer.IPrinterDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Close ();
		}
#pragma warning restore 0169

		IntPtr id_close;
		/// <summary>
		/// Invokes the Java close method on the wrapped object. It neither disposes this wrapper
		/// nor releases class_ref; only Dispose does that.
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
		/// Forwards the parameterless open call to the managed Open with no arguments, which is
		/// separate from the int overload's callback.
		/// </summary>
		static void n_Open (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Printer.IPrinterDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Printer.IPrinterDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Open ();
		}
#pragma warning restore 0169

		IntPtr id_open;
		/// <summary>
		/// Parameterless open overload, cached in id_open apart from id_open_I because its
		/// signature is "()V".
		/// </summary>
		public unsafe void Open ()
		{
			if (id_open == IntPtr.Zero)
				id_open = JNIEnv.GetMethodID (class_ref, "open", "()V");
			JNIEnv.CallVoidMethod (Handle, id_open);
		}
	}
}
