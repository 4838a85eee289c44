/*
 * Exposes the printer's barcode type names as string constants and wraps a Java PrinterDeviceSpec
 * object so managed code can call it through the IPrinterDeviceSpec interface. Calls from managed
 * code go through JNI: the constructor checks that the handle is of the expected Java class and
 * keeps a global reference to the object's class. Each method then looks up its Java method ID on
 * first use and caches it per instance. Calls from Java use the static n_ callbacks instead, which
 * find the managed peer for the Java handle and call the matching interface member; each
 * Get...Handler method builds its delegate once and reuses it. Dispose releases the class
 * reference before the base object is disposed.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsatia.Printer {


	/// <summary>
	/// <para>Specifications Of Printer Device.</para></summary>
	[global::Android.Runtime.Register ("com/telsatia/printer/PrinterDeviceSpec", DoNotGenerateAcw=true)]
	public abstract class PrinterDeviceSpec : global::Java.Lang.Object {

		/// <summary>
		/// <para>Printer Barcode Type.</para>
		/// </summary>
		[Register ("BARCODE_TYPE_CODABAR")]
		public const string BarcodeTypeCodabar = (string) "CODABAR";

		/// <summary>
		/// <para>Printer Barcode Type.</para>
		/// </summary>
		[Register ("BARCODE_TYPE_CODE128")]
		public const string BarcodeTypeCode128 = (string) "CODE128";

		/// <summary>
		/// <para>Printer Barcode Type.</para>
		/// </summary>
		[Register ("BARCODE_TYPE_CODE39")]
		public const string BarcodeTypeCode39 = (string) "CODE39";

		/// <summary>
		/// <para>Printer Barcode Type.</para>
		/// </summary>
		[Register ("BARCODE_TYPE_CODE93")]
		public const string BarcodeTypeCode93 = (string) "CODE93";

		/// <summary>
		/// <para>Printer Barcode Type.</para>
		/// </summary>
		[Register ("BARCODE_TYPE_ITF")]
		public const string BarcodeTypeItf = (string) "ITF";

		/// <summary>
		/// <para>Printer Barcode Type.</para>
		/// </summary>
		[Register ("BARCODE_TYPE_JAN13")]
		public const string BarcodeTypeJan13 = (string) "JAN13";

		/// <summary>
		/// <para>Printer Barcode Type.</para>
		/// </summary>
		[Register ("BARCODE_TYPE_JAN8")]
		public const string BarcodeTypeJan8 = (string) "JAN8";

		/// <summary>
		/// <para>Printer Barcode Type.</para>
		/// </summary>
		[Register ("BARCODE_TYPE_UPC_A")]
		public const string BarcodeTypeUpcA = (string) "UPC-A";

		/// <summary>
		/// <para>Printer Barcode Type.</para>
		/// </summary>
		[Register ("BARCODE_TYPE_UPC_E")]
		public const string BarcodeTypeUpcE = (string) "UPC-E";

		/// <summary>
		/// Because the constructor is internal and the class is abstract, code outside this
		/// assembly can neither derive from nor create it, so the class serves only to hold
		/// constants such as PrinterDeviceSpec.BarcodeTypeCode128.
		/// </summary>
		internal PrinterDeviceSpec ()
		{
		}
	}

	/// <summary>
	/// <para>Constants for the fields in telsatia.printer.PrinterDeviceSpec.</para>
	/// </summary>
	/// <java-name>
	/// com/telsatia/printer/PrinterDeviceSpecConsts
	/// </java-name>
	[global::Android.Runtime.Register ("com/telsatia/printer/PrinterDeviceSpec", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'PrinterDeviceSpec' type. This type will be removed in a future release.", true)]
	public abstract class PrinterDeviceSpecConsts : global::Com.Telsatia.Printer.PrinterDeviceSpec {
		/// <summary>
		/// With Obsolete set to error, any use of this type fails to compile, and the private
		/// constructor blocks derivation, so callers are pushed to PrinterDeviceSpec itself.
		/// </summary>
		private PrinterDeviceSpecConsts () {}
	}

	/// <summary>
	/// Wraps a Java object that implements PrinterDeviceSpec and forwards each interface member to
	/// the Java method of the same name.
	/// </summary>
	[global::Android.Runtime.Register ("com/telsatia/printer/PrinterDeviceSpec", DoNotGenerateAcw=true)]
	internal class IPrinterDeviceSpecInvoker : global::Java.Lang.Object, global::Com.Telsatia.Printer.IPrinterDeviceSpec {
		/// <summary>
		/// Global reference to the wrapped object's runtime class, set in the constructor and
		/// released in Dispose; method IDs are resolved against it, so they come from the object's
		/// actual class.
		/// </summary>
		IntPtr class_ref;
		/// <summary>
		/// Shared across all instances and keyed by the Java class name; java_class_ref reads its
		/// class handle, which Validate tests handles against.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsatia/printer/PrinterDeviceSpec", typeof (IPrinterDeviceSpecInvoker));
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed peer for a raw handle, where transfer states whether the caller
		/// gives up ownership of that reference.
		/// </summary>
		public static new global::Com.Telsatia.Printer.IPrinterDeviceSpec GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Telsatia.Printer.IPrinterDeviceSpec> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, before the object is built, so a handle of the
		/// wrong Java class throws an InvalidCastException naming both classes instead of being
		/// wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.telsatia.printer.PrinterDeviceSpec"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after deleting it means a second Dispose call skips DeleteGlobalRef
		/// rather than freeing the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that is valid only in the current JNI frame, so
		/// it is promoted to a global reference for later method lookups and the local one is freed
		/// at once.
		/// </summary>
		public IPrinterDeviceSpecInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref  = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref         = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static, so one delegate serves every instance; the null check takes no lock, so
		/// concurrent first calls may each create a delegate, and whichever is stored last is kept.
		/// </summary>
		static Delegate cb_getCounts;
		static Delegate GetGetCountsHandler ()
		{
			if (cb_getCounts == null)
				cb_getCounts = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCounts);
			return cb_getCounts;
		}

		/// <summary>
		/// DoNotTransfer marks native__this as borrowed from the Java caller, so looking up the
		/// managed peer does not take ownership of the reference.
		/// </summary>
		static int n_GetCounts (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Printer.IPrinterDeviceSpec __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Printer.IPrinterDeviceSpec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Counts;
		}

		IntPtr id_getCounts;
		/// <summary>
		/// The ID is cached in id_getCounts after the first lookup; the signature "()I" means the
		/// method takes no arguments and returns an int.
		/// </summary>
		public unsafe int Counts {
			get {
				if (id_getCounts == IntPtr.Zero)
					id_getCounts = JNIEnv.GetMethodID (class_ref, "getCounts", "()I");
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getCounts);
			}
		}

		static Delegate cb_canCutPaper_I;
		static Delegate GetCanCutPaper_IHandler ()
		{
			if (cb_canCutPaper_I == null)
				cb_canCutPaper_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_CanCutPaper_I);
			return cb_canCutPaper_I;
		}

		static bool n_CanCutPaper_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Telsatia.Printer.IPrinterDeviceSpec __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Printer.IPrinterDeviceSpec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CanCutPaper (p0);
		}

		IntPtr id_canCutPaper_I;
		/// <summary>
		/// p0 is placed in a one-element JValue array on the stack, matching the "(I)Z" signature
		/// of an int argument and a boolean result; the value is passed to Java unchanged.
		/// </summary>
		public unsafe bool CanCutPaper (int p0)
		{
			if (id_canCutPaper_I == IntPtr.Zero)
				id_canCutPaper_I = JNIEnv.GetMethodID (class_ref, "canCutPaper", "(I)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_canCutPaper_I, __args);
		}

		static Delegate cb_canSetDensity_I;
		static Delegate GetCanSetDensity_IHandler ()
		{
			if (cb_canSetDensity_I == null)
				cb_canSetDensity_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_CanSetDensity_I);
			return cb_canSetDensity_I;
		}

		static bool n_CanSetDensity_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Telsatia.Printer.IPrinterDeviceSpec __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Printer.IPrinterDeviceSpec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CanSetDensity (p0);
		}

		IntPtr id_canSetDensity_I;
		public unsafe bool CanSetDensity (int p0)
		{
			if (id_canSetDensity_I == IntPtr.Zero)
				id_canSetDensity_I = JNIEnv.GetMethodID (class_ref, "canSetDensity", "(I)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_canSetDensity_I, __args);
		}

		static Delegate cb_getBarCodeFormat_I;
		static Delegate GetGetBarCodeFormat_IHandler ()
		{
			if (cb_getBarCodeFormat_I == null)
				cb_getBarCodeFormat_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetBarCodeFormat_I);
			return cb_getBarCodeFormat_I;
		}

		/// <summary>
		/// Copies the managed string array returned by the implementation into a new Java String
		/// array for the Java caller.
		/// </summary>
		static IntPtr n_GetBarCodeFormat_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Telsatia.Printer.IPrinterDeviceSpec __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Printer.IPrinterDeviceSpec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetBarCodeFormat (p0));
		}

		IntPtr id_getBarCodeFormat_I;
		/// <summary>
		/// The local reference returned by CallObjectMethod is passed to GetArray with
		/// TransferLocalRef, so GetArray takes it over while copying the Java String[] into a
		/// managed string[].
		/// </summary>
		public unsafe string[] GetBarCodeFormat (int p0)
		{
			if (id_getBarCodeFormat_I == IntPtr.Zero)
				id_getBarCodeFormat_I = JNIEnv.GetMethodID (class_ref, "getBarCodeFormat", "(I)[Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return (string[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getBarCodeFormat_I, __args), JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		static Delegate cb_getBaseFontHeight_I;
		static Delegate GetGetBaseFontHeight_IHandler ()
		{
			if (cb_getBaseFontHeight_I == null)
				cb_getBaseFontHeight_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetBaseFontHeight_I);
			return cb_getBaseFontHeight_I;
		}

		static int n_GetBaseFontHeight_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Telsatia.Printer.IPrinterDeviceSpec __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Printer.IPrinterDeviceSpec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetBaseFontHeight (p0);
		}

		IntPtr id_getBaseFontHeight_I;
		/// <summary>
		/// Follows the same lookup-and-call steps as CanCutPaper, but the "(I)I" signature returns
		/// an int.
		/// </summary>
		public unsafe int GetBaseFontHeight (int p0)
		{
			if (id_getBaseFontHeight_I == IntPtr.Zero)
				id_getBaseFontHeight_I = JNIEnv.GetMethodID (class_ref, "getBaseFontHeight", "(I)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getBaseFontHeight_I, __args);
		}

		static Delegate cb_getWidth_I;
		static Delegate GetGetWidth_IHandler ()
		{
			if (cb_getWidth_I == null)
				cb_getWidth_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetWidth_I);
			return cb_getWidth_I;
		}

		static int n_GetWidth_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Telsatia.Printer.IPrinterDeviceSpec __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Printer.IPrinterDeviceSpec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetWidth (p0);
		}

		IntPtr id_getWidth_I;
		/// <summary>
		/// Same pattern as GetBaseFontHeight: one int argument in, one int result back from the
		/// Java getWidth method.
		/// </summary>
		public unsafe int GetWidth (int p0)
		{
			if (id_getWidth_I == IntPtr.Zero)
				id_getWidth_I = JNIEnv.GetMethodID (class_ref, "getWidth", "(I)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getWidth_I, __args);
		}

	}

}
