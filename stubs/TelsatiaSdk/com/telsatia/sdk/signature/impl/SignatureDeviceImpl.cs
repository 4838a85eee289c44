// Stand-in for the SDK's com.telsatia.sdk.signature.impl.SignatureDeviceImpl: the signature pad of the simulated
// terminal. The image shows the prompt as a band of one block per character (a plain stand-in for rendered text)
// above the strokes; the compressed data is the deflated stroke points.
using System.IO;
using System.IO.Compression;
using com.telsatia.signature;
using JavaVm;
using TelsatiaSdk;

namespace com.telsatia.sdk.signature.impl {
	[JavaClass]
	public class SignatureDeviceImpl : com.telsatia.sdk.impl.AbstractDevice, SignatureDevice {
		public const int PROMPT_HEIGHT = 16, INK = unchecked ((int) 0xFF000000), PAPER = unchecked ((int) 0xFFFFFFFF);

		public SignatureDeviceImpl () {}

		public static SignatureDeviceImpl getInstance () => (SignatureDeviceImpl) com.telsatia.sdk.impl.POSTerminalImpl.Device ("telsatia.device.signature", 0);

		public override void open () => Open (0);
		public void open (int logicalID) => Open (logicalID);
		public override void close () => Close ();

		/// <summary>The signature, or null when none was given before the timeout or the wait was cancelled.</summary>
		public SignatureOperationResult waitSignature (string prompt, int timeout)
		{
			Use ();
			checkPending ();
			var result = Capture (prompt, timeout);
			return result.getResultCode () == SUCCESS ? result : null;
		}

		/// <summary>Waits for a signature and gives the result with its code.</summary>
		internal SignatureOperationResultImpl Capture (string prompt, int timeout) => Result (prompt, Wait (timeout, () => Terminal.SignaturePad.Signed));

		public void listenSignature (string prompt, OperationListener listener, int timeout) =>
			Listen (listener, timeout, () => Terminal.SignaturePad.Signed, code => Result (prompt, code));

		SignatureOperationResultImpl Result (string prompt, int code)
		{
			if (code != SUCCESS)
				return new SignatureOperationResultImpl (code, null, null);
			var strokes = Terminal.SignaturePad.Take ();
			var image = new android.graphics.Bitmap (Terminal.SignaturePadArea.Width, Terminal.SignaturePadArea.Height + PROMPT_HEIGHT);
			for (int y = 0; y < image.getHeight (); y++)
				for (int x = 0; x < image.getWidth (); x++)
					image.setPixel (x, y, PAPER);
			for (int i = 0; i < (prompt ?? "").Length && 8 * i + 6 < image.getWidth (); i++)
				for (int y = 4; y < 12; y++)
					for (int x = 8 * i + 1; x < 8 * i + 7; x++)
						image.setPixel (x, y, INK);
			var points = new MemoryStream ();
			foreach (var stroke in strokes) {
				for (int i = 0; i < stroke.Length; i++) {
					var (x, y) = stroke [i];
					var (px, py) = i == 0 ? stroke [i] : stroke [i - 1];
					Line (image, px, py + PROMPT_HEIGHT, x, y + PROMPT_HEIGHT);
					points.Write (new[] { (byte) (x >> 8), (byte) x, (byte) (y >> 8), (byte) y });
				}
				points.Write (new byte[] { 0xFF, 0xFF, 0xFF, 0xFF });
			}
			var compressed = new MemoryStream ();
			using (var deflate = new DeflateStream (compressed, CompressionLevel.Optimal))
				deflate.Write (points.ToArray ());
			return new SignatureOperationResultImpl (code, image, compressed.ToArray ());
		}

		static void Line (android.graphics.Bitmap image, int x0, int y0, int x1, int y1)
		{
			int dx = System.Math.Abs (x1 - x0), dy = -System.Math.Abs (y1 - y0), sx = x0 < x1 ? 1 : -1, sy = y0 < y1 ? 1 : -1, err = dx + dy;
			while (true) {
				image.setPixel (x0, y0, INK);
				if (x0 == x1 && y0 == y1)
					return;
				int e2 = 2 * err;
				if (e2 >= dy) { err += dy; x0 += sx; }
				if (e2 <= dx) { err += dx; y0 += sy; }
			}
		}
	}

	[JavaClass]
	public class SignatureOperationResultImpl : SignatureOperationResult {
		readonly int resultCode;
		readonly android.graphics.Bitmap signature;
		readonly byte[] compressed;

		public SignatureOperationResultImpl (int resultCode, android.graphics.Bitmap signature, byte[] compressed)
		{
			this.resultCode = resultCode;
			this.signature = signature;
			this.compressed = compressed;
		}

		public int getResultCode () => resultCode;
		public android.graphics.Bitmap getSignature () => signature;
		public int getSignatureLength () => compressed == null ? 0 : compressed.Length;
		public byte[] getSignatureCompressData () => compressed;
	}
}
