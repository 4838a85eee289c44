// The simulated cards of the terminal's world: a CPU card with a small APDU responder, a Mifare Classic 1K, a
// Mifare Ultralight and an SLE4442 memory card; the contactless field and the contact slots hold them.
using System;
using System.Collections.Generic;
using System.Linq;

namespace TelsatiaSdk {
	public abstract class SimCard {
		public byte[] Uid;
	}

	/// <summary>An ISO 7816 / 14443-4 card: applications by AID, each with its FCI, a binary file and data objects.</summary>
	public sealed class CpuCard : SimCard {
		public sealed class Application {
			public byte[] Fci = Array.Empty<byte> (), File = Array.Empty<byte> ();
			public Dictionary<int, byte[]> Data = new Dictionary<int, byte[]> ();
		}

		public byte[] Atr = { 0x3B, 0x02, 0x14, 0x50 };
		public byte[] Ats = { 0x05, 0x78, 0x80, 0x70, 0x02 };
		public readonly Dictionary<string, Application> Applications = new Dictionary<string, Application> ();
		Application selected;

		public void Reset () => selected = null;

		static byte[] Sw (int sw, byte[] data = null) => (data ?? Array.Empty<byte> ()).Concat (new[] { (byte) (sw >> 8), (byte) sw }).ToArray ();

		/// <summary>The response (data and SW1 SW2) to a command APDU.</summary>
		public byte[] Respond (byte[] apdu)
		{
			if (apdu == null || apdu.Length < 4)
				return Sw (0x6700);
			byte ins = apdu [1];
			int lc = apdu.Length > 5 ? apdu [4] : 0;
			if (ins == 0xA4 && apdu [2] == 0x04) {
				var aid = Convert.ToHexString (apdu, 5, Math.Min (lc, apdu.Length - 5));
				if (!Applications.TryGetValue (aid, out var app))
					return Sw (0x6A82);
				selected = app;
				return Sw (0x9000, app.Fci);
			}
			if (ins == 0xB0) {
				if (selected == null)
					return Sw (0x6986);
				int offset = apdu [2] << 8 | apdu [3], le = apdu.Length > 4 ? apdu [4] : 0;
				if (offset > selected.File.Length)
					return Sw (0x6B00);
				return Sw (0x9000, selected.File.Skip (offset).Take (le == 0 ? 256 : le).ToArray ());
			}
			if (ins == 0xCA) {
				if (selected == null || !selected.Data.TryGetValue (apdu [2] << 8 | apdu [3], out var value))
					return Sw (0x6A88);
				return Sw (0x9000, value);
			}
			return Sw (0x6D00);
		}
	}

	/// <summary>A Mifare Classic 1K: 16 sectors of 4 blocks; each sector's trailer holds key A, the access bits and key B.</summary>
	public sealed class MifareClassic : SimCard {
		public readonly byte[][] Blocks = Enumerable.Range (0, 64).Select (_ => new byte[16]).ToArray ();
		public int Authenticated = -1;

		public MifareClassic (byte[] uid)
		{
			Uid = uid;
			for (int s = 0; s < 16; s++)
				SetKeys (s, Enumerable.Repeat ((byte) 0xFF, 6).ToArray (), Enumerable.Repeat ((byte) 0xFF, 6).ToArray ());
			Array.Copy (uid, Blocks [0], uid.Length);
		}

		public void SetKeys (int sector, byte[] keyA, byte[] keyB) =>
			Blocks [sector * 4 + 3] = keyA.Concat (new byte[] { 0xFF, 0x07, 0x80, 0x69 }).Concat (keyB).ToArray ();

		public byte[] Key (int sector, bool a) => Blocks [sector * 4 + 3].Skip (a ? 0 : 10).Take (6).ToArray ();
	}

	/// <summary>A Mifare Ultralight: 16 pages of 4 bytes; pages 0-3 hold the UID, lock bytes and OTP.</summary>
	public sealed class Ultralight : SimCard {
		public readonly byte[][] Pages = Enumerable.Range (0, 16).Select (_ => new byte[4]).ToArray ();
		public byte[] Key;
		public bool Verified;

		public Ultralight (byte[] uid)
		{
			Uid = uid;
			Array.Copy (uid, Pages [0], Math.Min (4, uid.Length));
		}
	}

	/// <summary>An SLE4442: 256 bytes of main memory, 32 protection bits over its first bytes, a 3-byte PSC and an
	/// error counter of 3 that locks the card at 0.</summary>
	public sealed class Sle4442 : SimCard {
		public readonly byte[] Main = new byte[256];
		public readonly bool[] Protected = new bool[32];
		public byte[] Psc = { 0xFF, 0xFF, 0xFF };
		public int ErrorCounter = 3;
		public bool Verified;
		public byte[] Atr = { 0xA2, 0x13, 0x10, 0x91 };
	}

	/// <summary>The contactless field and the contact slots.</summary>
	public sealed class CardWorld {
		readonly List<SimCard> inField = new List<SimCard> ();
		readonly SimCard[] slots = new SimCard[3];

		public SimCard[] Field { get { lock (inField) return inField.ToArray (); } }
		public void PutInField (SimCard card) { lock (inField) inField.Add (card); }
		public void TakeFromField (SimCard card) { lock (inField) inField.Remove (card); }
		public void ClearField () { lock (inField) inField.Clear (); }

		public int SlotCount => slots.Length;
		public SimCard Slot (int slot) { lock (slots) return slots [slot]; }
		public void Insert (int slot, SimCard card) { lock (slots) slots [slot] = card; }
		public void Remove (int slot) { lock (slots) slots [slot] = null; }
	}
}
