// The PIN pad stand-in's cryptography, on .NET's DES and TripleDES: key check values, key wrapping, MACs, data
// encryption, ISO 9564 PIN blocks and ANSI X9.24 DUKPT key derivation.
using System;
using System.Linq;
using System.Security.Cryptography;

namespace com.telsatia.sdk.pinpad.impl {
	public static class PinPadCrypto {
		/// <summary>MAC methods: X9.9/X9.19 CBC-MAC, or the XOR of all blocks encrypted once (ECB).</summary>
		public const int MAC_X99 = 0, MAC_ECB = 1;
		/// <summary>Data encryption modes.</summary>
		public const int MODE_ECB = 0, MODE_CBC = 1;

		static SymmetricAlgorithm Cipher (byte[] key)
		{
			SymmetricAlgorithm c = key.Length == 8 ? DES.Create () : TripleDES.Create ();
			// A double-length key is K1 K2 K1 as a triple-length one (the platform's 3DES takes only 24-byte keys).
			c.Key = key.Length == 16 ? key.Concat (key.Take (8)).ToArray () : key;
			return c;
		}

		public static byte[] Encrypt (byte[] key, byte[] data)
		{
			using var c = Cipher (key);
			return c.EncryptEcb (data, PaddingMode.None);
		}

		public static byte[] Decrypt (byte[] key, byte[] data)
		{
			using var c = Cipher (key);
			return c.DecryptEcb (data, PaddingMode.None);
		}

		public static byte[] EncryptCbc (byte[] key, byte[] data, byte[] iv)
		{
			using var c = Cipher (key);
			return c.EncryptCbc (data, iv, PaddingMode.None);
		}

		/// <summary>The key check value: the key encrypts eight zero bytes; the first length bytes.</summary>
		public static byte[] CheckValue (byte[] key, int length = 4) => Encrypt (key, new byte[8]).Take (length).ToArray ();

		public static byte[] Pad (byte[] data) => data.Concat (new byte[(8 - data.Length % 8) % 8]).ToArray ();

		public static byte[] Mac (byte[] key, int method, byte[] data)
		{
			var padded = Pad (data);
			if (method == MAC_ECB) {
				var x = new byte[8];
				for (int i = 0; i < padded.Length; i++)
					x [i % 8] ^= padded [i];
				return Encrypt (key, x);
			}
			return EncryptCbc (key, padded, new byte[8]).TakeLast (8).ToArray ();
		}

		/// <summary>An ISO 9564 format 0 PIN block: the PIN field XOR the 12 rightmost PAN digits before the check digit.</summary>
		public static byte[] PinBlock (string pin, string pan)
		{
			var pinField = Convert.FromHexString (("0" + pin.Length.ToString ("X") + pin).PadRight (16, 'F'));
			var digits = new string (pan.Where (char.IsDigit).ToArray ());
			var panField = Convert.FromHexString ("0000" + digits.Substring (0, digits.Length - 1).PadLeft (12, '0')[^12..]);
			return pinField.Zip (panField, (a, b) => (byte) (a ^ b)).ToArray ();
		}

		static readonly byte[] C0 = Convert.FromHexString ("C0C0C0C000000000C0C0C0C000000000");

		static byte[] Xor (byte[] a, byte[] b) => a.Zip (b, (x, y) => (byte) (x ^ y)).ToArray ();

		/// <summary>The DUKPT transaction key of the key serial number's counter (ANSI X9.24 non-reversible key generation).</summary>
		public static byte[] DukptKey (byte[] ipek, byte[] ksn)
		{
			var reg = ksn.Skip (2).ToArray ();
			int counter = (reg [5] & 0x1F) << 16 | reg [6] << 8 | reg [7];
			reg [5] &= 0xE0;
			reg [6] = reg [7] = 0;
			var key = ipek;
			for (int bit = 0x100000; bit > 0; bit >>= 1) {
				if ((counter & bit) == 0)
					continue;
				reg [5] |= (byte) (bit >> 16);
				reg [6] |= (byte) (bit >> 8);
				reg [7] |= (byte) bit;
				key = Generate (key, reg);
			}
			return key;
		}

		static byte[] Generate (byte[] key, byte[] reg)
		{
			byte[] Half (byte[] k) => Xor (Encrypt (k.Take (8).ToArray (), Xor (reg, k.Skip (8).ToArray ())), k.Skip (8).ToArray ());
			return Half (Xor (key, C0)).Concat (Half (key)).ToArray ();
		}

		/// <summary>The variant of a DUKPT key for PIN (0), MAC (1) or data (2) use.</summary>
		public static byte[] Variant (byte[] key, int use) => Xor (key, Convert.FromHexString (use switch {
			0 => "00000000000000FF00000000000000FF",
			1 => "000000000000FF00000000000000FF00",
			_ => "0000000000FF00000000000000FF0000",
		}));
	}
}
