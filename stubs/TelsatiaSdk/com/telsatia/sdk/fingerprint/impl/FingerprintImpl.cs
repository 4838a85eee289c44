// Stand-in for the SDK's package com.telsatia.sdk.fingerprint.impl: the fingerprint reader of the simulated terminal.
// Templates: FINGERPRINT (0) is the sensor's raw feature; ISO_FINGERPRINT (1) wraps it in an ISO 19794-2 style
// record ("FMR\0", " 20\0", length). A score is the percentage of equal feature bytes; MATCH_SCORE or more matches.
// Codes: SUCCESS 1, ERR_TIMEOUT -4, CANCEL 2, ERR_NO_MATCH -101, ERR_FORMAT -102, ERR_NO_USER -103.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using com.telsatia.fingerprint;
using JavaVm;
using TelsatiaSdk;

namespace com.telsatia.sdk.fingerprint.impl {
	[JavaClass]
	public class FingerprintDeviceImpl : com.telsatia.sdk.impl.AbstractDevice, FingerprintDevice {
		public const int FINGERPRINT = 0, ISO_FINGERPRINT = 1, SLOTS = 10, MATCH_SCORE = 60;
		public const int ERR_NO_MATCH = -101, ERR_FORMAT = -102, ERR_NO_USER = -103;
		static readonly byte[] ISO_HEADER = { (byte) 'F', (byte) 'M', (byte) 'R', 0, (byte) ' ', (byte) '2', (byte) '0', 0 };

		readonly byte[][] templates = new byte[SLOTS][];

		public FingerprintDeviceImpl () {}

		public static FingerprintDevice getInstance () => (FingerprintDeviceImpl) com.telsatia.sdk.impl.POSTerminalImpl.Device ("telsatia.device.fingerprint", 0);

		public override void open () => Open (0);
		public void open (int logicalID) => Open (logicalID);
		public override void close () => Close ();
		public int getId () => currentID;

		static bool FingerOn () => Terminal.FingerprintSensor.Finger != null;

		/// <summary>Waits for a finger; its raw feature, or null with the wait's code.</summary>
		byte[] Capture (int timeout, out int code)
		{
			code = Wait (timeout, FingerOn);
			return code == SUCCESS ? Terminal.FingerprintSensor.Finger : null;
		}

		void Slot (int userID)
		{
			if (userID < 0 || userID >= SLOTS)
				throwsExceptionByErrorResult (-252);
		}

		public int enroll (int userID, int timeout)
		{
			Use ();
			Slot (userID);
			var feature = Capture (timeout, out var code);
			if (feature != null)
				lock (templates)
					templates [userID] = feature;
			return code;
		}

		public int storeFeature (int userID, Fingerprint fingerprint)
		{
			Use ();
			Slot (userID);
			checkNull (fingerprint);
			var raw = ToRaw (fingerprint.getFeature (), FINGERPRINT);
			if (raw == null)
				return Count (ERR_FORMAT);
			lock (templates)
				templates [userID] = raw;
			return SUCCESS;
		}

		public int delFinger (int userID)
		{
			Use ();
			Slot (userID);
			lock (templates) {
				if (templates [userID] == null)
					return Count (ERR_NO_USER);
				templates [userID] = null;
			}
			return SUCCESS;
		}

		public int delAllFingers ()
		{
			Use ();
			lock (templates)
				Array.Clear (templates);
			return SUCCESS;
		}

		/// <summary>One entry a slot: 1 when a finger is enrolled there, else 0.</summary>
		public int[] listAllFingersStatus ()
		{
			Use ();
			lock (templates)
				return templates.Select (t => t == null ? 0 : 1).ToArray ();
		}

		/// <summary>The finger on the sensor now, or null when there is none.</summary>
		public Fingerprint getFingerprint (int type)
		{
			Use ();
			var finger = Terminal.FingerprintSensor.Finger;
			return finger == null ? null : Make (finger, type, true);
		}

		public Fingerprint getFingerprint (int userID, int type)
		{
			Use ();
			Slot (userID);
			lock (templates)
				return templates [userID] == null ? null : Make (templates [userID], type, false);
		}

		public FingerprintOperationResult waitForFingerprint (int timeout)
		{
			Use ();
			checkPending ();
			var feature = Capture (timeout, out var code);
			return new FingerprintOperationResultImpl (code, feature);
		}

		public void listenForFingerprint (OperationListener listener, int timeout) =>
			Listen (listener, timeout, FingerOn, code => new FingerprintOperationResultImpl (code, code == SUCCESS ? Terminal.FingerprintSensor.Finger : null));

		int Verify (int timeout, Func<byte[], int> against)
		{
			Use ();
			var feature = Capture (timeout, out var code);
			return feature == null ? code : Count (against (feature));
		}

		public int verifyAgainstUserId (int userID, int timeout)
		{
			Slot (userID);
			byte[] stored;
			lock (templates)
				stored = templates [userID];
			if (stored == null)
				return Count (ERR_NO_USER);
			return Verify (timeout, f => Score (f, stored) >= MATCH_SCORE ? SUCCESS : ERR_NO_MATCH);
		}

		public int verifyAgainstFingerprint (Fingerprint fingerprint, int timeout)
		{
			checkNull (fingerprint);
			var raw = ToRaw (fingerprint.getFeature (), FINGERPRINT);
			return Verify (timeout, f => raw != null && Score (f, raw) >= MATCH_SCORE ? SUCCESS : ERR_NO_MATCH);
		}

