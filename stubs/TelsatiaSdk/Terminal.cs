// The simulated terminal's world, used by the SDK stand-in: its configuration (system properties) and its
// hardware state. The example and the tests call it to do the host's part; it is not part of the binding.
using System.Collections.Concurrent;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace TelsatiaSdk {
	public static class Terminal {
		/// <summary>The terminal's system properties, as android.os.SystemProperties would read them.</summary>
		public static readonly ConcurrentDictionary<string, string> Properties = new ConcurrentDictionary<string, string> {
			["ro.product.manufacturer"] = "Telsatia",
			["ro.product.model"] = "WIZARHAND_Q2",
			["ro.serialno"] = "TQ2A0000153",
			["ro.build.version.sdk"] = "25",
			["ro.build.version.release"] = "7.1.2",
			["ro.boot.hardware.revision"] = "V2.1",
			["ro.boot.flashid"] = "15010038474e443352",
			["ro.telsatia.module.version"] = "1.5.2.52",
		};

		public static readonly MsrReader Msr = new MsrReader ();
		public static readonly IdCardSlot IdCardReader = new IdCardSlot ();

		static readonly ConcurrentDictionary<int, SerialPeer> serialPorts = new ConcurrentDictionary<int, SerialPeer> ();

		/// <summary>The peer at the other end of serial port id.</summary>
		public static SerialPeer SerialPort (int id) => serialPorts.GetOrAdd (id, _ => new SerialPeer ());

		/// <summary>The device wired to a serial port: what the terminal wrote, what it sends back, the modem lines.</summary>
		public sealed class SerialPeer {
			readonly System.Collections.Generic.List<byte> toTerminal = new System.Collections.Generic.List<byte> ();
			readonly System.Collections.Generic.List<byte> fromTerminal = new System.Collections.Generic.List<byte> ();
			public volatile bool TerminalRts, PeerRts;

			/// <summary>The peer sends bytes to the terminal.</summary>
			public void Send (params byte[] data) { lock (toTerminal) toTerminal.AddRange (data); }

			/// <summary>Takes all bytes the terminal wrote so far.</summary>
			public byte[] Received () { lock (fromTerminal) { var b = fromTerminal.ToArray (); fromTerminal.Clear (); return b; } }

			public int Available { get { lock (toTerminal) return toTerminal.Count; } }

			public void FromTerminal (byte[] data) { lock (fromTerminal) fromTerminal.AddRange (data); }

			/// <summary>Takes up to length received bytes; the rest stays for the next read.</summary>
			public byte[] ToTerminal (int length)
			{
				lock (toTerminal) {
					var b = toTerminal.Take (length).ToArray ();
					toTerminal.RemoveRange (0, b.Length);
					return b;
				}
			}
		}

		public static readonly Pad SignaturePad = new Pad ();
		public static readonly (int Width, int Height) SignaturePadArea = (320, 160);

		/// <summary>The signature pad: the strokes of a signature the customer gave, until a read takes them.</summary>
		public sealed class Pad {
			(int X, int Y)[][] strokes;

			/// <summary>The customer signs: each stroke is a run of points on the pad, and the signature is confirmed.</summary>
			public void Sign (params (int X, int Y)[][] strokes) { lock (this) this.strokes = strokes; }

			public bool Signed { get { lock (this) return strokes != null; } }

			public (int X, int Y)[][] Take ()
			{
				lock (this) {
					var s = strokes;
					strokes = null;
					return s;
				}
			}
		}

		public static readonly PrinterMechanism Printer = new PrinterMechanism ();
		public static readonly PinPadHardware PinPad = new PinPadHardware ();
		public static readonly CardWorld Cards = new CardWorld ();

		public static readonly FingerSensor FingerprintSensor = new FingerSensor ();

		/// <summary>The fingerprint sensor: the feature of the finger lying on it, or null.</summary>
		public sealed class FingerSensor {
			public volatile byte[] Finger;
		}

		/// <summary>Whether the HSM's tamper switch has tripped.</summary>
		public static volatile bool HsmTampered;

		/// <summary>Whether the cash drawer stands open; the cashier shuts it by setting false.</summary>
		public static volatile bool CashDrawerOpen;

		public static readonly Light[] Leds = { new Light (), new Light (), new Light (), new Light () };

		/// <summary>An LED: lit or not, its colour, and how many flashes it has given.</summary>
		public sealed class Light {
			public volatile bool On;
			public volatile sbyte Color;
			public int Flashes;

			public void Set (bool on, sbyte color) { Color = color; On = on; }
			public void Flash () => System.Threading.Interlocked.Increment (ref Flashes);
		}

		public static readonly Screen Display = new Screen (320, 240);

		/// <summary>The customer display: ARGB pixels, the background colour and the buzzer's beeps.</summary>
		public sealed class Screen {
			public readonly int Width, Height;
			public readonly int[] Pixels;
			public int Background = unchecked ((int) 0xFF808080), Beeps;

			public Screen (int width, int height)
			{
				Width = width;
				Height = height;
				Pixels = new int[width * height];
				Clear ();
			}

			public int Pixel (int x, int y) { lock (this) return Pixels [y * Width + x]; }

			public void Clear () { lock (this) System.Array.Fill (Pixels, Background); }
		}

		/// <summary>The ID card reader: the card lying on it, or null.</summary>
		public sealed class IdCardSlot {
			public volatile com.fenrabex.telsatia.idcardreader.IDCard Card;
		}

		/// <summary>A card swiped through the reader: three tracks (0-2), each with its data and its status code.</summary>
		public sealed class Swipe {
			public byte[][] Data;
			public int[] Errors;
		}

		/// <summary>The magnetic stripe reader: a swiped card waits here until a read takes it.</summary>
		public sealed class MsrReader {
			public const int NO_ERROR = 1, NO_DATA = 7;
			Swipe pending;

			/// <summary>Swipes a card whose tracks hold these texts; a null track has no data.</summary>
			public void SwipeCard (params string[] tracks) => SwipeCard (tracks.Select (t => t == null ? null : Encoding.ASCII.GetBytes (t)).ToArray (),
				tracks.Select (t => t == null ? NO_DATA : NO_ERROR).ToArray ());

			/// <summary>Swipes a card with these tracks and per-track status codes (MSRTrackData's NO_ERROR, READ_ERROR, ...).</summary>
			public void SwipeCard (byte[][] data, int[] errors)
			{
				var swipe = new Swipe { Data = new byte[3][], Errors = new[] { NO_DATA, NO_DATA, NO_DATA } };
				for (int i = 0; i < data.Length; i++) {
					swipe.Data [i] = errors [i] == NO_ERROR ? data [i] : null;
					swipe.Errors [i] = errors [i];
				}
				lock (this)
					pending = swipe;
			}

			public bool Pending {
				get { lock (this) return pending != null; }
			}

			public Swipe Take ()
			{
				lock (this) {
					var swipe = pending;
					pending = null;
					return swipe;
				}
			}
		}

		/// <summary>For the low-level interfaces: polls until done() holds (true) or timeout ms pass (false); a negative timeout waits forever.</summary>
		internal static bool WaitUntil (System.Func<bool> done, int timeout)
		{
			var clock = System.Diagnostics.Stopwatch.StartNew ();
			while (!done ()) {
				if (timeout >= 0 && clock.ElapsedMilliseconds >= timeout)
					return false;
				System.Threading.Thread.Sleep (5);
			}
			return true;
		}

		public static string Property (string name) => name != null && Properties.TryGetValue (name, out var v) ? v : null;

		/// <summary>A code unique to this terminal: the first 16 bytes of SHA-256 over its serial number and flash ID, in hex.</summary>
		public static string UniqueCode ()
		{
			var hash = SHA256.HashData (Encoding.UTF8.GetBytes (Property ("ro.serialno") + "/" + Property ("ro.boot.flashid")));
			return System.Convert.ToHexString (hash, 0, 16);
		}
	}
}
