// The simulated terminal's PIN pad: its key store (master keys, working keys under each master key, fixed keys,
// DUKPT registers), its keypad and its display lines. Part of the terminal's world, not of the binding.
using System.Collections.Concurrent;

namespace TelsatiaSdk {
	public sealed class PinPadHardware {
		public readonly ConcurrentDictionary<int, byte[]> MasterKeys = new ConcurrentDictionary<int, byte[]> ();
		public readonly ConcurrentDictionary<(int Master, int Slot), byte[]> WorkingKeys = new ConcurrentDictionary<(int, int), byte[]> ();
		public readonly ConcurrentDictionary<int, byte[]> FixedKeys = new ConcurrentDictionary<int, byte[]> ();
		/// <summary>DUKPT registers by ID: the initial key (IPEK) and the current 10-byte key serial number.</summary>
		public readonly ConcurrentDictionary<int, (byte[] Ipek, byte[] Ksn)> Dukpt = new ConcurrentDictionary<int, (byte[], byte[])> ();
		public readonly ConcurrentDictionary<int, string> Lines = new ConcurrentDictionary<int, string> ();
		public string Serial = "PP20260001";
		/// <summary>The terminal master key that protects master keys loaded through the low-level interface.</summary>
		public volatile byte[] Tmk;
		volatile string entered;

		/// <summary>The customer keys in a PIN and presses Enter.</summary>
		public void Type (string pin) => entered = pin;

		public bool PinEntered => entered != null;

		public string TakePin ()
		{
			var pin = entered;
			entered = null;
			return pin;
		}
	}
}
