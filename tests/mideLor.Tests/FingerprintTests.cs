/*
 * Exercises the fingerprint reader against terminal state the tests set directly. Putting a byte
 * template on FingerprintSensor.Finger stands for a finger on the sensor, and null means no
 * finger. The first test takes one opened reader through enrol, verify, capture, listen, store and
 * delete. The second uses the singleton's matching, format conversion and identification without
 * opening it. Both rely on Thumb and Index being two distinct templates.
 */
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Com.Telsatia.Fingerprint;
using Com.Telsatia.Sdk.Fingerprint.Impl;
using Com.Telsatia.Sdk.Impl;
using TelsatiaSdk;
using Xunit;
using Formats = Com.Telsatia.Sdk.Fingerprint.Impl.FingerprintDeviceImpl.InterfaceConsts;

namespace mideLor.Tests {
	public class FingerprintTests {
		/// <summary>
		/// These are two fixed 64-byte templates. The byte cast wraps, so for i = 40 Thumb holds
		/// 280 − 256 = 24.
		/// </summary>
		static readonly byte[] Thumb = Enumerable.Range (0, 64).Select (i => (byte) (i * 7)).ToArray ();
		static readonly byte[] Index = Enumerable.Range (0, 64).Select (i => (byte) (i * 13 + 5)).ToArray ();

		[Fact]
		public void EnrolsVerifiesAndCaptures ()
		{
			var reader = (IFingerprintDevice) Host.Terminal.GetDevice (DeviceName.Fingerprint);
			reader.Open ();
			try {
				// Every slot is emptied first so that the status checks below see only what this
				// test enrols.
				reader.DelAllFingers ();
				Terminal.FingerprintSensor.Finger = null;
				// With no finger present, both a capture and an enrol end with -4 within their
				// short waits.
				Assert.Equal (-4, reader.WaitForFingerprint (50).ResultCode);
				Assert.Equal (-4, reader.Enroll (3, 30));

				Terminal.FingerprintSensor.Finger = Thumb;
				Assert.Equal (1, reader.Enroll (3, 1000));
				// ListAllFingersStatus is indexed by slot: it shows 1 at slot 3, which was just
				// enrolled, and 0 at untouched slot 2.
				Assert.Equal (1, reader.ListAllFingersStatus () [3]);
				Assert.Equal (0, reader.ListAllFingersStatus () [2]);
				Assert.Equal (1, reader.VerifyAgainstUserId (3, 1000));
				// VerifyAll answers with the number of the matching slot, here 3.
				Assert.Equal (3, reader.VerifyAll (1000));
				var captured = reader.WaitForFingerprint (1000);
				Assert.Equal (1, captured.ResultCode);
				Assert.Equal (Thumb, captured.GetFingerprint (Formats.Fingerprint, 0).GetFeature ());

				Terminal.FingerprintSensor.Finger = Index;
				// Once the sensor holds Index, the Thumb enrolled in slot 3 must no longer verify,
				// and VerifyAll reports a negative code.
				Assert.NotEqual (1, reader.VerifyAgainstUserId (3, 1000));
				Assert.True (reader.VerifyAll (1000) < 0);
				var listener = new Listener ();
				reader.ListenForFingerprint (listener, 1000);
				// The listener hands back a plain object, which must be cast to the result
				// interface before templates can be read.
				var heard = listener.Wait ().JavaCast<IFingerprintOperationResult> ();
				var iso = heard.GetFingerprint (Formats.IsoFingerprint, 1);
				// Exporting as ISO and converting back must give the raw Index bytes unchanged.
				Assert.Equal (Index, reader.ConvertFormat (iso.GetFeature (), Formats.IsoFingerprint, Formats.Fingerprint));
				Assert.Equal (32, iso.Image.Width);

				var stored = new Fingerprint ();
				stored.SetFeature (Index);
				Assert.Equal (1, reader.StoreFeature (4, stored));
				Assert.Equal (Index, reader.GetFingerprint (4, Formats.Fingerprint).GetFeature ());
				Assert.Equal (1, reader.DelFinger (4));
				Assert.Equal (0, reader.ListAllFingersStatus () [4]);
			} finally {
				Terminal.FingerprintSensor.Finger = null;
				reader.Close ();
			}
		}

		[Fact]
		public void MatchesIdentifiesAndConvertsTemplates ()
		{
			var reader = FingerprintDeviceImpl.Instance;
			var a = new Fingerprint ();
			a.SetFeature (Thumb);
			var b = new Fingerprint ();
			b.SetFeature (Index);
			var threshold = 60;
			// The threshold of 60 belongs to this test. A template must score at least that
			// against itself and below it against the other finger.
			Assert.True (reader.Match (a, a) >= threshold);
			Assert.True (reader.Match (a, b) < threshold);

			var isoThumb = reader.ConvertFormat (Thumb, Formats.Fingerprint, Formats.IsoFingerprint);
			var isoIndex = reader.ConvertFormat (Index, Formats.Fingerprint, Formats.IsoFingerprint);
			Assert.NotEqual (Thumb, isoThumb);
			Assert.Equal (Thumb, reader.ConvertFormat (isoThumb, Formats.IsoFingerprint, Formats.Fingerprint));
			Assert.True (reader.Compare (isoThumb, isoThumb) >= threshold);
			Assert.True (reader.Compare (isoThumb, isoIndex) < threshold);
			Assert.True (reader.CompareByFormat (Thumb, Formats.Fingerprint, isoThumb, Formats.IsoFingerprint) >= threshold);
			// Identify answers with positions in the candidate list, and isoThumb sits at index 1.
			Assert.Equal (new[] { 1 }, reader.Identify (isoThumb, new List<byte[]> { isoIndex, isoThumb }, 1));

			var converted = new Fingerprint ();
			// The object overload returns 1 and fills converted with the same bytes the array
			// overload produced.
			Assert.Equal (1, reader.ConvertFormat (a, Formats.Fingerprint, converted, Formats.IsoFingerprint));
			Assert.Equal (isoThumb, converted.GetFeature ());
		}
	}
}
