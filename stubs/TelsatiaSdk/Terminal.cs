// The simulated terminal's world, used by the SDK stand-in: its configuration (system properties) and its
// hardware state. The example and the tests call it to do the host's part; it is not part of the binding.
using System.Collections.Concurrent;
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

		public static string Property (string name) => name != null && Properties.TryGetValue (name, out var v) ? v : null;

		/// <summary>A code unique to this terminal: the first 16 bytes of SHA-256 over its serial number and flash ID, in hex.</summary>
		public static string UniqueCode ()
		{
			var hash = SHA256.HashData (Encoding.UTF8.GetBytes (Property ("ro.serialno") + "/" + Property ("ro.boot.flashid")));
			return System.Convert.ToHexString (hash, 0, 16);
		}
	}
}
