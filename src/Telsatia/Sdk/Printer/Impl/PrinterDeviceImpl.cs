/*
 * Exposes a Java printer device class to managed code by forwarding each member over JNI to the
 * Java object that this wrapper holds a handle to. Outgoing calls convert managed arguments to JNI
 * values and call through the cached `_members` table, using keys of the form
 * "javaName.signature". Incoming calls from Java enter through the static `n_` methods, which the
 * `Get…Handler` methods wrap as delegates, and then call the virtual managed member so that a
 * managed subclass's override runs. Strings and byte arrays get temporary Java copies that are
 * released after the call, and byte arrays are copied back so that writes made on either side are
 * seen by the caller. Nested constants mirror the Java class's static int fields.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Com.Melvirio.Htmllibrary;
using Android.Content;
using Android.Graphics;
using Com.Telsatia.Printer;

namespace Com.Telsatia.Sdk.Printer.Impl
{
    /// <summary>
    /// DoNotGenerateAcw maps this type onto the Java class named here instead of producing a new
    /// Java class for it, so the name string must match the Java class exactly or peer lookup
    /// fails.
    /// </summary>
    [global::Android.Runtime.Register("com/telsatia/sdk/printer/impl/PrinterDeviceImpl", DoNotGenerateAcw = true)]
    public class PrinterDeviceImpl : global::Com.Telsatia.Sdk.Impl.AbstractDevice, global::Com.Telsatia.Printer.IPrinterDevice
    {
        /// <summary>
        /// Returns the JNI class handle resolved by `_members`, so callers that need the raw jclass
        /// share the single lookup already cached there.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Hands the shared member table to the base type, so inherited members resolve their
        /// method IDs against this Java class rather than the base class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType this tells the base object which class counts as "this
        /// binding". The invoke helpers use that to choose virtual or non-virtual JNI dispatch, so
        /// a managed override that calls the base member reaches the Java code instead of
        /// re-entering itself.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Compared against the instance's runtime type; for a managed subclass the two differ,
        /// which is the case that switches calls to non-virtual dispatch.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// One table per type, created at type load. It caches the class handle and every method ID
        /// looked up by the `__id` strings below, so each JNI lookup happens once and is reused by
        /// all instances.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/telsatia/sdk/printer/impl/PrinterDeviceImpl", typeof(PrinterDeviceImpl));

        /// <summary>
        /// Used when a Java object already exists and only a managed wrapper is needed; `transfer`
        /// says whether this wrapper takes over the given reference or leaves it with the caller.
        /// </summary>
        protected PrinterDeviceImpl(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java object for a managed instance; protected, so only subclasses
        /// construct through it.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        protected unsafe PrinterDeviceImpl()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means the Java side already built the object and is activating this
            // managed peer; creating another Java object here would leave two objects for one
            // peer.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // Allocates the Java object using GetType(), so a managed subclass gets an
                // instance of its own Java type rather than this base class.
                var __o = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
                // Takes ownership of the new local reference; this must happen before the next
                // step because FinishCreateInstance calls the Java constructor on `this`.
                SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java no-argument constructor against the handle set just above,
                // completing construction.
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Null until GetGetDefaultParametersHandler first runs; after that the same delegate is
        /// reused, so the wrapper is built once per process.
        /// </summary>
        static Delegate cb_getDefaultParameters;
#pragma warning disable 0169
        /// <summary>
        /// Named as the third argument of the Register attribute on the getter below; the runtime
        /// calls it to bind Java getDefaultParameters to n_GetDefaultParameters when a managed
        /// subclass overrides the property.
        /// </summary>
        static Delegate GetGetDefaultParametersHandler()
        {
            if (cb_getDefaultParameters == null)
                cb_getDefaultParameters = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetDefaultParameters);
            return cb_getDefaultParameters;
        }

        /// <summary>
        /// Entry point from Java; `jnienv` is the calling thread's JNI environment and
        /// `native__this` is the Java receiver.
        /// </summary>
        static IntPtr n_GetDefaultParameters(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because the JNI caller owns `native__this`; this looks up, or creates,
            // the managed peer without freeing that reference.
            PrinterDeviceImpl __this = global::Java.Lang.Object.GetObject<PrinterDeviceImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Reads the virtual property, so an override supplies the value. The Format
                // wrapper becomes a new local reference for Java to own, and a null result becomes
                // a zero handle, which Java sees as null.
                return JNIEnv.ToLocalJniHandle(__this.DefaultParameters);
        }
#pragma warning restore 0169

        /// <summary>
        /// Each read makes a JNI call and wraps the result; nothing is cached on the managed side.
        /// </summary>
        public virtual unsafe global::Com.Telsatia.Printer.Format DefaultParameters
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.printer.impl']/class[@name='PrinterDeviceImpl']/method[@name='getDefaultParameters' and count(parameter)=0]"
            [Register("getDefaultParameters", "()Lcom/telsatia/printer/Format;", "GetGetDefaultParametersHandler")]
            get
            {
                // The key is "javaName.JNI-signature" and must match the Register attribute.
                // `_members` resolves the method ID from it on first use and then caches it.
                const string __id = "getDefaultParameters.()Lcom/telsatia/printer/Format;";
                try
                {
                    // Dispatches virtually or non-virtually according to the threshold type; the
                    // returned reference is a JNI local reference.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    // TransferLocalRef lets GetObject free that local reference after wrapping it;
                    // if a wrapper already exists for the Java object, that wrapper is returned.
                    return global::Java.Lang.Object.GetObject<global::Com.Telsatia.Printer.Format>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Static, so there is no receiver and no JNI callback. Each read calls the Java
        /// getInstance again and returns whatever object it hands back, typed as the device
        /// interface.
        /// </summary>
        public static unsafe global::Com.Telsatia.Printer.IPrinterDevice Instance
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.printer.impl']/class[@name='PrinterDeviceImpl']/method[@name='getInstance' and count(parameter)=0]"
            [Register("getInstance", "()Lcom/telsatia/printer/PrinterDevice;", "")]
            get
            {
                const string __id = "getInstance.()Lcom/telsatia/printer/PrinterDevice;";
                try
                {
                    // Uses StaticMethods because there is no instance; null means the call takes
                    // no arguments.
                    var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                    // Wraps the returned reference as the interface type and releases the local
                    // reference once the wrapper holds it.
                    return global::Java.Lang.Object.GetObject<global::Com.Telsatia.Printer.IPrinterDevice>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Delegate cache for the begin() callback; it stays null until GetBeginHandler first
        /// builds it.
        /// </summary>
        static Delegate cb_begin;
#pragma warning disable 0169
        /// <summary>
        /// Bound to Java begin() through the Register attribute on Begin, so Java calls reach an
        /// overriding subclass.
        /// </summary>
        static Delegate GetBeginHandler()
        {
            if (cb_begin == null)
                cb_begin = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Begin);
            return cb_begin;
        }

        /// <summary>
        /// Resolves the managed peer for the Java receiver and forwards to it; begin() takes no
        /// arguments, so there is nothing else to convert.
        /// </summary>
        static void n_Begin(IntPtr jnienv, IntPtr native__this)
        {
            PrinterDeviceImpl __this = global::Java.Lang.Object.GetObject<PrinterDeviceImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A virtual call, so a subclass override runs; the base implementation sends the call
            // back to Java through the threshold check.
            __this.Begin();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.printer.impl']/class[@name='PrinterDeviceImpl']/method[@name='begin' and count(parameter)=0]"
        [Register("begin", "()V", "GetBeginHandler")]
        protected virtual unsafe void Begin()
        {
            // The key pairs the Java name with the "()V" signature, meaning no arguments and a
            // void return.
            const string __id = "begin.()V";
            try
            {
                // A null argument pointer is passed because the signature takes no parameters.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Delegate cache for cancelRequest(), created on first request.
        /// </summary>
        static Delegate cb_cancelRequest;
#pragma warning disable 0169
        /// <summary>
        /// Lets a managed override of CancelRequest answer Java calls to cancelRequest().
        /// </summary>
        static Delegate GetCancelRequestHandler()
        {
            if (cb_cancelRequest == null)
                cb_cancelRequest = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_CancelRequest);
            return cb_cancelRequest;
        }

        /// <summary>
        /// Java-to-managed path for cancelRequest(); the receiver handle is borrowed, not owned.
        /// </summary>
        static void n_CancelRequest(IntPtr jnienv, IntPtr native__this)
        {
            PrinterDeviceImpl __this = global::Java.Lang.Object.GetObject<PrinterDeviceImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Calls the managed override chain, ending in the JNI forwarder below unless a
            // subclass replaces it.
            __this.CancelRequest();
        }
#pragma warning restore 0169

        /// <summary>
        /// Overrides the base device member and binds it to Java cancelRequest(), so calls made
        /// through the base type also reach Java.
        /// </summary>
        [global::Android.Runtime.Register ("cancelRequest", "()V", "GetCancelRequestHandler")]
		public override unsafe void CancelRequest ()
		{
			// The key must stay identical to the Register name and signature, or method lookup
			// fails at call time.
			const string __id = "cancelRequest.()V";
			try {
				 // No arguments; dispatch follows the threshold rule described at ThresholdClass.
				 _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for close(), built once on demand.
		/// </summary>
		static Delegate cb_close;
#pragma warning disable 0169
		/// <summary>
		/// Returned to the runtime when it registers native methods for a subclass that overrides
		/// Close.
		/// </summary>
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Java calls close() here; the borrowed receiver handle is mapped to its managed peer.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			PrinterDeviceImpl __this = global::Java.Lang.Object.GetObject<PrinterDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Runs the managed Close, which by default forwards back to Java.
            __this.Close ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides the base device member, so closing through the base type also calls Java
		/// close().
		/// </summary>
		[global::Android.Runtime.Register ("close", "()V", "GetCloseHandler")]
		public override unsafe void Close ()
		{
			const string __id = "close.()V";
			try {
				 // No parameters; any Java exception raised here propagates to the managed caller.
				 _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for convertHTML2image; the field name encodes the three JNI parameter
		/// types to keep it distinct from other overloads.
		/// </summary>
		static Delegate cb_convertHTML2image_Landroid_content_Context_Ljava_lang_String_Lcom_melvirio_htmllibrary_PrinterHtmlListener_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute on ConvertHTML2image.
		/// </summary>
		static Delegate GetConvertHTML2image_Landroid_content_Context_Ljava_lang_String_Lcom_melvirio_htmllibrary_PrinterHtmlListener_Handler ()
		{
			if (cb_convertHTML2image_Landroid_content_Context_Ljava_lang_String_Lcom_melvirio_htmllibrary_PrinterHtmlListener_ == null)
				cb_convertHTML2image_Landroid_content_Context_Ljava_lang_String_Lcom_melvirio_htmllibrary_PrinterHtmlListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ConvertHTML2image_Landroid_content_Context_Ljava_lang_String_Lcom_melvirio_htmllibrary_PrinterHtmlListener_);
			return cb_convertHTML2image_Landroid_content_Context_Ljava_lang_String_Lcom_melvirio_htmllibrary_PrinterHtmlListener_;
		}

		/// <summary>
		/// All three argument handles belong to the Java caller, so each is converted with
		/// DoNotTransfer and none is freed here.
		/// </summary>
		static void n_ConvertHTML2image_Landroid_content_Context_Ljava_lang_String_Lcom_melvirio_htmllibrary_PrinterHtmlListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_htmlContent, IntPtr native_listener)
		{
			PrinterDeviceImpl __this = global::Java.Lang.Object.GetObject<PrinterDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Maps the Java context handle to its managed wrapper.
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string; a zero handle yields a null string.
			string htmlContent = JNIEnv.GetString (native_htmlContent, JniHandleOwnership.DoNotTransfer);
			global::Com.Melvirio.Htmllibrary.IPrinterHtmlListener listener = global::Java.Lang.Object.GetObject<global::Com.Melvirio.Htmllibrary.IPrinterHtmlListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			// Forwards the converted arguments to the virtual member so an override receives
			// managed types.
			__this.ConvertHTML2image (context, htmlContent, listener);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("convertHTML2image", "(Landroid/content/Context;Ljava/lang/String;Lcom/melvirio/htmllibrary/PrinterHtmlListener;)V", "GetConvertHTML2image_Landroid_content_Context_Ljava_lang_String_Lcom_melvirio_htmllibrary_PrinterHtmlListener_Handler")]
		public virtual unsafe void ConvertHTML2image (global::Android.Content.Context context, string htmlContent, global::Com.Melvirio.Htmllibrary.IPrinterHtmlListener listener)
		{
			// The signature lists Context, String and listener in that order, which is also the
			// order of the argument slots below.
			const string __id = "convertHTML2image.(Landroid/content/Context;Ljava/lang/String;Lcom/melvirio/htmllibrary/PrinterHtmlListener;)V";
			// Creates a Java string holding a copy of `htmlContent` before the try block, so the
			// finally clause always has a handle to free.
			IntPtr native_htmlContent = JNIEnv.NewString (htmlContent);
			try {
				// The argument buffer lives on the stack for the duration of the call; its three
				// slots follow the signature order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// The cast to Java.Lang.Object reads the existing handle without adding a
				// reference; a null context is sent as a zero handle.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_htmlContent);
				// If the listener implementation is not a Java.Lang.Object, this cast throws
				// InvalidCastException before any Java call is made.
				__args [2] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				 _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Freed in finally so the temporary string's local reference is released even when
				// the Java call throws.
				JNIEnv.DeleteLocalRef (native_htmlContent);
			}
		}

		/// <summary>
		/// Delegate cache for cutPaper(), created on first use.
		/// </summary>
		static Delegate cb_cutPaper;
#pragma warning disable 0169
		/// <summary>
		/// Binds Java cutPaper() to n_CutPaper when a subclass overrides CutPaper.
		/// </summary>
		static Delegate GetCutPaperHandler ()
		{
			if (cb_cutPaper == null)
				cb_cutPaper = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CutPaper);
			return cb_cutPaper;
		}

		/// <summary>
		/// Java-to-managed entry for cutPaper(), which takes no arguments.
		/// </summary>
		static void n_CutPaper (IntPtr jnienv, IntPtr native__this)
		{
			PrinterDeviceImpl __this = global::Java.Lang.Object.GetObject<PrinterDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Virtual call so an override takes effect.
            __this.CutPaper ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.printer.impl']/class[@name='PrinterDeviceImpl']/method[@name='cutPaper' and count(parameter)=0]"
		[Register ("cutPaper", "()V", "GetCutPaperHandler")]
		public virtual unsafe void CutPaper ()
		{
			// The key is "cutPaper" with signature "()V".
			const string __id = "cutPaper.()V";
			try {
				 // Sends the call to Java with no arguments.
				 _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for end(), null until first requested.
		/// </summary>
		static Delegate cb_end;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Register attribute on the protected End.
		/// </summary>
		static Delegate GetEndHandler ()
		{
			if (cb_end == null)
				cb_end = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_End);
			return cb_end;
		}

		/// <summary>
		/// Java-to-managed entry for end(); only the receiver needs to be resolved.
		/// </summary>
		static void n_End (IntPtr jnienv, IntPtr native__this)
		{
			PrinterDeviceImpl __this = global::Java.Lang.Object.GetObject<PrinterDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Calls the protected virtual End so that a subclass override runs.
            __this.End ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.printer.impl']/class[@name='PrinterDeviceImpl']/method[@name='end' and count(parameter)=0]"
		[Register ("end", "()V", "GetEndHandler")]
		protected virtual unsafe void End ()
		{
			// The key is "end" with signature "()V".
			const string __id = "end.()V";
			try {
				 // Forwards to Java end() without arguments.
				 _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the no-argument open(); kept separate from the open(int) cache
		/// because the two signatures differ.
		/// </summary>
		static Delegate cb_open;
#pragma warning disable 0169
		/// <summary>
		/// Handler for "()V" open, registered on the override below.
		/// </summary>
		static Delegate GetOpenHandler ()
		{
			if (cb_open == null)
				cb_open = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Open);
			return cb_open;
		}

		/// <summary>
		/// Java-to-managed entry for the no-argument open().
		/// </summary>
		static void n_Open (IntPtr jnienv, IntPtr native__this)
		{
			PrinterDeviceImpl __this = global::Java.Lang.Object.GetObject<PrinterDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Calls the managed Open() override chain.
            __this.Open ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides the base device member and binds it to the "()V" overload of Java open.
		/// </summary>
		[global::Android.Runtime.Register ("open", "()V", "GetOpenHandler")]
		public override unsafe void Open ()
		{
			// The signature in the key selects this overload; "open.(I)V" is a different method
			// ID.
			const string __id = "open.()V";
			try {
				 _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for open(int).
		/// </summary>
		static Delegate cb_open_I;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_Open_I, whose extra int parameter receives the Java int directly.
		/// </summary>
		static Delegate GetOpen_IHandler ()
		{
			if (cb_open_I == null)
				cb_open_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Open_I);
			return cb_open_I;
		}

		/// <summary>
		/// `logicalID` arrives as a plain int with no handle to convert or free.
		/// </summary>
		static void n_Open_I (IntPtr jnienv, IntPtr native__this, int logicalID)
		{
			PrinterDeviceImpl __this = global::Java.Lang.Object.GetObject<PrinterDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Overload resolution picks Open(int) here, not the parameterless Open.
			__this.Open (logicalID);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("open", "(I)V", "GetOpen_IHandler")]
		public virtual unsafe void Open (int logicalID)
		{
			// The "(I)V" signature takes one int and returns void.
			const string __id = "open.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int is copied by value into the argument slot, so there is no reference to
				// clean up.
				__args [0] = new JniArgumentValue (logicalID);
				 _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for printBarcode(Format, int, String).
		/// </summary>
		static Delegate cb_printBarcode_Lcom_telsatia_printer_Format_ILjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the printBarcode override path; the delegate type lists receiver, Format,
		/// int and String in signature order.
		/// </summary>
		static Delegate GetPrintBarcode_Lcom_telsatia_printer_Format_ILjava_lang_String_Handler ()
		{
			if (cb_printBarcode_Lcom_telsatia_printer_Format_ILjava_lang_String_ == null)
				cb_printBarcode_Lcom_telsatia_printer_Format_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_PrintBarcode_Lcom_telsatia_printer_Format_ILjava_lang_String_);
			return cb_printBarcode_Lcom_telsatia_printer_Format_ILjava_lang_String_;
		}

		/// <summary>
		/// `barcodeType` comes through as an int, while the Format and String arrive as borrowed
		/// handles.
		/// </summary>
		static void n_PrintBarcode_Lcom_telsatia_printer_Format_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_format, int barcodeType, IntPtr native_barcode)
		{
			PrinterDeviceImpl __this = global::Java.Lang.Object.GetObject<PrinterDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Telsatia.Printer.Format format = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Printer.Format> (native_format, JniHandleOwnership.DoNotTransfer);
			// A zero string handle becomes a null managed string.
			string barcode = JNIEnv.GetString (native_barcode, JniHandleOwnership.DoNotTransfer);
			__this.PrintBarcode (format, barcodeType, barcode);
		}
#pragma warning restore 0169

		/// <summary>
		/// `barcodeType` is passed through unchanged as a raw int; nothing here checks it against
		/// the constants at the end of the class.
		/// </summary>
		[global::Android.Runtime.Register ("printBarcode", "(Lcom/telsatia/printer/Format;ILjava/lang/String;)V", "GetPrintBarcode_Lcom_telsatia_printer_Format_ILjava_lang_String_Handler")]
		public virtual unsafe void PrintBarcode (global::Com.Telsatia.Printer.Format format, int barcodeType, string barcode)
		{
			const string __id = "printBarcode.(Lcom/telsatia/printer/Format;ILjava/lang/String;)V";
			// Java copy of the barcode text, created before the try so the finally block can
			// always delete it.
			IntPtr native_barcode = JNIEnv.NewString (barcode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null format is sent as a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue (format == null ? IntPtr.Zero : ((global::Java.Lang.Object) format).Handle);
				__args [1] = new JniArgumentValue (barcodeType);
				__args [2] = new JniArgumentValue (native_barcode);
				 _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the temporary string reference whether or not the call succeeded.
				JNIEnv.DeleteLocalRef (native_barcode);
			}
		}

		/// <summary>
		/// Delegate cache for printBitmap(Bitmap).
		/// </summary>
		static Delegate cb_printBitmap_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the single-argument printBitmap overload.
		/// </summary>
		static Delegate GetPrintBitmap_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_printBitmap_Landroid_graphics_Bitmap_ == null)
				cb_printBitmap_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PrintBitmap_Landroid_graphics_Bitmap_);
			return cb_printBitmap_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Maps the borrowed bitmap handle to its managed wrapper.
		/// </summary>
		static void n_PrintBitmap_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmap)
		{
			PrinterDeviceImpl __this = global::Java.Lang.Object.GetObject<PrinterDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap bitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bitmap, JniHandleOwnership.DoNotTransfer);
			__this.PrintBitmap (bitmap);
		}
#pragma warning restore 0169

		/// <summary>
		/// Bound to the "(Landroid/graphics/Bitmap;)V" overload; the two-argument form has its own
		/// method ID.
		/// </summary>
		[global::Android.Runtime.Register ("printBitmap", "(Landroid/graphics/Bitmap;)V", "GetPrintBitmap_Landroid_graphics_Bitmap_Handler")]
		public virtual unsafe void PrintBitmap (global::Android.Graphics.Bitmap bitmap)
		{
			const string __id = "printBitmap.(Landroid/graphics/Bitmap;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the bitmap's existing handle, or zero for null; no new reference is
				// created, so no cleanup is needed.
				__args [0] = new JniArgumentValue (bitmap == null ? IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
				 _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for printBitmap(Format, Bitmap).
		/// </summary>
		static Delegate cb_printBitmap_Lcom_telsatia_printer_Format_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the two-argument printBitmap overload.
		/// </summary>
		static Delegate GetPrintBitmap_Lcom_telsatia_printer_Format_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_printBitmap_Lcom_telsatia_printer_Format_Landroid_graphics_Bitmap_ == null)
				cb_printBitmap_Lcom_telsatia_printer_Format_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PrintBitmap_Lcom_telsatia_printer_Format_Landroid_graphics_Bitmap_);
			return cb_printBitmap_Lcom_telsatia_printer_Format_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Both handles are borrowed from the Java caller and converted without taking ownership.
		/// </summary>
		static void n_PrintBitmap_Lcom_telsatia_printer_Format_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_format, IntPtr native_bitmap)
		{
			PrinterDeviceImpl __this = global::Java.Lang.Object.GetObject<PrinterDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Telsatia.Printer.Format format = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Printer.Format> (native_format, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap bitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bitmap, JniHandleOwnership.DoNotTransfer);
			__this.PrintBitmap (format, bitmap);
		}
#pragma warning restore 0169

		/// <summary>
		/// Bound to the Format-plus-Bitmap signature.
		/// </summary>
		[global::Android.Runtime.Register ("printBitmap", "(Lcom/telsatia/printer/Format;Landroid/graphics/Bitmap;)V", "GetPrintBitmap_Lcom_telsatia_printer_Format_Landroid_graphics_Bitmap_Handler")]
		public virtual unsafe void PrintBitmap (global::Com.Telsatia.Printer.Format format, global::Android.Graphics.Bitmap bitmap)
		{
			const string __id = "printBitmap.(Lcom/telsatia/printer/Format;Landroid/graphics/Bitmap;)V";
			try {
				// Two slots: format first, bitmap second, matching the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (format == null ? IntPtr.Zero : ((global::Java.Lang.Object) format).Handle);
				__args [1] = new JniArgumentValue (bitmap == null ? IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
				 _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for printCommand(byte[]).
		/// </summary>
		static Delegate cb_printCommand_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// The delegate returns int because printCommand returns a Java int.
		/// </summary>
		static Delegate GetPrintCommand_arrayBHandler ()
		{
			if (cb_printCommand_arrayB == null)
				cb_printCommand_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_PrintCommand_arrayB);
			return cb_printCommand_arrayB;
		}

		/// <summary>
		/// The Java array is copied into a new managed array before the override runs, so the
		/// override never works on Java memory directly.
		/// </summary>
		static int n_PrintCommand_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_arryData)
		{
			PrinterDeviceImpl __this = global::Java.Lang.Object.GetObject<PrinterDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] arryData = (byte[]) JNIEnv.GetArray (native_arryData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.PrintCommand (arryData);
			// Copies the managed contents back into the Java array; for example, if an override
			// sets arryData[0] to 5, the Java caller then reads 5. A null array skips this step.
			if (arryData != null)
				JNIEnv.CopyArray (arryData, native_arryData);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected and virtual; the "([B)I" signature takes a byte array and returns int.
		/// </summary>
		[global::Android.Runtime.Register ("printCommand", "([B)I", "GetPrintCommand_arrayBHandler")]
		protected virtual unsafe int PrintCommand (byte[] arryData)
		{
			const string __id = "printCommand.([B)I";
			// Copies the managed bytes into a new Java array held as a local reference.
			IntPtr native_arryData = JNIEnv.NewArray (arryData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_arryData);
				// The int result is returned directly, with no wrapping.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// The copy-back and release run only for a non-null array, which is the only case
				// that produced a Java array to work with.
				if (arryData != null) {
					// Copies any bytes Java wrote back into the caller's array; this must come
					// before DeleteLocalRef, which invalidates the handle.
					JNIEnv.CopyArray (native_arryData, arryData);
					JNIEnv.DeleteLocalRef (native_arryData);
				}
			}
		}

		/// <summary>
		/// Delegate cache for printHTML, which has the same parameter shape as convertHTML2image.
		/// </summary>
		static Delegate cb_printHTML_Landroid_content_Context_Ljava_lang_String_Lcom_melvirio_htmllibrary_PrinterHtmlListener_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute on PrintHTML.
		/// </summary>
		static Delegate GetPrintHTML_Landroid_content_Context_Ljava_lang_String_Lcom_melvirio_htmllibrary_PrinterHtmlListener_Handler ()
		{
			if (cb_printHTML_Landroid_content_Context_Ljava_lang_String_Lcom_melvirio_htmllibrary_PrinterHtmlListener_ == null)
				cb_printHTML_Landroid_content_Context_Ljava_lang_String_Lcom_melvirio_htmllibrary_PrinterHtmlListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PrintHTML_Landroid_content_Context_Ljava_lang_String_Lcom_melvirio_htmllibrary_PrinterHtmlListener_);
			return cb_printHTML_Landroid_content_Context_Ljava_lang_String_Lcom_melvirio_htmllibrary_PrinterHtmlListener_;
		}

		/// <summary>
		/// Converts the borrowed context, string and listener handles before forwarding.
		/// </summary>
		static void n_PrintHTML_Landroid_content_Context_Ljava_lang_String_Lcom_melvirio_htmllibrary_PrinterHtmlListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_htmlContent, IntPtr native_listener)
		{
			PrinterDeviceImpl __this = global::Java.Lang.Object.GetObject<PrinterDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			string htmlContent = JNIEnv.GetString (native_htmlContent, JniHandleOwnership.DoNotTransfer);
			global::Com.Melvirio.Htmllibrary.IPrinterHtmlListener listener = global::Java.Lang.Object.GetObject<global::Com.Melvirio.Htmllibrary.IPrinterHtmlListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			// Virtual call so a subclass can replace printHTML.
			__this.PrintHTML (context, htmlContent, listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same signature as ConvertHTML2image but a different Java method name, so each has its
		/// own method ID.
		/// </summary>
		[global::Android.Runtime.Register ("printHTML", "(Landroid/content/Context;Ljava/lang/String;Lcom/melvirio/htmllibrary/PrinterHtmlListener;)V", "GetPrintHTML_Landroid_content_Context_Ljava_lang_String_Lcom_melvirio_htmllibrary_PrinterHtmlListener_Handler")]
		public virtual unsafe void PrintHTML (global::Android.Content.Context context, string htmlContent, global::Com.Melvirio.Htmllibrary.IPrinterHtmlListener listener)
		{
			const string __id = "printHTML.(Landroid/content/Context;Ljava/lang/String;Lcom/melvirio/htmllibrary/PrinterHtmlListener;)V";
			// Temporary Java string for the HTML text, freed in finally.
			IntPtr native_htmlContent = JNIEnv.NewString (htmlContent);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_htmlContent);
				// A listener that is not a Java.Lang.Object makes this cast throw before the call.
				__args [2] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				 _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Always deletes the string reference, even when an exception is thrown.
				JNIEnv.DeleteLocalRef (native_htmlContent);
			}
		}

		/// <summary>
		/// Delegate cache for printText(Format, String).
		/// </summary>
		static Delegate cb_printText_Lcom_telsatia_printer_Format_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the formatted printText overload.
		/// </summary>
		static Delegate GetPrintText_Lcom_telsatia_printer_Format_Ljava_lang_String_Handler ()
		{
			if (cb_printText_Lcom_telsatia_printer_Format_Ljava_lang_String_ == null)
				cb_printText_Lcom_telsatia_printer_Format_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PrintText_Lcom_telsatia_printer_Format_Ljava_lang_String_);
			return cb_printText_Lcom_telsatia_printer_Format_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the borrowed format and message handles; a null message handle becomes null.
		/// </summary>
		static void n_PrintText_Lcom_telsatia_printer_Format_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_format, IntPtr native_message)
		{
			PrinterDeviceImpl __this = global::Java.Lang.Object.GetObject<PrinterDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Telsatia.Printer.Format format = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Printer.Format> (native_format, JniHandleOwnership.DoNotTransfer);
			string message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			__this.PrintText (format, message);
		}
#pragma warning restore 0169

		/// <summary>
		/// Bound to the overload that takes a Format followed by a String.
		/// </summary>
		[global::Android.Runtime.Register ("printText", "(Lcom/telsatia/printer/Format;Ljava/lang/String;)V", "GetPrintText_Lcom_telsatia_printer_Format_Ljava_lang_String_Handler")]
		public virtual unsafe void PrintText (global::Com.Telsatia.Printer.Format format, string message)
		{
			const string __id = "printText.(Lcom/telsatia/printer/Format;Ljava/lang/String;)V";
			// Java copy of the message, released in finally.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The format is passed first and the message second, in signature order.
				__args [0] = new JniArgumentValue (format == null ? IntPtr.Zero : ((global::Java.Lang.Object) format).Handle);
				__args [1] = new JniArgumentValue (native_message);
				 _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		/// <summary>
		/// Delegate cache for printText(String), distinct from the Format overload.
		/// </summary>
		static Delegate cb_printText_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the single-string printText overload.
		/// </summary>
		static Delegate GetPrintText_Ljava_lang_String_Handler ()
		{
			if (cb_printText_Ljava_lang_String_ == null)
				cb_printText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PrintText_Ljava_lang_String_);
			return cb_printText_Ljava_lang_String_;
		}

		/// <summary>
		/// Only the message handle needs converting.
		/// </summary>
		static void n_PrintText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
		{
			PrinterDeviceImpl __this = global::Java.Lang.Object.GetObject<PrinterDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			__this.PrintText (message);
		}
#pragma warning restore 0169

		/// <summary>
		/// Bound to the "(Ljava/lang/String;)V" overload.
		/// </summary>
		[global::Android.Runtime.Register ("printText", "(Ljava/lang/String;)V", "GetPrintText_Ljava_lang_String_Handler")]
		public virtual unsafe void PrintText (string message)
		{
			const string __id = "printText.(Ljava/lang/String;)V";
			// Creates a Java string for the only argument.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_message);
				 _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the temporary string once the call returns or throws.
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		/// <summary>
		/// Delegate cache for printlnText(Format, String).
		/// </summary>
		static Delegate cb_printlnText_Lcom_telsatia_printer_Format_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the formatted printlnText overload.
		/// </summary>
		static Delegate GetPrintlnText_Lcom_telsatia_printer_Format_Ljava_lang_String_Handler ()
		{
			if (cb_printlnText_Lcom_telsatia_printer_Format_Ljava_lang_String_ == null)
				cb_printlnText_Lcom_telsatia_printer_Format_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PrintlnText_Lcom_telsatia_printer_Format_Ljava_lang_String_);
			return cb_printlnText_Lcom_telsatia_printer_Format_Ljava_lang_String_;
		}

		/// <summary>
		/// `native_arg0` is the Format handle and `native_arg1` the string, mirroring the Java
		/// parameter order.
		/// </summary>
		static void n_PrintlnText_Lcom_telsatia_printer_Format_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_arg0, IntPtr native_arg1)
		{
			PrinterDeviceImpl __this = global::Java.Lang.Object.GetObject<PrinterDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Telsatia.Printer.Format arg0 = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Printer.Format> (native_arg0, JniHandleOwnership.DoNotTransfer);
			string arg1 = JNIEnv.GetString (native_arg1, JniHandleOwnership.DoNotTransfer);
			__this.PrintlnText (arg0, arg1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Bound to the printlnText overload with a Format and a String.
		/// </summary>
		[global::Android.Runtime.Register ("printlnText", "(Lcom/telsatia/printer/Format;Ljava/lang/String;)V", "GetPrintlnText_Lcom_telsatia_printer_Format_Ljava_lang_String_Handler")]
		public virtual unsafe void PrintlnText (global::Com.Telsatia.Printer.Format arg0, string arg1)
		{
			const string __id = "printlnText.(Lcom/telsatia/printer/Format;Ljava/lang/String;)V";
			// Java copy of `arg1`, released in finally.
			IntPtr native_arg1 = JNIEnv.NewString (arg1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null Format is sent as a zero handle.
				__args [0] = new JniArgumentValue (arg0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) arg0).Handle);
				__args [1] = new JniArgumentValue (native_arg1);
				 _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_arg1);
			}
		}

		/// <summary>
		/// Delegate cache for printlnText(String).
		/// </summary>
		static Delegate cb_printlnText_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the single-string printlnText overload.
		/// </summary>
		static Delegate GetPrintlnText_Ljava_lang_String_Handler ()
		{
			if (cb_printlnText_Ljava_lang_String_ == null)
				cb_printlnText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PrintlnText_Ljava_lang_String_);
			return cb_printlnText_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the single string argument from its borrowed handle.
		/// </summary>
		static void n_PrintlnText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_arg0)
		{
			PrinterDeviceImpl __this = global::Java.Lang.Object.GetObject<PrinterDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string arg0 = JNIEnv.GetString (native_arg0, JniHandleOwnership.DoNotTransfer);
			__this.PrintlnText (arg0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Bound to the "(Ljava/lang/String;)V" printlnText overload.
		/// </summary>
		[global::Android.Runtime.Register ("printlnText", "(Ljava/lang/String;)V", "GetPrintlnText_Ljava_lang_String_Handler")]
		public virtual unsafe void PrintlnText (string arg0)
		{
			const string __id = "printlnText.(Ljava/lang/String;)V";
			// Temporary Java string for `arg0`.
			IntPtr native_arg0 = JNIEnv.NewString (arg0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_arg0);
				 _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases it regardless of the call's outcome.
				JNIEnv.DeleteLocalRef (native_arg0);
			}
		}

		/// <summary>
		/// Delegate cache for queryESC(byte[], int, int).
		/// </summary>
		static Delegate cb_queryESC_arrayBII;
#pragma warning disable 0169
		/// <summary>
		/// The delegate returns IntPtr because queryESC returns a Java byte array.
		/// </summary>
		static Delegate GetQueryESC_arrayBIIHandler ()
		{
			if (cb_queryESC_arrayBII == null)
				cb_queryESC_arrayBII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_QueryESC_arrayBII);
			return cb_queryESC_arrayBII;
		}

		/// <summary>
		/// The array handle is borrowed, while `length` and `timeout` arrive as plain ints.
		/// </summary>
		static IntPtr n_QueryESC_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_bufESC, int length, int timeout)
		{
			PrinterDeviceImpl __this = global::Java.Lang.Object.GetObject<PrinterDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] bufESC = (byte[]) JNIEnv.GetArray (native_bufESC, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The managed result is copied into a new Java array and returned as a local reference
			// for Java to own; a null result is returned as a zero handle.
			IntPtr __ret = JNIEnv.NewArray (__this.QueryESC (bufESC, length, timeout));
			// Writes the override's changes to `bufESC` back to the Java caller's array.
			if (bufESC != null)
				JNIEnv.CopyArray (bufESC, native_bufESC);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the buffer, length and timeout to Java and returns a new managed array with the
		/// reply.
		/// </summary>
		[global::Android.Runtime.Register ("queryESC", "([BII)[B", "GetQueryESC_arrayBIIHandler")]
		public virtual unsafe byte[] QueryESC (byte[] bufESC, int length, int timeout)
		{
			const string __id = "queryESC.([BII)[B";
			// Copies the request bytes into a new Java array.
			IntPtr native_bufESC = JNIEnv.NewArray (bufESC);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_bufESC);
				__args [1] = new JniArgumentValue (length);
				// `timeout` is sent unchanged; for example, 2 * InterfaceConsts.Second passes
				// 2000.
				__args [2] = new JniArgumentValue (timeout);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Copies the returned Java array into a new managed byte[]; TransferLocalRef frees
				// the Java reference afterwards.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// The copy-back and release apply only when a buffer was supplied.
				if (bufESC != null) {
					// Copies Java's writes back before the handle is deleted on the next line.
					JNIEnv.CopyArray (native_bufESC, bufESC);
					JNIEnv.DeleteLocalRef (native_bufESC);
				}
			}
		}

		/// <summary>
		/// Delegate cache for queryStatus().
		/// </summary>
		static Delegate cb_queryStatus;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the int-returning queryStatus callback.
		/// </summary>
		static Delegate GetQueryStatusHandler ()
		{
			if (cb_queryStatus == null)
				cb_queryStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_QueryStatus);
			return cb_queryStatus;
		}

		/// <summary>
		/// Returns the managed result to Java as a plain int.
		/// </summary>
		static int n_QueryStatus (IntPtr jnienv, IntPtr native__this)
		{
			PrinterDeviceImpl __this = global::Java.Lang.Object.GetObject<PrinterDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.QueryStatus ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Bound to "()I": no arguments, int result.
		/// </summary>
		[global::Android.Runtime.Register ("queryStatus", "()I", "GetQueryStatusHandler")]
		public virtual unsafe int QueryStatus ()
		{
			const string __id = "queryStatus.()I";
			try {
				// The int comes straight back from Java without conversion.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for sendESCCommand(byte[]).
		/// </summary>
		static Delegate cb_sendESCCommand_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// The delegate returns int to match the Java return type.
		/// </summary>
		static Delegate GetSendESCCommand_arrayBHandler ()
		{
			if (cb_sendESCCommand_arrayB == null)
				cb_sendESCCommand_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_SendESCCommand_arrayB);
			return cb_sendESCCommand_arrayB;
		}

		/// <summary>
		/// Follows the same two-way array copy as n_PrintCommand.
		/// </summary>
		static int n_SendESCCommand_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_bufESC)
		{
			PrinterDeviceImpl __this = global::Java.Lang.Object.GetObject<PrinterDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] bufESC = (byte[]) JNIEnv.GetArray (native_bufESC, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The override sees a managed copy, and its changes are written back on the next step.
			int __ret = __this.SendESCCommand (bufESC);
			if (bufESC != null)
				JNIEnv.CopyArray (bufESC, native_bufESC);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Public counterpart to PrintCommand, with the same "([B)I" shape but a different Java
		/// method.
		/// </summary>
		[global::Android.Runtime.Register ("sendESCCommand", "([B)I", "GetSendESCCommand_arrayBHandler")]
		public virtual unsafe int SendESCCommand (byte[] bufESC)
		{
			const string __id = "sendESCCommand.([B)I";
			// Copies the managed bytes into a new Java array held as a local reference.
			IntPtr native_bufESC = JNIEnv.NewArray (bufESC);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_bufESC);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Skipped when `bufESC` is null, since no Java array was created to copy or
				// release.
				if (bufESC != null) {
					// Copy-back precedes release, because the handle is invalid once it has been
					// deleted.
					JNIEnv.CopyArray (native_bufESC, bufESC);
					JNIEnv.DeleteLocalRef (native_bufESC);
				}
			}
		}

		/// <summary>
		/// Mirrors Java static int fields, each Register name being the Java field name. Values
		/// repeat across groups: BarcodeUpcA, BarcodeHriPosNone, StatusOutOfPaper and Immediate are
		/// all 0, so a bare number does not tell which group it came from.
		/// </summary>
		public static class InterfaceConsts
		{
			/// <summary>
			/// The barcode type values cover 0 through 8 with each value used once.
			/// </summary>
			[Register ("BARCODE_CODABAR")]
			public const int BarcodeCodabar = (int) 6;

			[Register ("BARCODE_CODE128")]
			public const int BarcodeCode128 = (int) 8;

			[Register ("BARCODE_CODE39")]
			public const int BarcodeCode39 = (int) 4;

			[Register ("BARCODE_CODE93")]
			public const int BarcodeCode93 = (int) 7;

			/// <summary>
			/// The HRI position values run 0 to 3, and Both (3) equals Above (1) OR Below (2).
			/// </summary>
			[Register ("BARCODE_HRI_POS_ABOVE")]
			public const int BarcodeHriPosAbove = (int) 1;

			[Register ("BARCODE_HRI_POS_BELOW")]
			public const int BarcodeHriPosBelow = (int) 2;

			[Register ("BARCODE_HRI_POS_BOTH")]
			public const int BarcodeHriPosBoth = (int) 3;

			[Register ("BARCODE_HRI_POS_NONE")]
			public const int BarcodeHriPosNone = (int) 0;

			[Register ("BARCODE_ITF")]
			public const int BarcodeItf = (int) 5;

			[Register ("BARCODE_JAN13")]
			public const int BarcodeJan13 = (int) 2;

			[Register ("BARCODE_JAN8")]
			public const int BarcodeJan8 = (int) 3;

			[Register ("BARCODE_UPC_A")]
			public const int BarcodeUpcA = (int) 0;

			[Register ("BARCODE_UPC_E")]
			public const int BarcodeUpcE = (int) 1;

			/// <summary>
			/// StatusOutOfPaper is 0 and StatusPaperExist is 1.
			/// </summary>
			[Register ("STATUS_OUT_OF_PAPER")]
			public const int StatusOutOfPaper = (int) 0;

			[Register ("STATUS_PAPER_EXIST")]
			public const int StatusPaperExist = (int) 1;

			/// <summary>
			/// Forever is -1 and Immediate is 0, so both sit outside the positive range used by the
			/// unit values below.
			/// </summary>
			[Register ("FOREVER")]
			public const int Forever = (int) -1;

			[Register ("IMMEDIATE")]
			public const int Immediate = (int) 0;

			/// <summary>
			/// Second is 1000 times MilliSECOND, so for example 5 * Second gives 5000 in
			/// MilliSECOND units.
			/// </summary>
			[Register ("MilliSECOND")]
			public const int MilliSECOND = (int) 1;

			[Register ("SECOND")]
			public const int Second = (int) 1000;
		}
	}
}
