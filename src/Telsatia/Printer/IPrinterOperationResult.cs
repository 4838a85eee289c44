using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsatia.Printer {

	/// <summary>
	/// The result of a printer operation: only its result code.
	/// </summary>
	[Register ("com/telsatia/printer/PrinterOperationResult", "", "Com.Telsatia.Printer.IPrinterOperationResultInvoker")]
	public interface IPrinterOperationResult : global::Com.Telsatia.IOperationResult {
	}
}
