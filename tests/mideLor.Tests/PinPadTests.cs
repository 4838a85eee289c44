/*
 * Tests the PIN pad with four fixed 16-byte keys and a local two-key triple DES model. Loaded
 * opens the pad, clears Terminal's master keys, loads Master into slot 1 and then loads the PIN,
 * MAC and data keys encrypted under it. This gives every high-level test the same key set.
 * Expected MACs, ciphertexts and PIN blocks are recomputed with .NET and compared byte for byte.
 * The last test drives the low-level PinPadInterface with its own transport key, and typed digits
 * are fed in through Terminal.PinPad.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Com.Melvirio.Jni;
using Com.Telsatia;
using Com.Telsatia.Pinpad;
using Com.Telsatia.Pinpad.Extend;
using Com.Telsatia.Sdk.Pinpad.Impl;
using TelsatiaSdk;
using Xunit;

namespace mideLor.Tests {
	/// <summary>An app's low-level PIN pad callback: records each call.</summary>
	class PadCallback : Java.Lang.Object, IPinPadCallbackHandler {
		/// <summary>
		/// Both callback overloads increment this count, which is read after InputPIN.
		/// </summary>
		public int Calls;
		public void ProcessCallback (byte[] data) => Calls++;
		public void ProcessCallback (int p0, int p1) => Calls++;
	}

	public class PinPadTests {
		static readonly byte[] Master = Convert.FromHexString ("0123456789ABCDEFFEDCBA9876543210");
		static readonly byte[] PinKey = Convert.FromHexString ("8A1B3C4D5E6F70819AABBCCDDEEFF001");
		static readonly byte[] MacKey = Convert.FromHexString ("2B7E151628AED2A6ABF7158809CF4F3C");
		static readonly byte[] DataKey = Convert.FromHexString ("6BC1BEE22E409F96E93D7E117393172A");

		static TripleDES Des (byte[] key)
		{
			var des = TripleDES.Create ();
			// A 16-byte key becomes 24 bytes by repeating its first 8 bytes, which is the K1 K2 K1
			// form of two-key triple DES.
			des.Key = key.Concat (key.Take (8)).ToArray ();
			return des;
		}

		static byte[] Ecb (byte[] key, byte[] data, bool encrypt = true)
		{
			using var des = Des (key);
			return encrypt ? des.EncryptEcb (data, PaddingMode.None) : des.DecryptEcb (data, PaddingMode.None);
		}

		/// <summary>
		/// The check value comes from encrypting one zero-filled 8-byte block with the key and
		/// keeping the first 4 bytes.
		/// </summary>
		static byte[] Kcv (byte[] key) => Ecb (key, new byte[8]).Take (4).ToArray ();

		static IPINPadDevice Loaded ()
		{
			var pad = (IPINPadDevice) Host.Terminal.GetDevice (POSTerminal.DeviceNamePinpad);
			pad.Open ();
			Terminal.PinPad.MasterKeys.Clear ();
			// Passing null as the second argument loads the first master key into slot 1, which
			// was just cleared.
			pad.UpdateMasterKey (1, null, Master);
			// Working keys travel encrypted under Master in ECB mode. The check value lets the pad
			// reject a key that decrypts to something else.
			pad.UpdateUserKey (1, PINPadDevice.UserKeyIdPin, Ecb (Master, PinKey), PINPadDevice.CheckTypeCup, Kcv (PinKey));
			pad.UpdateUserKeyWithCheck (1, PINPadDevice.UserKeyIdMac, Ecb (Master, MacKey), PINPadDevice.KeyTypeMkSk, Kcv (MacKey), 0);
			pad.UpdateUserKey (1, PINPadDevice.UserKeyIdData, Ecb (Master, DataKey));
			return pad;
		}

		[Fact]
		public void LoadsKeysAndChecksTheirCheckValues ()
		{
			var pad = Loaded ();
			try {
				Assert.Equal (1, pad.GetMkStatus (1));
				Assert.Equal (0, pad.GetMkStatus (2));
				Assert.Equal (1, pad.GetSkStatus (1, PINPadDevice.UserKeyIdMac));
				Assert.Equal (Kcv (DataKey), pad.GetSessionKeyCheckValue (1, PINPadDevice.UserKeyIdData, 0));
				Assert.Equal (Kcv (Master), ((IPINPadExtendDevice) pad).GetMasterKeyCheckValue (1, 0));
				// MacKey's ciphertext paired with PinKey's check value fails the check, and the
				// next assertion shows the stored PIN key is left as it was.
				Assert.Throws<Java.Lang.Throwable> (() => pad.UpdateUserKey (1, PINPadDevice.UserKeyIdPin, Ecb (Master, MacKey), PINPadDevice.CheckTypeCup, Kcv (PinKey)));
				Assert.Equal (Kcv (PinKey), pad.GetSessionKeyCheckValue (1, PINPadDevice.UserKeyIdPin, 0));
				// This master key update is refused.
				Assert.Throws<Java.Lang.Throwable> (() => pad.UpdateMasterKey (1, MacKey, DataKey));

				// DUKPT slot 0 is seeded directly with a key and a 10-byte KSN. GetDukptStatus
				// copies the KSN out and returns 1, while the unset slot 7 returns 0.
				Terminal.PinPad.Dukpt [0] = (PinKey, Convert.FromHexString ("FFFF9876543210E00005"));
				var ksn = new byte[10];
				Assert.Equal (1, pad.GetDukptStatus (0, ksn));
				Assert.Equal ("FFFF9876543210E00005", Convert.ToHexString (ksn));
				Assert.Equal (0, pad.GetDukptStatus (7, ksn));
			} finally {
				pad.Close ();
			}
		}

		[Fact]
		public void MacsAndEncryptsWithTheWorkingKeys ()
		{
			var pad = Loaded ();
			try {
				var data = Encoding.ASCII.GetBytes ("0200 AMOUNT 000000001250");
				var mac = pad.CalculateMac (new KeyInfo (PINPadDevice.KeyTypeMkSk, 1, PINPadDevice.UserKeyIdMac, 1), 0, data);
				using var des = Des (MacKey);
				// The data is zero-padded to a multiple of 8. The message is 24 bytes and 24 % 8 =
				// 0, so nothing is added, and the outer % 8 stops a full extra block being
				// appended. The MAC is then the last CBC block under a zero IV.
				var padded = data.Concat (new byte[(8 - data.Length % 8) % 8]).ToArray ();
				Assert.Equal (des.EncryptCbc (padded, new byte[8], PaddingMode.None).TakeLast (8), mac);

				var keyInfo = new KeyInfo (PINPadDevice.KeyTypeMkSk, 1, PINPadDevice.UserKeyIdMac, 1);
				Assert.True (pad.VerifyResponseMac (keyInfo, data, 0, mac, 0));
				// Flipping a single bit must make verification fail.
				mac [0] ^= 1;
				Assert.False (pad.VerifyResponseMac (keyInfo, data, 0, mac, 0));

				var plain = Encoding.ASCII.GetBytes ("CARDDATA12345678");
				var dataKey = new KeyInfo (PINPadDevice.KeyTypeMkSk, 1, PINPadDevice.UserKeyIdData, 1);
				// Without a mode, the data key encrypts in ECB. Mode 1 with an 8-byte IV must
				// match CBC.
				Assert.Equal (Ecb (DataKey, plain), pad.EncryptData (dataKey, plain));
				using var dataDes = Des (DataKey);
				var iv = Convert.FromHexString ("0102030405060708");
				Assert.Equal (dataDes.EncryptCbc (plain, iv, PaddingMode.None), pad.EncryptData (dataKey, plain, 1, iv, 8));
				Assert.Equal (16, pad.GetRandom (16).Length);
			} finally {
				pad.Close ();
			}
		}

		[Fact]
		public void CapturesThePinTypedOnThePad ()
		{
			var pad = Loaded ();
			try {
				const string pan = "6225881234567890";
				// This is an ISO 9564 format 0 block. The PIN field is 04 1234 padded with F. It
				// is XORed with 0000 followed by the 12 PAN digits before the check digit, which
				// are 588123456789 taken from 6225881234567890. The result is then encrypted with
				// the PIN key.
				var expected = Ecb (PinKey, Convert.FromHexString ("041234FFFFFFFFFF").Zip (Convert.FromHexString ("0000588123456789"), (a, b) => (byte) (a ^ b)).ToArray ());
				var keyInfo = new KeyInfo (PINPadDevice.KeyTypeMkSk, 1, PINPadDevice.UserKeyIdPin, 1);
				pad.ShowText (1, "Enter PIN");
				Assert.Equal ("Enter PIN", Terminal.PinPad.Lines [1]);

				Terminal.PinPad.Type ("1234");
				var result = pad.WaitForPinBlock (keyInfo, pan, false, 1000);
				Assert.Equal (1, result.ResultCode);
				Assert.Equal (expected, result.GetEncryptedPINBlock ());

				var listener = new Listener ();
				pad.ListenForPinBlock (keyInfo, pan, false, listener, 1000);
				// Digits typed after listening starts still reach the pending request.
				Terminal.PinPad.Type ("1234");
				Assert.Equal (expected, ((IPINPadOperationResult) listener.Wait ()).GetEncryptedPINBlock ());

				Terminal.PinPad.Type ("9876");
				// The offline block comes back in clear as format 2: the digit 2, the length 4,
				// the digits themselves and F fill.
				Assert.Equal ("249876FFFFFFFFFF", Convert.ToHexString (pad.WaitForOfflinePin (false, 1000).GetEncryptedPINBlock ()));
				Assert.Equal (-4, pad.WaitForPinBlock (keyInfo, pan, false, 50).ResultCode);
				var cancelled = new Listener ();
				pad.ListenForPinBlock (keyInfo, pan, false, cancelled, TimeConstants.Forever);
				pad.CancelRequest ();
				// CancelRequest ends an endless listen with result code 2.
				Assert.Equal (2, cancelled.Wait ().ResultCode);
				pad.SetPINLength (4, 6);
				Terminal.PinPad.Type ("12345678");
				// Eight digits exceed the 4 to 6 range, so the request fails.
				Assert.True (pad.WaitForPinBlock (keyInfo, pan, false, 1000).ResultCode < 0);
				pad.ClearText ();
				// ClearText empties every line that ShowText wrote.
				Assert.Empty (Terminal.PinPad.Lines);
			} finally {
				// The finally restores the 4 to 12 range even when an assertion fails.
				pad.SetPINLength (4, 12);
				pad.Close ();
			}
		}

		[Fact]
		public void LowLevelInterfaceLoadsKeysMacsAndCallsBack ()
		{
			var tmk = Convert.FromHexString ("A1A2A3A4A5A6A7A8B1B2B3B4B5B6B7B8");
			Assert.Equal (0, PinPadInterface.Open ());
			try {
				Assert.Equal (0, PinPadInterface.ImportTMK (tmk));
				var cipherMaster = Ecb (tmk, Master);
				// A wrong check value gives -5, and the correct one passed in the next call is
				// accepted.
				Assert.Equal (-5, PinPadInterface.UpdateMasterKey (3, cipherMaster, 16, new byte[] { 0, 0, 0, 0 }, 4));
				Assert.Equal (0, PinPadInterface.UpdateMasterKey (3, cipherMaster, 16, Kcv (Master), 4));
				Assert.Equal (0, PinPadInterface.UpdateUserKey (3, 1, Ecb (Master, MacKey), 16));
				// Selects master slot 3, user key 1 (MacKey) and triple DES for the MAC and PIN
				// calls below.
				Assert.Equal (0, PinPadInterface.SetKey (PinPadInterface.KeyTypeMaster, 3, 1, PinPadInterface.Algorith3des));
				var data = Encoding.ASCII.GetBytes ("12345678ABCDEFGH");
				var mac = new byte[8];
				// An X99 MAC over 16 bytes is the last CBC block under MacKey with a zero IV.
				// CalculateMac returns the 8 bytes it wrote.
				Assert.Equal (8, PinPadInterface.CalculateMac (data, data.Length, PinPadInterface.MacMethodX99, mac));
				using var des = Des (MacKey);
				Assert.Equal (des.EncryptCbc (data, new byte[8], PaddingMode.None).TakeLast (8), mac);

				var callback = new PadCallback ();
				PinPadInterface.SetupCallbackHandler (callback);
				Terminal.PinPad.Type ("4321");
				var pan = Encoding.ASCII.GetBytes ("6225881234567890");
				var block = new byte[8];
				Assert.Equal (8, PinPadInterface.InputPIN (pan, pan.Length, block, 1000, 0));
				// Four callback calls are expected for the four typed digits.
				Assert.Equal (4, callback.Calls);
				// The PIN block is encrypted under the selected MacKey. Decrypting it and XORing
				// with the same PAN field gives the format 0 block for 4321.
				var clear = Ecb (MacKey, block, false).Zip (Convert.FromHexString ("0000588123456789"), (a, b) => (byte) (a ^ b)).ToArray ();
				Assert.Equal ("044321FFFFFFFFFF", Convert.ToHexString (clear));
			} finally {
				PinPadInterface.Close ();
			}
		}
	}
}