		/// <summary>The user ID whose finger is on the sensor (best score), or ERR_NO_MATCH.</summary>
		public int verifyAll (int timeout) => Verify (timeout, f => {
			lock (templates) {
				var best = Enumerable.Range (0, SLOTS).Where (i => templates [i] != null).OrderByDescending (i => Score (f, templates [i])).FirstOrDefault (-1);
				return best >= 0 && Score (f, templates [best]) >= MATCH_SCORE ? best : ERR_NO_MATCH;
			}
		});

		public int match (Fingerprint fingerprint1, Fingerprint fingerprint2)
		{
			checkNull (fingerprint1);
			checkNull (fingerprint2);
			return compareByFormat (fingerprint1.getFeature (), FINGERPRINT, fingerprint2.getFeature (), FINGERPRINT);
		}

		public int compare (byte[] iso1, byte[] iso2) => compareByFormat (iso1, ISO_FINGERPRINT, iso2, ISO_FINGERPRINT);

		/// <summary>The score (0-100) of two templates, or ERR_FORMAT when one is not a template of its format.</summary>
		public int compareByFormat (byte[] buffer1, int format1, byte[] buffer2, int format2)
		{
			var a = ToRaw (buffer1, format1);
			var b = ToRaw (buffer2, format2);
			return a == null || b == null ? ERR_FORMAT : Score (a, b);
		}

		/// <summary>The indices of up to candidatesRequested ISO candidates that match the target, best first.</summary>
		public int[] identify (byte[] target, IList candidates, int candidatesRequested)
		{
			var raw = ToRaw (target, ISO_FINGERPRINT);
			if (raw == null || candidates == null)
				return new int[0];
			return Enumerable.Range (0, candidates.Count)
				.Select (i => (i, score: ToRaw (candidates [i] as byte[], ISO_FINGERPRINT) is byte[] c ? Score (raw, c) : -1))
				.Where (x => x.score >= MATCH_SCORE).OrderByDescending (x => x.score).Take (candidatesRequested).Select (x => x.i).ToArray ();
		}

		public byte[] convertFormat (byte[] data, int srcFormat, int outFormat)
		{
			var raw = ToRaw (data, srcFormat);
			return raw == null ? null : FromRaw (raw, outFormat);
		}

		public int convertFormat (Fingerprint fingerprintIn, int typeIn, Fingerprint fingerprintOut, int typeOut)
		{
			checkNull (fingerprintIn);
			checkNull (fingerprintOut);
			var converted = convertFormat (fingerprintIn.getFeature (), typeIn, typeOut);
			if (converted == null)
				return ERR_FORMAT;
			fingerprintOut.setFeature (converted);
			return SUCCESS;
		}

		static int Score (byte[] a, byte[] b) =>
			a.Length == 0 && b.Length == 0 ? 100 : 100 * a.Zip (b, (x, y) => x == y ? 1 : 0).Sum () / Math.Max (a.Length, b.Length);

		/// <summary>The raw feature of a template in a format, or null when it is not one.</summary>
		public static byte[] ToRaw (byte[] template, int format)
		{
			if (template == null || template.Length == 0)
				return null;
			if (format == FINGERPRINT)
				return template;
			if (format != ISO_FINGERPRINT || template.Length < 12 || !template.Take (8).SequenceEqual (ISO_HEADER))
				return null;
			int length = template [8] << 24 | template [9] << 16 | template [10] << 8 | template [11];
			return length == template.Length ? template.Skip (12).ToArray () : null;
		}

		public static byte[] FromRaw (byte[] raw, int format)
		{
			if (format == FINGERPRINT)
				return (byte[]) raw.Clone ();
			if (format != ISO_FINGERPRINT)
				return null;
			int length = raw.Length + 12;
			return ISO_HEADER.Concat (new[] { (byte) (length >> 24), (byte) (length >> 16), (byte) (length >> 8), (byte) length }).Concat (raw).ToArray ();
		}

		/// <summary>A Fingerprint of a feature in a format; from the sensor it carries the image (a gray square drawn
		/// from the feature bytes) and its WSQ stand-in (the deflated gray levels).</summary>
		public static Fingerprint Make (byte[] raw, int type, bool withImage)
		{
			var fingerprint = new Fingerprint ();
			fingerprint.setFeature (FromRaw (raw, type));
			if (withImage) {
				const int size = 32;
				var gray = Enumerable.Range (0, size * size).Select (i => raw [i % raw.Length]).ToArray ();
				var image = new android.graphics.Bitmap (size, size);
				for (int i = 0; i < gray.Length; i++)
					image.setPixel (i % size, i / size, unchecked ((int) 0xFF000000) | gray [i] * 0x010101);
				var wsq = new MemoryStream ();
				using (var deflate = new DeflateStream (wsq, CompressionLevel.Optimal))
					deflate.Write (gray);
				fingerprint.setImage (image);
				fingerprint.setWsqImage (wsq.ToArray ());
			}
			return fingerprint;
		}
	}

	/// <summary>A capture's result; getFingerprint (type, withImage) gives the captured finger in that format.</summary>
	[JavaClass]
	public class FingerprintOperationResultImpl : FingerprintOperationResult {
		readonly int resultCode;
		readonly byte[] feature;

		public FingerprintOperationResultImpl (int resultCode, byte[] feature)
		{
			this.resultCode = resultCode;
			this.feature = feature;
		}

		public int getResultCode () => resultCode;
		public Fingerprint getFingerprint (int type, int withImage) => feature == null ? null : FingerprintDeviceImpl.Make (feature, type, withImage != 0);
	}
}
