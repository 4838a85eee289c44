// Stand-in for the SDK's package com.telsatia.printer (the printer interfaces and Format) and for
// com.melvirio.htmllibrary.PrinterHtmlListener.
using System.Collections.Generic;
using System.Linq;
using JavaVm;

namespace com.telsatia.printer {
	[JavaClass]
	public interface PrinterDevice : Device {
		void open (int logicalID);
		void printText (string text);
		void printText (Format format, string text);
		void printlnText (string text);
		void printlnText (Format format, string text);
		void printBarcode (Format format, int type, string data);
		void printBitmap (android.graphics.Bitmap bitmap);
		void printBitmap (Format format, android.graphics.Bitmap bitmap);
		void cutPaper ();
		Format getDefaultParameters ();
		int sendESCCommand (byte[] command);
		byte[] queryESC (byte[] command, int length, int timeout);
		int queryStatus ();
		void printHTML (android.content.Context context, string html, com.melvirio.htmllibrary.PrinterHtmlListener listener);
		void convertHTML2image (android.content.Context context, string html, com.melvirio.htmllibrary.PrinterHtmlListener listener);
	}

	[JavaClass]
	public interface PrinterDeviceSpec : DeviceSpec {
		int getCounts ();
		bool canCutPaper (int printerID);
		bool canSetDensity (int printerID);
		string[] getBarCodeFormat (int printerID);
		int getBaseFontHeight (int printerID);
		int getWidth (int printerID);
	}

	/// <summary>The print parameters: font size, alignment and where a barcode's human-readable text goes.</summary>
	[JavaClass]
	public class Format {
		readonly SortedDictionary<string, string> parameters = new SortedDictionary<string, string> {
			["align"] = "left",
			["size"] = "normal",
			["hri"] = "below",
		};

		public Format () {}

		public override string ToString () => "Format{" + string.Join (", ", parameters.Select (p => p.Key + "=" + p.Value)) + "}";
	}
}

namespace com.melvirio.htmllibrary {
	[JavaClass]
	public interface PrinterHtmlListener {
		void onGet (android.graphics.Bitmap bitmap, int code);
		void onFinishPrinting (int code);
	}
}
