/*
 * Drives the printer through its public device interface, its raw ESC/POS entry points and its
 * low-level ports, then checks what the shared terminal recorded on its paper list. Each test
 * first tears off earlier output and restores paper, so assertions see only its own jobs. Opening
 * is required before printing, and every test closes the device in a finally block, since the
 * terminal is one per process.
 */
using System.Linq;
using System.Text;
using System.Threading;
using Android.Graphics;
using Com.Melvirio.Htmllibrary;
using Com.Telsatia;
using Com.Telsatia.Printer;
using Com.Telsatia.Sdk.Printer.Impl;
using TelsatiaSdk;
using Xunit;
using Consts = Com.Telsatia.Sdk.Printer.Impl.PrinterDeviceImpl.InterfaceConsts;

namespace mideLor.Tests {
	/// <summary>An app's HTML listener: records what the printer reported.</summary>
	class HtmlListener : Java.Lang.Object, IPrinterHtmlListener {
		public readonly ManualResetEventSlim Done = new ManualResetEventSlim ();
		public Bitmap Image;
		/// <summary>
		/// Stays -1 until a callback arrives, so a missing callback shows up as -1 rather than as a
		/// success code.
		/// </summary>
		public int Code = -1;

		public void OnGet (Bitmap bitmap, int code) { Image = bitmap; Code = code; Done.Set (); }
		public void OnFinishPrinting (int code) { Code = code; Done.Set (); }

		public int Wait ()
		{
			Assert.True (Done.Wait (5000));
			return Code;
		}
	}

	public class PrinterTests {
		static IPrinterDevice Opened ()
		{
			// Clears paper left by earlier tests, so indexes into Paper start at this test's first
			// job.
			Terminal.Printer.TearOff ();
			Terminal.Printer.PaperPresent = true;
			var printer = (IPrinterDevice) Host.Terminal.GetDevice (POSTerminal.DeviceNamePrinter);
			printer.Open ();
			return printer;
		}

		[Fact]
		public void PrintsAReceiptInOrder ()
		{
			var printer = PrinterDeviceImpl.Instance;
			// A device that was never opened rejects printing with a message starting "-255".
			Assert.StartsWith ("-255", Assert.Throws<Java.Lang.Throwable> (() => printer.PrintText ("x")).Message);
			printer = Opened ();
			try {
				var format = printer.DefaultParameters;
				// Text without a newline stays pending, so this and the next call form the single
				// line "TOTAL 12.50".
				printer.PrintText (format, "TOTAL ");
				printer.PrintlnText ("12.50");
				printer.PrintBarcode (format, Consts.BarcodeCode128, "ORDER-42");
				printer.PrintBitmap (Bitmap.CreateBitmap (800, 100, Bitmap.Config.Argb8888));
				printer.PrintlnText (new string ('=', 40));
				printer.CutPaper ();
				// JAN13 data with letters is rejected and adds nothing, so the paper still holds
				// exactly six entries.
				Assert.Throws<Java.Lang.Throwable> (() => printer.PrintBarcode (format, Consts.BarcodeJan13, "12AB"));

				var paper = Terminal.Printer.Paper;
				Assert.Equal (new[] { "text", "barcode", "bitmap", "text", "text", "cut" }, paper.Select (p => p.Kind));
				Assert.Equal ("TOTAL 12.50", paper [0].Text);
				Assert.Equal (format.ToString (), paper [0].Format);
				Assert.Equal ((Consts.BarcodeCode128, "ORDER-42"), (paper [1].BarcodeType, paper [1].Data));
				var spec = (IPrinterDeviceSpec) Host.Terminal.GetDeviceSpec (POSTerminal.DeviceNamePrinter);
				// The 800-dot bitmap is stored at the printer's width and 48 rows high.
				Assert.Equal ((spec.GetWidth (0), 48), (paper [2].Width, paper [2].Height));
				// The 40 '=' characters wrap: the first line holds width / (base font height / 2)
				// characters, and the rest goes to the next text entry.
				Assert.Equal (spec.GetWidth (0) / (spec.GetBaseFontHeight (0) / 2), paper [3].Text.Length);
				Assert.Contains (PrinterDeviceSpec.BarcodeTypeCode128, spec.GetBarCodeFormat (0));
				Assert.Contains (PrinterDeviceSpec.BarcodeTypeItf, spec.GetBarCodeFormat (0));

				Terminal.Printer.PaperPresent = false;
				// With paper missing, the error message starts with the paper-out code followed by
				// a colon.
				Assert.StartsWith (PrinterOperationResult.ErrPaperOut + ":", Assert.Throws<Java.Lang.Throwable> (() => printer.PrintText ("x")).Message);
				Assert.Equal (Consts.StatusOutOfPaper, printer.QueryStatus ());
			} finally {
				printer.Close ();
			}
		}

