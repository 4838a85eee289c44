/*
 * Binds the Java printer device. Text, barcodes, bitmaps and HTML each go through separate calls,
 * and the text and bitmap calls come in pairs: one overload takes a Format and one does not.
 * DefaultParameters yields a Format object, and raw ESC byte commands can be sent or queried
 * directly. The HTML calls return nothing, so any result must come back through the listener
 * passed in.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Telsatia.Printer
{
	[Register("com/telsatia/printer/PrinterDevice", "", "Com.Telsatia.Printer.IPrinterDeviceInvoker")]
	public interface IPrinterDevice : IDisposable, IDevice, IJavaObject
	{
		global::Com.Telsatia.Printer.Format DefaultParameters
		{
			// Returns a Format, the same class that the formatted print overloads take, so the
			// value can be passed straight to them.
			[Register("getDefaultParameters", "()Lcom/telsatia/printer/Format;", "GetGetDefaultParametersHandler:Com.Telsatia.Printer.IPrinterDeviceInvoker, mideLor")]
			get;
		}

		/// <summary>
		/// ConvertHTML2image and PrintHTML share the (Context, String, PrinterHtmlListener)
		/// signature and both return void. The listener type comes from a separate binding
		/// namespace.
		/// </summary>
		[Register("convertHTML2image", "(Landroid/content/Context;Ljava/lang/String;Lcom/melvirio/htmllibrary/PrinterHtmlListener;)V", "GetConvertHTML2image_Landroid_content_Context_Ljava_lang_String_Lcom_melvirio_htmllibrary_PrinterHtmlListener_Handler:Com.Telsatia.Printer.IPrinterDeviceInvoker, mideLor")]
		void ConvertHTML2image(global::Android.Content.Context p0, string p1, global::Com.Melvirio.Htmllibrary.IPrinterHtmlListener p2);

		[Register("cutPaper", "()V", "GetCutPaperHandler:Com.Telsatia.Printer.IPrinterDeviceInvoker, mideLor")]
		void CutPaper();

		[Register("open", "(I)V", "GetOpen_IHandler:Com.Telsatia.Printer.IPrinterDeviceInvoker, mideLor")]
		void Open(int p0);

		[Register("printBarcode", "(Lcom/telsatia/printer/Format;ILjava/lang/String;)V", "GetPrintBarcode_Lcom_telsatia_printer_Format_ILjava_lang_String_Handler:Com.Telsatia.Printer.IPrinterDeviceInvoker, mideLor")]
		void PrintBarcode(global::Com.Telsatia.Printer.Format p0, int p1, string p2);

		/// <summary>
		/// This overload takes only the Bitmap; the next one puts a Format before it.
		/// </summary>
		[Register("printBitmap", "(Landroid/graphics/Bitmap;)V", "GetPrintBitmap_Landroid_graphics_Bitmap_Handler:Com.Telsatia.Printer.IPrinterDeviceInvoker, mideLor")]
		void PrintBitmap(global::Android.Graphics.Bitmap p0);

		[Register("printBitmap", "(Lcom/telsatia/printer/Format;Landroid/graphics/Bitmap;)V", "GetPrintBitmap_Lcom_telsatia_printer_Format_Landroid_graphics_Bitmap_Handler:Com.Telsatia.Printer.IPrinterDeviceInvoker, mideLor")]
		void PrintBitmap(global::Com.Telsatia.Printer.Format p0, global::Android.Graphics.Bitmap p1);

		[Register("printHTML", "(Landroid/content/Context;Ljava/lang/String;Lcom/melvirio/htmllibrary/PrinterHtmlListener;)V", "GetPrintHTML_Landroid_content_Context_Ljava_lang_String_Lcom_melvirio_htmllibrary_PrinterHtmlListener_Handler:Com.Telsatia.Printer.IPrinterDeviceInvoker, mideLor")]
		void PrintHTML(global::Android.Content.Context p0, string p1, global::Com.Melvirio.Htmllibrary.IPrinterHtmlListener p2);

		[Register("printText", "(Lcom/telsatia/printer/Format;Ljava/lang/String;)V", "GetPrintText_Lcom_telsatia_printer_Format_Ljava_lang_String_Handler:Com.Telsatia.Printer.IPrinterDeviceInvoker, mideLor")]
		void PrintText(global::Com.Telsatia.Printer.Format p0, string p1);

		[Register("printText", "(Ljava/lang/String;)V", "GetPrintText_Ljava_lang_String_Handler:Com.Telsatia.Printer.IPrinterDeviceInvoker, mideLor")]
		void PrintText(string p0);

		/// <summary>
		/// printlnText mirrors the two printText overloads under a separate Java name.
		/// </summary>
		[Register("printlnText", "(Lcom/telsatia/printer/Format;Ljava/lang/String;)V", "GetPrintlnText_Lcom_telsatia_printer_Format_Ljava_lang_String_Handler:Com.Telsatia.Printer.IPrinterDeviceInvoker, mideLor")]
		void PrintlnText(global::Com.Telsatia.Printer.Format p0, string p1);

		[Register("printlnText", "(Ljava/lang/String;)V", "GetPrintlnText_Ljava_lang_String_Handler:Com.Telsatia.Printer.IPrinterDeviceInvoker, mideLor")]
		void PrintlnText(string p0);

		/// <summary>
		/// Sends a byte array with two ints and returns bytes, matching the ([BII)[B signature.
		/// </summary>
		[Register("queryESC", "([BII)[B", "GetQueryESC_arrayBIIHandler:Com.Telsatia.Printer.IPrinterDeviceInvoker, mideLor")]
		byte[] QueryESC(byte[] p0, int p1, int p2);

		/// <summary>
		/// Returns the raw Java int status.
		/// </summary>
		[Register("queryStatus", "()I", "GetQueryStatusHandler:Com.Telsatia.Printer.IPrinterDeviceInvoker, mideLor")]
		int QueryStatus();

		/// <summary>
		/// Returns an int from Java rather than bytes, and this binding does not interpret it.
		/// </summary>
		[Register("sendESCCommand", "([B)I", "GetSendESCCommand_arrayBHandler:Com.Telsatia.Printer.IPrinterDeviceInvoker, mideLor")]
		int SendESCCommand(byte[] p0);

	}
}
