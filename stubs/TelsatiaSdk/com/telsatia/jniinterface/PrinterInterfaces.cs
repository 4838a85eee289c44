// Stand-in for the SDK's low-level printer classes: com.telsatia.jniinterface.PrinterInterface and
// PrinterHtmlInterface, and com.melvirio.jni.PrinterInterface, over the same simulated printer.
// Return codes: 0 or a count on success, -1 when the port is not open.
using System;
using System.Linq;
using TelsatiaSdk;

namespace com.telsatia.jniinterface {
	[JavaVm.JavaClass]
	public class PrinterInterface {
		static byte[] answers = Array.Empty<byte> ();

		public PrinterInterface () {}

		public static int open () { Terminal.Printer.Opened = true; return 0; }
		public static int close () { Terminal.Printer.Opened = false; return 0; }
		public static bool isOpened () => Terminal.Printer.Opened;
		public static int begin () => Terminal.Printer.Opened ? 0 : -1;

		public static int end ()
		{
			if (!Terminal.Printer.Opened)
				return -1;
			Terminal.Printer.Flush ();
			return 0;
		}

		public static int queryStatus () => Terminal.Printer.PaperPresent ? 1 : 0;

		/// <summary>The supply voltage in mV into voltage[0] and the battery level in percent into level[0].</summary>
		public static int queryVoltage (int[] voltage, int[] level)
		{
			voltage [0] = 7400;
			level [0] = 100;
			return 0;
		}

		/// <summary>Writes the first length bytes to the printer.</summary>
		public static int write (byte[] data, int length) => write (data, 0, length);

		/// <summary>Writes length bytes from offset to the printer; answers to status requests wait for read.</summary>
		public static int write (byte[] data, int offset, int length)
		{
			if (!Terminal.Printer.Opened)
				return -1;
			if (offset < 0 || length < 0 || offset + length > data.Length)
				return -2;
			answers = answers.Concat (Terminal.Printer.Esc (data, offset, length)).ToArray ();
			return length;
		}

		/// <summary>Reads up to length answer bytes into buffer from offset; gives how many it read.</summary>
		public static int read (byte[] buffer, int offset, int length)
		{
			if (!Terminal.Printer.Opened)
				return -1;
			int n = Math.Min (Math.Min (length, answers.Length), buffer.Length - offset);
			Array.Copy (answers, 0, buffer, offset, n);
			answers = answers.Skip (n).ToArray ();
			return n;
		}
	}

	/// <summary>Packs pixels into a GS v 0 raster: 1 bit a dot, MSB first, a row padded to whole bytes, 1 = black.</summary>
	[JavaVm.JavaClass]
	public class PrinterHtmlInterface {
		public PrinterHtmlInterface () {}

		/// <summary>pixels: one gray byte a dot from pixelOffset; the raster goes to raster from rasterOffset;
		/// a dot darker than threshold is black, or lighter when invert is 1. Gives the raster's length.</summary>
		public static int bitmapGSVMSBToBufferGray (byte[] pixels, int pixelOffset, byte[] raster, int rasterOffset, int width, int height, int threshold, int invert) =>
			Pack (pixels, pixelOffset, 1, raster, rasterOffset, width, height, threshold, invert);

		/// <summary>The same with three bytes (R, G, B) a dot, taken as their mean.</summary>
		public static int bitmapGSVMSBToBufferRGB (byte[] pixels, int pixelOffset, byte[] raster, int rasterOffset, int width, int height, int threshold, int invert) =>
			Pack (pixels, pixelOffset, 3, raster, rasterOffset, width, height, threshold, invert);

		static int Pack (byte[] pixels, int offset, int size, byte[] raster, int rasterOffset, int width, int height, int threshold, int invert)
		{
			int stride = (width + 7) / 8;
			if (width <= 0 || height <= 0 || offset + width * height * size > pixels.Length || rasterOffset + stride * height > raster.Length)
				return -1;
			Array.Clear (raster, rasterOffset, stride * height);
			for (int y = 0; y < height; y++)
				for (int x = 0; x < width; x++) {
					int p = offset + (y * width + x) * size, gray = 0;
					for (int k = 0; k < size; k++)
						gray += pixels [p + k];
					if ((gray / size < threshold) != (invert == 1))
						raster [rasterOffset + y * stride + x / 8] |= (byte) (0x80 >> (x % 8));
				}
			return stride * height;
		}
	}
}

namespace com.melvirio.jni {
	[JavaVm.JavaClass]
	public class PrinterInterface {
		public PrinterInterface () {}

		public static int open () => com.telsatia.jniinterface.PrinterInterface.open ();
		public static int close () => com.telsatia.jniinterface.PrinterInterface.close ();
		public static int begin () => com.telsatia.jniinterface.PrinterInterface.begin ();
		public static int end () => com.telsatia.jniinterface.PrinterInterface.end ();
		public static int write (byte[] data, int length) => com.telsatia.jniinterface.PrinterInterface.write (data, 0, length);
	}
}
