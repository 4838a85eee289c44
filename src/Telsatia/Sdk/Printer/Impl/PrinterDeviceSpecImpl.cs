/*
 * Wraps a Java printer-spec object so managed code can query its paper cutting, density, barcode,
 * font-height and width capabilities, and so Java can call back into managed overrides. Each Java
 * method has two parts. The first is a public virtual member that calls the Java method through
 * the shared static `_members` table. The second is a static `n_` callback that Java reaches
 * through a cached delegate, named in the `Register` attribute, which finds the managed peer and
 * calls that virtual member. A managed subclass that overrides a member is therefore also what
 * Java sees. The nested constants mirror the Java class's barcode-type string fields.
 */
using System;
using System.Linq;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsatia.Sdk.Printer.Impl {
	[global::Android.Runtime.Register ("com/telsatia/sdk/printer/impl/PrinterDeviceSpecImpl", DoNotGenerateAcw=true)]
	public class PrinterDeviceSpecImpl : global::Java.Lang.Object, global::Com.Telsatia.Printer.IPrinterDeviceSpec {
		/// <summary>
		/// Shared by every instance, this table caches the Java class and the method IDs looked up
		/// by the "name.signature" keys used below, so each lookup happens once per type rather
		/// than per call.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsatia/sdk/printer/impl/PrinterDeviceSpecImpl", typeof (PrinterDeviceSpecImpl));

		internal static IntPtr class_ref {
			// Raw JNI handle of the Java class, taken from the same cached peer type as
			// `ThresholdClass`.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares an instance's type against `ThresholdClass` and `ThresholdType`
		/// when choosing how the `InvokeVirtual` calls below reach Java.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; `transfer` says whether
		/// this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected PrinterDeviceSpecImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telsatia.sdk.printer.impl']/class[@name='PrinterDeviceSpecImpl']/constructor[@name='PrinterDeviceSpecImpl' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PrinterDeviceSpecImpl () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the Java side created this object first and the runtime
			// built the managed peer for it, so a second Java object must not be made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The Java object is created for `GetType()`, not this class, so a managed
				// subclass gets an instance of its own Java counterpart.
				var __rm = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle is stored before the Java constructor runs, so any callback made
				// during construction finds this peer; `TransferLocalRef` makes the wrapper the
				// owner of the new reference.
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		#pragma warning disable 0169
		static Delegate cb_getCounts;
		/// <summary>
		/// The delegate is built on first request and kept in a static field, so one instance stays
		/// alive for as long as Java may call it.
		/// </summary>
		static Delegate GetGetCountsHandler ()
		{
			if (cb_getCounts == null)
				cb_getCounts = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCounts);
			return cb_getCounts;
		}

		static int n_GetCounts (IntPtr jnienv, IntPtr native__this)
		{
			// `DoNotTransfer` looks up the managed peer for the Java `this` without taking
			// ownership of the reference Java passed in.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Printer.Impl.PrinterDeviceSpecImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Goes through the virtual property, so an override in a subclass answers the Java
			// call.
			return __this.Counts;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.printer.impl']/class[@name='PrinterDeviceSpecImpl']/method[@name='getCounts' and count(parameter)=0]"
		public virtual unsafe int Counts {
			[Register ("getCounts", "()I", "GetGetCountsHandler")]
			get {
				try {
					// The key is the Java name plus its JNI signature: no arguments, returns int.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getCounts.()I", this, null);
					return __rm;
				} finally {
				}
			}
		}

		#pragma warning disable 0169
		static Delegate cb_canCutPaper_I;
		/// <summary>
		/// Same lazy caching as the other handlers, here for the one-int-argument,
		/// boolean-returning `canCutPaper`.
		/// </summary>
		static Delegate GetCanCutPaper_IHandler ()
		{
			if (cb_canCutPaper_I == null)
				cb_canCutPaper_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_CanCutPaper_I);
			return cb_canCutPaper_I;
		}

		static bool n_CanCutPaper_I (IntPtr jnienv, IntPtr native__this, int printerID)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Printer.Impl.PrinterDeviceSpecImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// `printerID` is passed through unchanged; any range checking happens in the Java
			// method or an override.
			return __this.CanCutPaper (printerID);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.printer.impl']/class[@name='PrinterDeviceSpecImpl']/method[@name='canCutPaper' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("canCutPaper", "(I)Z", "GetCanCutPaper_IHandler")]
		public virtual unsafe bool CanCutPaper (int printerID)
		{
			try {
				// One argument slot on the stack, avoiding a heap allocation; it is released when
				// the method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (printerID);
				// Signature "(I)Z" means one int in and a Java boolean out, which arrives as a C#
				// `bool`.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("canCutPaper.(I)Z", this, __args);
				return __rm;
			} finally {
			}
		}

		#pragma warning disable 0169
		static Delegate cb_canSetDensity_I;
		static Delegate GetCanSetDensity_IHandler ()
		{
			if (cb_canSetDensity_I == null)
				cb_canSetDensity_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_CanSetDensity_I);
			return cb_canSetDensity_I;
		}

		/// <summary>
		/// Java's `canSetDensity` lands here and is routed to the virtual `CanSetDensity`, so an
		/// override decides the answer.
		/// </summary>
		static bool n_CanSetDensity_I (IntPtr jnienv, IntPtr native__this, int printerID)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Printer.Impl.PrinterDeviceSpecImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CanSetDensity (printerID);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.printer.impl']/class[@name='PrinterDeviceSpecImpl']/method[@name='canSetDensity' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("canSetDensity", "(I)Z", "GetCanSetDensity_IHandler")]
		public virtual unsafe bool CanSetDensity (int printerID)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (printerID);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("canSetDensity.(I)Z", this, __args);
				return __rm;
			} finally {
			}
		}

		#pragma warning disable 0169
		static Delegate cb_getBarCodeFormat_I;
		static Delegate GetGetBarCodeFormat_IHandler ()
		{
			if (cb_getBarCodeFormat_I == null)
				cb_getBarCodeFormat_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetBarCodeFormat_I);
			return cb_getBarCodeFormat_I;
		}

		static IntPtr n_GetBarCodeFormat_I (IntPtr jnienv, IntPtr native__this, int printerID)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Printer.Impl.PrinterDeviceSpecImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed `string[]` is copied into a new Java String array, whose reference is
			// returned to Java as the method result.
			return JNIEnv.NewArray (__this.GetBarCodeFormat (printerID));
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.printer.impl']/class[@name='PrinterDeviceSpecImpl']/method[@name='getBarCodeFormat' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getBarCodeFormat", "(I)[Ljava/lang/String;", "GetGetBarCodeFormat_IHandler")]
		public virtual unsafe string[] GetBarCodeFormat (int printerID)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (printerID);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getBarCodeFormat.(I)[Ljava/lang/String;", this, __args);
				// The Java String array is copied into a managed `string[]`; `TransferLocalRef`
				// hands the local reference to this call, which releases it once the copy is made.
				return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
			}
		}

		#pragma warning disable 0169
		static Delegate cb_getBaseFontHeight_I;
		static Delegate GetGetBaseFontHeight_IHandler ()
		{
			if (cb_getBaseFontHeight_I == null)
				cb_getBaseFontHeight_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetBaseFontHeight_I);
			return cb_getBaseFontHeight_I;
		}

		static int n_GetBaseFontHeight_I (IntPtr jnienv, IntPtr native__this, int printerID)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Printer.Impl.PrinterDeviceSpecImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the override's height unchanged, with no unit conversion.
			return __this.GetBaseFontHeight (printerID);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.printer.impl']/class[@name='PrinterDeviceSpecImpl']/method[@name='getBaseFontHeight' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getBaseFontHeight", "(I)I", "GetGetBaseFontHeight_IHandler")]
		public virtual unsafe int GetBaseFontHeight (int printerID)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (printerID);
				// "(I)I" takes the printer ID and returns the Java int as is.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getBaseFontHeight.(I)I", this, __args);
				return __rm;
			} finally {
			}
		}

		#pragma warning disable 0169
		static Delegate cb_getWidth_I;
		static Delegate GetGetWidth_IHandler ()
		{
			if (cb_getWidth_I == null)
				cb_getWidth_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetWidth_I);
			return cb_getWidth_I;
		}

		static int n_GetWidth_I (IntPtr jnienv, IntPtr native__this, int printerID)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Printer.Impl.PrinterDeviceSpecImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java `getWidth` call is answered by the virtual `GetWidth`, so a subclass can
			// supply its own width.
			return __this.GetWidth (printerID);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.printer.impl']/class[@name='PrinterDeviceSpecImpl']/method[@name='getWidth' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getWidth", "(I)I", "GetGetWidth_IHandler")]
		public virtual unsafe int GetWidth (int printerID)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (printerID);
				// Same call pattern as `GetBaseFontHeight`, under the "getWidth.(I)I" key.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getWidth.(I)I", this, __args);
				return __rm;
			} finally {
			}
		}
		
		/// <summary>
		/// Each `Register` name ties a constant to its Java field. The string values are what a
		/// barcode-format query such as `GetBarCodeFormat` is likely to contain, so comparisons
		/// should use these constants.
		/// </summary>
		public static class InterfaceConsts {
			
			// The following are fields from: com.telsatia.sdk.printer.impl.PrinterDeviceSpecImpl
			
			[Register ("BARCODE_TYPE_CODABAR")]
			public const string BarcodeTypeCodabar = "CODABAR";
			
			[Register ("BARCODE_TYPE_CODE128")]
			public const string BarcodeTypeCode128 = "CODE128";
			
			[Register ("BARCODE_TYPE_CODE39")]
			public const string BarcodeTypeCode39 = "CODE39";
			
			[Register ("BARCODE_TYPE_CODE93")]
			public const string BarcodeTypeCode93 = "CODE93";
			
			[Register ("BARCODE_TYPE_ITF")]
			public const string BarcodeTypeItf = "ITF";
			
			[Register ("BARCODE_TYPE_JAN13")]
			public const string BarcodeTypeJan13 = "JAN13";
			
			[Register ("BARCODE_TYPE_JAN8")]
			public const string BarcodeTypeJan8 = "JAN8";
			
			/// <summary>
			/// The value "UPC-A" has a hyphen that neither the C# name nor the Java field name has,
			/// so text built from the name would not match it.
			/// </summary>
			[Register ("BARCODE_TYPE_UPC_A")]
			public const string BarcodeTypeUpcA = "UPC-A";
			
			[Register ("BARCODE_TYPE_UPC_E")]
			public const string BarcodeTypeUpcE = "UPC-E";
		}
		
	}

}
