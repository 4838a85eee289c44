/*
 * Defines the result codes that printer operations report and wraps a Java PrinterOperationResult
 * object so managed code can read its code. The positive values and zero describe outcomes: 1 is
 * success, 2 is cancelled and 0 means no response yet. General errors run from -1 to -4, and the
 * two device errors shown, -101 and -102, lie below ErrDeviceBase at -100. The invoker validates
 * the Java class, holds a global class reference and looks up getResultCode lazily.
 * n_GetResultCode handles calls in the other direction, from Java into a managed implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsatia.Printer {


	/// <summary>
	/// <para>This class is used to define the response status of printer operation.</para>
	/// </summary>
	/// <java-name>
	/// com/telsatia/printer/PrinterOperationResult
	/// </java-name>
	[global::Android.Runtime.Register ("com/telsatia/printer/PrinterOperationResult", DoNotGenerateAcw=true)]
	public abstract class PrinterOperationResult : global::Java.Lang.Object {

		/// <summary>
		/// <para>Ordered to print, but the paper is out.</para>
		/// </summary>
		[Register ("ERR_PAPER_OUT")]
		public const int ErrPaperOut = -102;

		/// <summary>
		/// <para>The Error of the printer device.</para>
		/// </summary>
		[Register ("ERR_PRINTER")]
		public const int ErrPrinter = -101;

		/// <summary>
		/// <para>Operation performed has been cancelled</para>
		/// </summary>
		[Register ("CANCEL")]
		public const int Cancel = 2;

		/// <summary>
		/// <para>The base of error code.</para>
		/// </summary>
		[Register ("ERR_DEVICE_BASE")]
		public const int ErrDeviceBase = -100;

		/// <summary>
		/// <para>General Error</para>
		/// </summary>
		[Register ("ERR_GENERAL_ERROR")]
		public const int ErrGeneralError = -1;

		/// <summary>
		/// <para>No information.</para>
		/// </summary>
		[Register ("ERR_NO_INFO")]
		public const int ErrNoInfo = -3;

		/// <summary>
		/// <para>Access Rejected</para>
		/// </summary>
		[Register ("ERR_NO_PERMISSION")]
		public const int ErrNoPermission = -2;

		/// <summary>
		/// <para>Time Out</para>
		/// </summary>
		[Register ("ERR_TIMEOUT")]
		public const int ErrTimeout = -4;

		/// <summary>
		/// <para>Still waiting for a response.</para>
		/// </summary>
		[Register ("NONE")]
		public const int None = 0;

		/// <summary>
		/// <para>The successful response</para>
		/// </summary>
		[Register ("SUCCESS")]
		public const int Success = 1;

		/// <summary>
		/// Being internal on an abstract class, this constructor stops outside code from creating
		/// or deriving the class, so it is reached only for its constants, such as
		/// PrinterOperationResult.ErrPaperOut.
		/// </summary>
		internal PrinterOperationResult ()
		{
		}
	}

	/// <summary>
	/// <para>Constants for the fields in telsatia.printer.printeroperationresult.</para>
	/// </summary>
	/// <java-name>
	/// com/telsatia/printer/PrinterOperationResultConsts
	/// </java-name>
	[global::Android.Runtime.Register ("com/telsatia/printer/PrinterOperationResult", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'PrinterOperationResult' type. This type will be removed in a future release.", true)]
	public abstract class PrinterOperationResultConsts : global::Com.Telsatia.Printer.PrinterOperationResult {
		private PrinterOperationResultConsts () {}
	}

	/// <summary>
	/// Forwards ResultCode to the Java getResultCode method of the wrapped object.
	/// </summary>
	[global::Android.Runtime.Register ("com/telsatia/printer/PrinterOperationResult", DoNotGenerateAcw=true)]
	internal class IPrinterOperationResultInvoker : global::Java.Lang.Object, global::Com.Telsatia.Printer.IPrinterOperationResult {
		IntPtr class_ref;
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsatia/printer/PrinterOperationResult", typeof (IPrinterOperationResultInvoker));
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

		public static new global::Com.Telsatia.Printer.IPrinterOperationResult GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Telsatia.Printer.IPrinterOperationResult> (handle, transfer);
		}

		/// <summary>
		/// An InvalidCastException is thrown before base construction if the handle's Java class is
		/// not PrinterOperationResult.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.telsatia.printer.PrinterOperationResult"));
			return handle;
		}

		/// <summary>
		/// Clearing class_ref after the delete makes repeated Dispose calls skip releasing the
		/// reference a second time.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The object's class is held as a global reference so the getResultCode lookup in
		/// ResultCode still works after this JNI frame ends.
		/// </summary>
		public IPrinterOperationResultInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref  = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref         = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getResultCode;
		static Delegate GetGetResultCodeHandler ()
		{
			if (cb_getResultCode == null)
				cb_getResultCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetResultCode);
			return cb_getResultCode;
		}

		/// <summary>
		/// The interface member is read through IOperationResult, so a managed implementation
		/// answers Java's getResultCode call with its own ResultCode.
		/// </summary>
		static int n_GetResultCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Printer.IPrinterOperationResult __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Printer.IPrinterOperationResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return ((global::Com.Telsatia.IOperationResult) __this).ResultCode;
		}

		IntPtr id_getResultCode;
		/// <summary>
		/// Returns the raw int from Java for callers to compare with the constants above; for
		/// example, -102 equals ErrDeviceBase - 2 and means ErrPaperOut.
		/// </summary>
		public unsafe int ResultCode {
			get {
				if (id_getResultCode == IntPtr.Zero)
					id_getResultCode = JNIEnv.GetMethodID (class_ref, "getResultCode", "()I");
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getResultCode);
			}
		}

	}

}
