// Stand-in for the SDK's package com.telsatia.sdk.printer.impl: the printer of the simulated terminal, over its
// paper roll (TelsatiaSdk.PrinterMechanism).
using System.Linq;
using System.Text.RegularExpressions;
using com.melvirio.htmllibrary;
using com.telsatia.printer;
using JavaVm;
using TelsatiaSdk;

namespace com.telsatia.sdk.printer.impl {
	[JavaClass]
	public class PrinterDeviceImpl : com.telsatia.sdk.impl.AbstractDevice, PrinterDevice {
		public const int ERR_PAPER_OUT = -102;
		public const int PRINT_ERROR = 0, PRINT_SUCCESS = 1, BITMAP_ERROR = 2, BITMAP_SUCCESS = 3, DEVICE_NOT_OPEN = 4;
		// What each barcode type (BARCODE_UPC_A 0 .. BARCODE_CODE128 8) accepts.
		static readonly string[] BARCODE_DATA = {
			@"^\d{11,12}$", @"^\d{6,8}$", @"^\d{12,13}$", @"^\d{7,8}$", @"^[0-9A-Z \-.$/+%*]+$",
			@"^(\d\d)+$", @"^[0-9\-$:/.+A-D]+$", @"^[\x00-\x7F]+$", @"^[\x00-\x7F]+$",
		};

		public PrinterDeviceImpl () {}

		public static PrinterDevice getInstance () => (PrinterDeviceImpl) com.telsatia.sdk.impl.POSTerminalImpl.Device ("telsatia.device.printer", 0);

		static PrinterMechanism Printer => Terminal.Printer;

		public override void open () => Open (0);
		public void open (int logicalID) => Open (logicalID);

		public override void close ()
		{
			Close ();
			Printer.Flush ();
		}

		/// <summary>Checks that the printer is open and has paper, and counts the operation.</summary>
		void Ready ()
		{
			Use ();
			if (!Printer.PaperPresent)
				Fail (ERR_PAPER_OUT, "out of paper");
		}

		public Format getDefaultParameters () => new Format ();

		public void printText (string text) => printText (null, text);

		public void printText (Format format, string text)
		{
			Ready ();
			checkNull (text);
			Printer.Text (text, (format ?? getDefaultParameters ()).ToString ());
		}

		public void printlnText (string text) => printlnText (null, text);
		public void printlnText (Format format, string text) => printText (format, text + "\n");

		public void printBarcode (Format format, int type, string data)
		{
			Ready ();
			checkNull (data);
			if (type < 0 || type >= BARCODE_DATA.Length || !Regex.IsMatch (data, BARCODE_DATA [type]))
				throwsExceptionByErrorResult (-252);
			Printer.Add (new PaperItem { Kind = "barcode", BarcodeType = type, Data = data, Format = (format ?? getDefaultParameters ()).ToString () });
		}

		public void printBitmap (android.graphics.Bitmap bitmap) => printBitmap (null, bitmap);

		/// <summary>Prints a bitmap, scaled down to the paper's width when it is wider.</summary>
		public void printBitmap (Format format, android.graphics.Bitmap bitmap)
		{
			Ready ();
			checkNull (bitmap);
			Printer.Add (Item (bitmap, format, null));
		}

		static PaperItem Item (android.graphics.Bitmap bitmap, Format format, string text)
		{
			int w = bitmap.getWidth (), h = bitmap.getHeight ();
			if (w > PrinterMechanism.Width)
				(w, h) = (PrinterMechanism.Width, h * PrinterMechanism.Width / w);
			return new PaperItem { Kind = "bitmap", Width = w, Height = h, Text = text, Format = (format ?? new Format ()).ToString () };
		}

		public void cutPaper ()
		{
			Ready ();
			Printer.Add (new PaperItem { Kind = "cut" });
		}

		public int sendESCCommand (byte[] command) => printCommand (command);

		/// <summary>Runs ESC/POS bytes on the printer; gives how many it took.</summary>
		public int printCommand (byte[] command)
		{
			Ready ();
			checkNull (command);
			Printer.Esc (command, 0, command.Length);
			return command.Length;
		}

		/// <summary>Sends a command and gives up to length bytes of its answer (a status query works without paper).</summary>
		public byte[] queryESC (byte[] command, int length, int timeout)
		{
			Use ();
			checkNull (command);
			checkTimeoutBefore (timeout);
			return Printer.Esc (command, 0, command.Length).Take (length).ToArray ();
		}

