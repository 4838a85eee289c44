/*
 * Drives the signature pad through the fake terminal: strokes queued on the pad come back as a
 * bitmap and compressed data, through both the blocking wait and the listener, and a pending
 * listen can be cancelled.
 */
using Android.Runtime;
using Com.Telsatia;
using Com.Telsatia.Sdk.Signature.Impl;
using Com.Telsatia.Signature;
using TelsatiaSdk;
using Xunit;

namespace mideLor.Tests {
	public class SignatureTests {
		const int Ink = unchecked ((int) 0xFF000000);

		[Fact]
		public void CapturesTheStrokesDrawnOnThePad ()
		{
			var pad = SignatureDeviceImpl.Instance;
			pad.Open (0);
			try {
				Terminal.SignaturePad.Sign (new[] { (10, 20), (60, 20) }, new[] { (30, 5), (30, 50) });
				var result = pad.WaitSignature ("Please sign", 1000);
				Assert.Equal (1, result.ResultCode);
				var image = result.Signature;
				// Stroke coordinates land in a band 160 pixels tall at the bottom of the image, so
				// y values are offset from top; (40, top+20) lies on the horizontal stroke and
				// (30, top+40) on the vertical one.
				int top = image.Height - 160;
				Assert.Equal (Ink, image.GetPixel (40, top + 20));
				Assert.Equal (Ink, image.GetPixel (30, top + 40));
				Assert.NotEqual (Ink, image.GetPixel (100, top + 100));
				var data = result.GetSignatureCompressData ();
				Assert.Equal (data.Length, result.SignatureLength);

				Terminal.SignaturePad.Sign (new[] { (5, 5), (300, 150) });
				var listener = new Listener ();
				pad.ListenSignature ("Please sign", listener, 1000);
				var other = listener.Wait ().JavaCast<ISignatureOperationResult> ();
				Assert.Equal (1, other.ResultCode);
				Assert.NotEqual (data, other.GetSignatureCompressData ());
				// The diagonal from (5,5) to (300,150) passes x=152 at y=5+147*145/295, about 77.
				Assert.Equal (Ink, other.Signature.GetPixel (152, top + 77));

				// With nothing queued, a 50 ms wait gives null; cancelling a Forever listen ends
				// it with code 2.
				Assert.Null (pad.WaitSignature ("Please sign", 50));
				var cancelled = new Listener ();
				pad.ListenSignature ("Please sign", cancelled, TimeConstants.Forever);
				pad.CancelRequest ();
				Assert.Equal (2, cancelled.Wait ().ResultCode);
			} finally {
				pad.Close ();
			}
		}
	}
}
