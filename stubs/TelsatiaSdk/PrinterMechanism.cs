// The simulated terminal's thermal printer: the paper roll (text lines with their format, barcodes, bitmaps, cuts),
// the paper sensor, and the ESC/POS commands its firmware understands. Part of the terminal's world, not of the binding.
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace TelsatiaSdk {
	/// <summary>One thing on the paper: a line of text, a barcode, a bitmap or a cut.</summary>
	public sealed class PaperItem {
		public string Kind, Text, Format, Data;
		public int BarcodeType, Width, Height;

		public override string ToString () => Kind switch {
			"text" => Text,
			"barcode" => $"[barcode {BarcodeType}: {Data}]",
			"bitmap" => $"[bitmap {Width}x{Height}]" + (Text == null ? "" : " " + Text),
			_ => "-------- cut --------",
		};
	}

	public sealed class PrinterMechanism {
		/// <summary>Dots per line and the base font's height in dots; a character is half as wide as it is high.</summary>
		public const int Width = 384, FontHeight = 24;
		public const int Columns = Width / (FontHeight / 2);

		public volatile bool PaperPresent = true;
		public volatile bool Opened;
		readonly List<PaperItem> paper = new List<PaperItem> ();
		readonly StringBuilder line = new StringBuilder ();
		string lineFormat;

		/// <summary>What has come out of the printer so far.</summary>
		public PaperItem[] Paper { get { lock (paper) return paper.ToArray (); } }

		/// <summary>The paper as text, one item a line.</summary>
		public string Show () => string.Join ("\n", Paper.Select (p => p.ToString ()));

		public void TearOff () { lock (paper) paper.Clear (); }

		/// <summary>Lays out text: a line feed ends a line, and a line longer than the paper is wrapped.</summary>
		public void Text (string text, string format)
		{
			lock (paper) {
				foreach (var c in text) {
					if (c == '\n') {
						EndLine ();
						continue;
					}
					if (line.Length == Columns)
						EndLine ();
					line.Append (c);
					lineFormat = format;
				}
			}
		}

		void EndLine ()
		{
			paper.Add (new PaperItem { Kind = "text", Text = line.ToString (), Format = lineFormat });
			line.Clear ();
			lineFormat = null;
		}

		/// <summary>Puts out a line still being laid out.</summary>
		public void Flush ()
		{
			lock (paper)
				if (line.Length > 0)
					EndLine ();
		}

		public void Add (PaperItem item)
		{
			lock (paper) {
				if (line.Length > 0)
					EndLine ();
				paper.Add (item);
			}
		}

		/// <summary>The answer to the real-time status request DLE EOT n: fixed bits 1 and 4, paper-end bits from the sensor.</summary>
		public byte Status (int n) => (byte) (0x12 | (!PaperPresent && (n == 2 || n == 4) ? (n == 4 ? 0x60 : 0x20) : 0));

		/// <summary>Runs ESC/POS bytes: printable bytes are text, LF ends a line, GS V cuts, GS v 0 prints a raster
		/// image, DLE EOT n is answered; other ESC and GS commands are skipped. Returns the answers.</summary>
		public byte[] Esc (byte[] bytes, int offset, int length)
		{
			var answers = new List<byte> ();
			int end = offset + length;
			byte At (int k) => k < end ? bytes [k] : (byte) 0;
			for (int i = offset; i < end;) {
				byte b = bytes [i];
				if (b == 0x0A) {
					Text ("\n", null);
					i++;
				} else if (b == 0x10 && At (i + 1) == 0x04) {
					answers.Add (Status (At (i + 2)));
					i += 3;
				} else if (b == 0x1B) {
					i += "aE!-dJMGt".IndexOf ((char) At (i + 1)) >= 0 ? 3 : 2;
				} else if (b == 0x1D && At (i + 1) == 'V') {
					Add (new PaperItem { Kind = "cut" });
					i += At (i + 2) >= 65 ? 4 : 3;
				} else if (b == 0x1D && At (i + 1) == 'v' && At (i + 2) == '0') {
					int x = At (i + 4) + 256 * At (i + 5), y = At (i + 6) + 256 * At (i + 7);
					Add (new PaperItem { Kind = "bitmap", Width = 8 * x, Height = y });
					i += 8 + x * y;
				} else if (b == 0x1D) {
					i += 3;
				} else {
					if (b >= 0x20)
						Text (((char) b).ToString (), null);
					i++;
				}
			}
			return answers.ToArray ();
		}
	}
}
