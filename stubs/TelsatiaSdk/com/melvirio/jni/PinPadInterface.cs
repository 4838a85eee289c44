// Stand-in for the SDK's low-level com.melvirio.jni.PinPadInterface and its PinPadCallbackHandler, over the same
// simulated PIN pad. Returns 0 or a length on success and a negative code on failure (-1 not open, -2 bad argument,
// -3 key missing, -4 timeout, -5 check value wrong). setKey picks the key later calls use: key type (KEY_TYPE_*),
// master key ID, user key ID (slot), algorithm.
using System;
using System.Text;
using com.telsatia.sdk.pinpad.impl;
using JavaVm;
using TelsatiaSdk;

namespace com.melvirio.jni {
	[JavaClass]
	public interface PinPadCallbackHandler {
		void processCallback (byte[] data);
		void processCallback (int p0, int p1);
	}

	[JavaClass]
	public class PinPadInterface {
		public const int KEY_TYPE_DUKPT = 0, KEY_TYPE_TDUKPT = 1, KEY_TYPE_MASTER = 2, KEY_TYPE_FIX = 4;
		public static int[] MASTER_KEY_ID = { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };
		public static int[] USER_KEY_ID = { 0, 1, 2 };

		static volatile bool opened, allowBypass, pinblockCallback;
		static volatile PinPadCallbackHandler handler;
		static (int Type, int Master, int User) selected = (KEY_TYPE_MASTER, 0, 0);
		static int minPin = 4, maxPin = 12;

		public PinPadInterface () {}

		static PinPadHardware Pad => Terminal.PinPad;

		public static int open () { opened = true; return 0; }
		public static int close () { opened = false; return 0; }

		public static int importTMK (byte[] tmk)
		{
			if (!opened) return -1;
			if (tmk == null || (tmk.Length != 8 && tmk.Length != 16 && tmk.Length != 24)) return -2;
			Pad.Tmk = (byte[]) tmk.Clone ();
			return 0;
		}

		/// <summary>Loads master key id, encrypted under the TMK, checked against the first checkLength bytes of its check value.</summary>
		public static int updateMasterKey (int id, byte[] cipher, int length, byte[] checkValue, int checkLength)
		{
			if (!opened) return -1;
			if (Pad.Tmk == null) return -3;
			if (cipher == null || length > cipher.Length || (length != 8 && length != 16 && length != 24)) return -2;
			var key = PinPadCrypto.Decrypt (Pad.Tmk, cipher.AsSpan (0, length).ToArray ());
			if (checkLength > 0 && !PinPadCrypto.CheckValue (key, checkLength).AsSpan ().SequenceEqual (checkValue.AsSpan (0, checkLength))) return -5;
			Pad.MasterKeys [id] = key;
			return 0;
		}

		/// <summary>Loads working key userKeyId under master key masterKeyId, encrypted under it.</summary>
		public static int updateUserKey (int masterKeyId, int userKeyId, byte[] cipher, int length)
		{
			if (!opened) return -1;
			if (!Pad.MasterKeys.TryGetValue (masterKeyId, out var master)) return -3;
			if (cipher == null || length > cipher.Length || (length != 8 && length != 16 && length != 24)) return -2;
			Pad.WorkingKeys [(masterKeyId, userKeyId)] = PinPadCrypto.Decrypt (master, cipher.AsSpan (0, length).ToArray ());
			return 0;
		}

		public static int setKey (int keyType, int masterKeyId, int userKeyId, int algorithm)
		{
			if (!opened) return -1;
			selected = (keyType, masterKeyId, userKeyId);
			return Key () == null ? -3 : 0;
		}

		static byte[] Key ()
		{
			var (type, master, user) = selected;
			byte[] key;
			if (type == KEY_TYPE_MASTER)
				return Pad.WorkingKeys.TryGetValue ((master, user), out key) ? key : null;
			if (type == KEY_TYPE_FIX)
				return Pad.FixedKeys.TryGetValue (user, out key) ? key : null;
			return Pad.Dukpt.TryGetValue (master, out var dukpt) ? PinPadCrypto.DukptKey (dukpt.Ipek, dukpt.Ksn) : null;
		}

		public static int setFlagAllowBypass (int flag) { allowBypass = flag != 0; return 0; }