		public int queryStatus ()
		{
			Use ();
			return Printer.PaperPresent ? 1 : 0;
		}

		public void begin () => Use ();

		public void end ()
		{
			Use ();
			Printer.Flush ();
		}

		public void printHTML (android.content.Context context, string html, PrinterHtmlListener listener) =>
			Html (html, listener, true);

		public void convertHTML2image (android.content.Context context, string html, PrinterHtmlListener listener) =>
			Html (html, listener, false);

		/// <summary>Renders the HTML's text on a worker thread, then prints it or hands over the bitmap.</summary>
		void Html (string html, PrinterHtmlListener listener, bool print)
		{
			checkNull (listener);
			new System.Threading.Thread (() => {
				var text = HtmlText (html);
				var bitmap = text == null ? null : Render (text);
				if (!print) {
					listener.onGet (bitmap, bitmap == null ? BITMAP_ERROR : BITMAP_SUCCESS);
				} else if (!isOpened) {
					listener.onFinishPrinting (DEVICE_NOT_OPEN);
				} else if (bitmap == null || !Printer.PaperPresent) {
					Count (-1);
					listener.onFinishPrinting (PRINT_ERROR);
				} else {
					Use ();
					Printer.Add (Item (bitmap, null, text));
					listener.onFinishPrinting (PRINT_SUCCESS);
				}
			}) { IsBackground = true }.Start ();
		}

		/// <summary>The text of an HTML page: tags dropped, entities decoded, white space folded; null when there is none.</summary>
		static string HtmlText (string html)
		{
			if (html == null)
				return null;
			var text = Regex.Replace (html, @"<(script|style)[^>]*>.*?</\1>", " ", RegexOptions.Singleline | RegexOptions.IgnoreCase);
			text = Regex.Replace (text, @"<br\s*/?>|</p>|</div>|</h\d>|</tr>|</li>", "\n", RegexOptions.IgnoreCase);
			text = System.Net.WebUtility.HtmlDecode (Regex.Replace (text, "<[^>]*>", ""));
			var lines = text.Split ('\n').Select (l => Regex.Replace (l, @"\s+", " ").Trim ()).Where (l => l.Length > 0);
			return lines.Any () ? string.Join ("\n", lines) : null;
		}

		/// <summary>A bitmap as wide as the paper with one block per character (a plain stand-in for rendered glyphs).</summary>
		static android.graphics.Bitmap Render (string text)
		{
			var lines = text.Split ('\n').SelectMany (l => Enumerable.Range (0, (l.Length + PrinterMechanism.Columns - 1) / PrinterMechanism.Columns)
				.Select (k => l.Substring (k * PrinterMechanism.Columns, System.Math.Min (PrinterMechanism.Columns, l.Length - k * PrinterMechanism.Columns)))).ToArray ();
			int cell = PrinterMechanism.FontHeight / 2;
			var bitmap = new android.graphics.Bitmap (PrinterMechanism.Width, lines.Length * PrinterMechanism.FontHeight);
			for (int y = 0; y < bitmap.getHeight (); y++)
				for (int x = 0; x < bitmap.getWidth (); x++) {
					int row = y / PrinterMechanism.FontHeight, col = x / cell;
					bool ink = col < lines [row].Length && lines [row] [col] != ' ' && x % cell > 1 && y % PrinterMechanism.FontHeight > 3;
					bitmap.setPixel (x, y, ink ? unchecked ((int) 0xFF000000) : -1);
				}
			return bitmap;
		}
	}

	[JavaClass]
	public class PrinterDeviceSpecImpl : PrinterDeviceSpec {
		public PrinterDeviceSpecImpl () {}

		public int getCounts () => 1;
		public bool canCutPaper (int printerID) => printerID == 0;
		public bool canSetDensity (int printerID) => false;
		public string[] getBarCodeFormat (int printerID) => new[] { "UPC-A", "UPC-E", "JAN13", "JAN8", "CODE39", "ITF", "CODABAR", "CODE93", "CODE128" };
		public int getBaseFontHeight (int printerID) => PrinterMechanism.FontHeight;
		public int getWidth (int printerID) => PrinterMechanism.Width;
	}
}