		[Fact]
		public void RunsEscPosAndAnswersTheStatusRequest ()
		{
			var printer = Opened ();
			try {
				var command = Encoding.ASCII.GetBytes ("\x1b@HELLO\n\x1d\x56\x00");
				Assert.Equal (command.Length, printer.SendESCCommand (command));
				// ESC @ leaves nothing on paper, while GS V 0 records a cut.
				Assert.Equal (new[] { "HELLO", "-------- cut --------" }, Terminal.Printer.Paper.Select (p => p.ToString ()));
				byte[] status = { 0x10, 0x04, 4 };
				Assert.Equal (new byte[] { 0x12 }, printer.QueryESC (status, 1, 1000));
				Terminal.Printer.PaperPresent = false;
				// The same DLE EOT request gets a different byte once the paper is gone.
				Assert.Equal (new byte[] { 0x72 }, printer.QueryESC (status, 1, 1000));
			} finally {
				printer.Close ();
			}
		}

		[Fact]
		public void PrintsAndRendersHtml ()
		{
			var printer = Opened ();
			try {
				var printed = new HtmlListener ();
				printer.PrintHTML (Android.App.Application.Context, "<html><body><h1>Coffee &amp; cake</h1><p>4.20</p></body></html>", printed);
				Assert.Equal (PrinterHtmlListener.PrintSuccess, printed.Wait ());
				// Entities are decoded, and each block element becomes its own line.
				Assert.Equal ("Coffee & cake\n4.20", Terminal.Printer.Paper.Single ().Text);

				var converted = new HtmlListener ();
				printer.ConvertHTML2image (Android.App.Application.Context, "<p>Thank you</p>", converted);
				Assert.Equal (PrinterHtmlListener.BitmapSuccess, converted.Wait ());
				Assert.Equal (new PrinterDeviceSpecImpl ().GetWidth (0), converted.Image.Width);
			} finally {
				printer.Close ();
			}
			// After Close, PrintHTML reports DeviceNotOpen through the listener instead of
			// throwing.
			var closed = new HtmlListener ();
			printer.PrintHTML (Android.App.Application.Context, "<p>late</p>", closed);
			Assert.Equal (PrinterHtmlListener.DeviceNotOpen, closed.Wait ());
		}

		[Fact]
		public void LowLevelPortsReachThePaperAndPackRasters ()
		{
			Terminal.Printer.TearOff ();
			Terminal.Printer.PaperPresent = true;
			Assert.Equal (0, Com.Telsatia.Jniinterface.PrinterInterface.Open ());
			try {
				Assert.True (Com.Telsatia.Jniinterface.PrinterInterface.IsOpened);
				// Offset 2 and length 3 select "AB\n" out of the dots.
				Com.Telsatia.Jniinterface.PrinterInterface.Write (Encoding.ASCII.GetBytes ("..AB\n.."), 2, 3);
				Assert.Equal (3, Com.Telsatia.Jniinterface.PrinterInterface.Write (new byte[] { 0x10, 0x04, 1, 0 }, 3));
				var answer = new byte[4];
				Assert.Equal (1, Com.Telsatia.Jniinterface.PrinterInterface.Read (answer, 0, 4));
				Assert.Equal (0x12, answer [0]);
				// The second port feeds the same paper, so its line follows "AB".
				Com.Melvirio.Jni.PrinterInterface.Write (Encoding.ASCII.GetBytes ("CD\n"), 3);
				Assert.Equal (new[] { "AB", "CD" }, Terminal.Printer.Paper.Select (p => p.Text));
			} finally {
				Com.Telsatia.Jniinterface.PrinterInterface.Close ();
			}

			byte[] gray = { 0, 255, 0, 255, 255, 255, 255, 255, 255, 0 };
			var raster = new byte[4];
			// Pixels below 128 set a bit, most significant first: pixels 0 and 2 give 0xA0, pixel
			// 9 gives 0x40, and the call returns 2 bytes.
			Assert.Equal (2, Com.Telsatia.Jniinterface.PrinterHtmlInterface.BitmapGSVMSBToBufferGray (gray, 0, raster, 0, 10, 1, 128, 0));
			Assert.Equal (new byte[] { 0xA0, 0x40, 0, 0 }, raster);
			byte[] rgb = { 0, 0, 0, 200, 200, 200 };
			Assert.Equal (1, Com.Telsatia.Jniinterface.PrinterHtmlInterface.BitmapGSVMSBToBufferRGB (rgb, 0, raster, 0, 2, 1, 128, 0));
			Assert.Equal (0x80, raster [0]);
		}
	}
}