		public static int setPinLength (int min, int max)
		{
			if (min < 0 || min > max || max > 12) return -2;
			(minPin, maxPin) = (min, max);
			return 0;
		}

		public static int setText (int line, byte[] text, int length, int flag)
		{
			if (!opened) return -1;
			Pad.Lines [line] = Encoding.UTF8.GetString (text, 0, Math.Min (length, text.Length));
			return 0;
		}

		/// <summary>Gives the MAC (method MAC_X99 0 or MAC_ECB 1) of data[0..length) into mac; returns its length.</summary>
		public static int calculateMac (byte[] data, int length, int method, byte[] mac)
		{
			var key = opened ? Key () : null;
			if (key == null) return opened ? -3 : -1;
			var result = PinPadCrypto.Mac (key, method, data.AsSpan (0, length).ToArray ());
			Array.Copy (result, mac, Math.Min (result.Length, mac.Length));
			return result.Length;
		}

		/// <summary>Encrypts data[0..length) (whole blocks) in ECB into output; returns the length.</summary>
		public static int encrypt (byte[] data, int length, byte[] output) => encryptWithMode (data, null, PinPadCrypto.MODE_ECB, output, length);

		public static int encryptWithMode (byte[] data, byte[] iv, int mode, byte[] output, int length)
		{
			var key = opened ? Key () : null;
			if (key == null) return opened ? -3 : -1;
			if (length <= 0 || length % 8 != 0 || length > data.Length) return -2;
			var plain = data.AsSpan (0, length).ToArray ();
			var result = mode == PinPadCrypto.MODE_CBC ? PinPadCrypto.EncryptCbc (key, plain, iv ?? new byte[8]) : PinPadCrypto.Encrypt (key, plain);
			Array.Copy (result, output, Math.Min (result.Length, output.Length));
			return result.Length;
		}

		/// <summary>The ECB MAC of data under a key given in plain, into mac.</summary>
		public static int getMacForSnk (byte[] key, byte[] data, byte[] mac)
		{
			if (key == null || (key.Length != 8 && key.Length != 16 && key.Length != 24)) return -2;
			var result = PinPadCrypto.Mac (key, PinPadCrypto.MAC_ECB, data);
			Array.Copy (result, mac, Math.Min (8, mac.Length));
			return 8;
		}

		public static int getHwserialno (byte[] serial)
		{
			var bytes = Encoding.ASCII.GetBytes (Pad.Serial);
			Array.Copy (bytes, serial, Math.Min (bytes.Length, serial.Length));
			return bytes.Length;
		}

		/// <summary>The pad's authentication data: the TMK's check value, or none when no TMK is loaded.</summary>
		public static int getAuthInfo (byte[] info)
		{
			if (Pad.Tmk == null) return 0;
			var kcv = PinPadCrypto.CheckValue (Pad.Tmk, 8);
			Array.Copy (kcv, info, Math.Min (kcv.Length, info.Length));
			return kcv.Length;
		}

		public static int setupCallbackHandler (PinPadCallbackHandler callbackHandler) { handler = callbackHandler; return 0; }
		public static int setPinblockCallback () { pinblockCallback = true; return 0; }
		public static void pinpadCallback (byte[] data) => handler?.processCallback (data);

		/// <summary>Waits up to timeout ms for a PIN; tells the handler (1, digits) per digit; writes the encrypted ISO
		/// format 0 block into pinBlock and returns 8 (0 for a bypass when allowed).</summary>
		public static int inputPIN (byte[] pan, int panLength, byte[] pinBlock, int timeout, int flag)
		{
			var key = opened ? Key () : null;
			if (key == null) return opened ? -3 : -1;
			if (!Terminal.WaitUntil (() => Pad.PinEntered, timeout)) return -4;
			var pin = Pad.TakePin ();
			for (int i = 1; i <= pin.Length; i++)
				handler?.processCallback (new byte[] { 1, (byte) i });
			if (pin.Length == 0 && allowBypass) return 0;
			if (pin.Length < minPin || pin.Length > maxPin) return -2;
			var block = PinPadCrypto.Encrypt (key, PinPadCrypto.PinBlock (pin, Encoding.ASCII.GetString (pan, 0, panLength)));
			Array.Copy (block, pinBlock, 8);
			if (pinblockCallback)
				handler?.processCallback (block);
			return 8;
		}
	}
}
