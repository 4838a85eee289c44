// Stand-in for the SDK's EMV kernel JNI (com.telsatia.jniinterface.EMVJNIInterface), its IFuntionListener, the AC5
// module, the module counters, and the EMV sample's Constant.DEFAULT_KEY. A plain kernel: parameter lists kept as
// BER-TLV records, a tag store, and a transaction that moves one step per emv_process_next (the Constant.Emv* steps:
// 0 start, 1 candidate list, 2 app selected, 3 read app data, 4 data auth, 6 online PIN, 8 online), reporting each step
// as emvProcessCallback({step}). Card data come from the selected application's data objects (GET DATA) on the card in
// contact slot 0 or the contactless field. Outcomes: 1 approve offline, 2 approve online, 3 decline offline,
// 4 decline online. Results: 0 or a length; -1 no card, -2 no candidate, -3 wrong step, -4 buffer too small or absent.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using JavaVm;
using TelsatiaSdk;

namespace com.telsatia.jniinterface {
	[JavaClass]
	public interface IFuntionListener {
		void cardEventOccured (int eventType);
		void emvProcessCallback (byte[] data);
	}

	/// <summary>BER-TLV: parsing records and encoding tags.</summary>
	public static class Tlv {
		public static Dictionary<int, byte[]> Parse (byte[] data)
		{
			var tags = new Dictionary<int, byte[]> ();
			for (int i = 0; i < data.Length;) {
				int tag = data [i++];
				if ((tag & 0x1F) == 0x1F)
					do tag = tag << 8 | data [i]; while ((data [i++] & 0x80) != 0);
				int length = data [i++];
				if (length > 0x80) {
					int n = length & 0x7F;
					length = 0;
					while (n-- > 0)
						length = length << 8 | data [i++];
				}
				if (i + length > data.Length)
					throw new JavaException ("java/lang/IllegalArgumentException", "bad TLV");
				tags [tag] = data.AsSpan (i, length).ToArray ();
				i += length;
			}
			return tags;
		}

		public static byte[] Encode (int tag, byte[] value)
		{
			var t = tag > 0xFFFF ? new[] { (byte) (tag >> 16), (byte) (tag >> 8), (byte) tag } : tag > 0xFF ? new[] { (byte) (tag >> 8), (byte) tag } : new[] { (byte) tag };
			var l = value.Length < 0x80 ? new[] { (byte) value.Length } : value.Length < 0x100 ? new byte[] { 0x81, (byte) value.Length } : new byte[] { 0x82, (byte) (value.Length >> 8), (byte) value.Length };
			return t.Concat (l).Concat (value).ToArray ();
		}
	}

	[JavaClass]
	public class EMVJNIInterface {
		public const int EMV_START = 0, EMV_CANDIDATE_LIST = 1, EMV_APP_SELECTED = 2, EMV_READ_APP_DATA = 3, EMV_DATA_AUTH = 4, EMV_ONLINE_ENC_PIN = 6, EMV_PROCESS_ONLINE = 8;
		public const int APPROVE_OFFLINE = 1, APPROVE_ONLINE = 2, DECLINE_OFFLINE = 3, DECLINE_ONLINE = 4;
		const string VERSION = "EMV SIM 1.0";
		static readonly int[] CARD_TAGS = { 0x5A, 0x5F24, 0x57, 0x5F20, 0x5F34 };

		public static IFuntionListener functionListener;
		static com.melvirio.jni.PinPadCallbackHandler offlinePinHandler;
		static readonly object gate = new object ();
		static bool loaded, contactlessDetach, antiShake;
		static int kernelType = 1, readerType, step, outcome, selected = -1;
		static bool forceOnline, forceAac, bypassPin, onlinePinEntered;
		static readonly List<byte[]> aids = new List<byte[]> (), contactlessAids = new List<byte[]> (), capks = new List<byte[]> (), exceptions = new List<byte[]> (), revoked = new List<byte[]> ();
		static Dictionary<int, byte[]> terminal = new Dictionary<int, byte[]> ();
		static byte[] drl = Array.Empty<byte> (), kernelAttr = Array.Empty<byte> (), currencySymbol = Array.Empty<byte> ();
		static Dictionary<int, byte[]> tags = new Dictionary<int, byte[]> ();
		static List<byte[]> candidates = new List<byte[]> ();

		public EMVJNIInterface () {}

		// Kernel

		public static sbyte loadEMVKernel (byte[] name, int length) { loaded = true; return 0; }
		public static sbyte exitEMVKernel () { loaded = false; return 0; }
		public static void emv_kernel_initialize () { lock (gate) tags = new Dictionary<int, byte[]> (); }
		public static int emv_set_kernel_type (sbyte type) { if (type != 1 && type != 2) return -3; kernelType = type; return 0; }
		public static int emv_get_kernel_type () => kernelType;
		public static int emv_get_kernel_id () => loaded ? 0x0101 : -1;
		public static int emv_get_version_string (byte[] buf, int length) => Write (Encoding.ASCII.GetBytes (VERSION), buf, length);
		public static int emv_get_kernel_checksum (byte[] buf, int length) => Write (SHA1.HashData (Encoding.ASCII.GetBytes (VERSION)), buf, length);

		/// <summary>The SHA-1 of the loaded configuration: every parameter list and the terminal data.</summary>
		public static int emv_get_config_checksum (byte[] buf, int length)
		{
			lock (gate) {
				var all = aids.Concat (contactlessAids).Concat (capks).Concat (terminal.Select (t => Tlv.Encode (t.Key, t.Value))).SelectMany (b => b).ToArray ();
				return Write (SHA1.HashData (all), buf, length);
			}
		}

		public static int emv_log_file_clear () => 0;
		public static int emv_set_kernel_attr (byte[] buf, int length) { kernelAttr = buf.Take (length).ToArray (); return 0; }
		public static int emv_set_currency_symbol (byte[] buf, int length) { currencySymbol = buf.Take (length).ToArray (); return 0; }

		static int Write (byte[] data, byte[] buf, int length)
		{
			if (data.Length > Math.Min (length, buf.Length))
				return -4;
			Array.Copy (data, buf, data.Length);
			return data.Length;
		}

		// Parameter lists

		static int Add (List<byte[]> list, byte[] buf, int length, int requiredTag)
		{
			var record = buf.Take (length).ToArray ();
			if (requiredTag != 0 && !Tlv.Parse (record).ContainsKey (requiredTag))
				return -3;
			lock (gate)
				list.Add (record);
			return 0;
		}

		static int Clear (List<byte[]> list) { lock (gate) list.Clear (); return 0; }

		/// <summary>An AID record: BER-TLV with at least 9F06 (the AID).</summary>
		public static int emv_aidparam_add (byte[] buf, int length) => Add (aids, buf, length, 0x9F06);
		public static int emv_aidparam_clear () => Clear (aids);
		public static int emv_contactless_aidparam_add (byte[] buf, int length) => Add (contactlessAids, buf, length, 0x9F06);
		public static int emv_contactless_aidparam_clear () => Clear (contactlessAids);
		/// <summary>A CAPK record: BER-TLV with at least 9F06 (the RID) and 9F22 (the key index).</summary>
		public static int emv_capkparam_add (byte[] buf, int length) => Tlv.Parse (buf.Take (length).ToArray ()).ContainsKey (0x9F22) ? Add (capks, buf, length, 0x9F06) : -3;
		public static int emv_capkparam_clear () => Clear (capks);
		public static int emv_exception_file_add (byte[] buf) => Add (exceptions, buf, buf.Length, 0);
		public static int emv_exception_file_clear () => Clear (exceptions);
		public static int emv_revoked_cert_add (byte[] buf) => Add (revoked, buf, buf.Length, 0);
		public static int emv_revoked_cert_clear () => Clear (revoked);

		public static int emv_terminal_param_set_tlv (byte[] buf, int length)
		{
			var parsed = Tlv.Parse (buf.Take (length).ToArray ());
			lock (gate)
				foreach (var t in parsed)
					terminal [t.Key] = t.Value;
			return 0;
		}

		public static int emv_terminal_param_set_drl (byte[] buf, int length) { drl = buf.Take (length).ToArray (); return 0; }

		// Transaction

		static void Notify (params byte[] data) => functionListener?.emvProcessCallback (data);

		public static void emv_trans_initialize ()
		{
			lock (gate) {
				tags = new Dictionary<int, byte[]> (terminal);
				var now = DateTime.Now;
				tags [0x9A] = Convert.FromHexString (now.ToString ("yyMMdd"));
				tags [0x9F21] = Convert.FromHexString (now.ToString ("HHmmss"));
				tags [0x9F37] = RandomNumberGenerator.GetBytes (4);
				tags [0x9C] = new byte[1];
				step = EMV_START;
				outcome = 0;
				selected = -1;
				candidates = new List<byte[]> ();
				forceOnline = forceAac = bypassPin = onlinePinEntered = false;
			}
		}

		public static int emv_set_trans_type (sbyte type) { lock (gate) tags [0x9C] = new[] { (byte) type }; return 0; }
		public static int emv_set_trans_amount (byte[] amount) { lock (gate) tags [0x9F02] = (byte[]) amount.Clone (); return 0; }
		public static int emv_set_other_amount (byte[] amount) { lock (gate) tags [0x9F03] = (byte[]) amount.Clone (); return 0; }
		public static int emv_preprocess_qpboc () => contactlessAids.Count > 0 ? 0 : -2;
		public static int emv_get_process_type () => step;

		/// <summary>The card the kernel talks to: in contact slot 0, else alone in the contactless field.</summary>
		static CpuCard Card () => Terminal.Cards.Slot (0) as CpuCard ?? (Terminal.Cards.Field.Length == 1 ? Terminal.Cards.Field [0] as CpuCard : null);

		static byte[] Select (CpuCard card, byte[] aid) => card.Respond (new byte[] { 0, 0xA4, 4, 0, (byte) aid.Length }.Concat (aid).ToArray ());

		/// <summary>Moves the transaction one step; 0 while it goes on, the outcome once it ends, negative on error.</summary>
		public static int emv_process_next ()
		{
			lock (gate) {
				var card = Card ();
				if (card == null)
					return -1;
				switch (step) {
				case EMV_START:
					var list = Terminal.Cards.Slot (0) is CpuCard ? aids : contactlessAids;
					candidates = list.Select (r => Tlv.Parse (r) [0x9F06]).Where (aid => Select (card, aid) is var r && r [^2] == 0x90 && r [^1] == 0).ToList ();
					if (candidates.Count == 0)
						return -2;
					if (candidates.Count == 1)
						selected = 0;
					step = EMV_CANDIDATE_LIST;
					break;
				case EMV_CANDIDATE_LIST:
					if (selected < 0)
						return -3;
					var aid = candidates [selected];
					Select (card, aid);
					tags [0x4F] = aid;
					tags [0x9F06] = aid;
					step = EMV_APP_SELECTED;
					break;
				case EMV_APP_SELECTED:
					foreach (var tag in CARD_TAGS) {
						var r = card.Respond (new byte[] { 0x80, 0xCA, (byte) (tag >> 8), (byte) tag, 0 });
						if (r.Length >= 2 && r [^2] == 0x90)
							tags [tag] = r.Take (r.Length - 2).ToArray ();
					}
					step = EMV_READ_APP_DATA;
					break;
				// Sends no card command at this step, so the card data held are only what GET DATA
				// returned in the step before. An EMV kernel reads the application's records at
				// this stage, using GET PROCESSING OPTIONS and READ RECORD.
				case EMV_READ_APP_DATA:
					step = EMV_DATA_AUTH;
					break;
				// Performs no offline data authentication, and the CAPK, exception and revoked
				// lists are never consulted. The step declines only when force AAC was set,
				// whereas EMV offline data authentication checks the card's signed data against a
				// CAPK.
				case EMV_DATA_AUTH:
					if (forceAac)
						return End (DECLINE_OFFLINE);
					step = EMV_ONLINE_ENC_PIN;
					break;
				case EMV_ONLINE_ENC_PIN:
					if (!onlinePinEntered && !bypassPin)
						return -3;
					step = EMV_PROCESS_ONLINE;
					break;
				default:
					return -3;
				}
			}
			Notify ((byte) step);
			return 0;
		}

		static int End (int result)
		{
			outcome = result;
			Notify ((byte) step, (byte) result);
			return result;
		}

		/// <summary>Candidates as [count, (length, AID)...].</summary>
		public static int emv_get_candidate_list (byte[] buf, int length)
		{
			lock (gate)
				return Write (new[] { (byte) candidates.Count }.Concat (candidates.SelectMany (a => new[] { (byte) a.Length }.Concat (a))).ToArray (), buf, length);
		}

		/// <summary>Candidates as 61 templates holding each AID (4F).</summary>
		public static int emv_get_candidate_list_tlv (byte[] buf, int length)
		{
			lock (gate)
				return Write (candidates.SelectMany (a => Tlv.Encode (0x61, Tlv.Encode (0x4F, a))).ToArray (), buf, length);
		}

		public static int emv_set_candidate_list_result (int index)
		{
			lock (gate) {
				if (index < 0 || index >= candidates.Count)
					return -3;
				selected = index;
				return 0;
			}
		}

		public static int emv_set_id_check_result (int result) => 0;
		public static int emv_set_bypass_pin (int bypass) { bypassPin = bypass != 0; return 0; }
		public static int emv_set_online_pin_entered (int entered) { onlinePinEntered = entered != 0; return 0; }
		public static int emv_set_force_online (int force) { forceOnline = force != 0; return 0; }
		public static int emv_set_force_aac (int force) { forceAac = force != 0; return 0; }
		public static int emv_offlinepin_verified () => 0;
		public static int emv_get_offlinepin_times () => 3;

		/// <summary>The host's answer (OnlineSuccess 1 with response code 8A, OnlineDenial 0, OnlineFail -1); gives the outcome.</summary>
		public static int emv_set_online_result (int result, byte[] responseCode, byte[] issuerData, int issuerDataLength)
		{
			lock (gate) {
				if (step != EMV_PROCESS_ONLINE || outcome != 0)
					return -3;
				if (responseCode != null && responseCode.Length > 0)
					tags [0x8A] = (byte[]) responseCode.Clone ();
				if (issuerData != null && issuerDataLength > 0)
					tags [0x91] = issuerData.Take (issuerDataLength).ToArray ();
				bool approved = result == 1 && (responseCode == null || responseCode.Length == 0 || Encoding.ASCII.GetString (responseCode) == "00");
				return End (approved ? APPROVE_ONLINE : result == -1 ? DECLINE_OFFLINE : DECLINE_ONLINE);
			}
		}

		public static int emv_is_need_advice () => 0;
		public static int emv_is_need_signature () => outcome == APPROVE_ONLINE && !onlinePinEntered ? 1 : 0;

		// Data

		public static int emv_is_tag_present (int tag) { lock (gate) return tags.ContainsKey (tag) ? 1 : 0; }

		public static int emv_get_tag_data (int tag, byte[] buf, int length)
		{
			lock (gate)
				return tags.TryGetValue (tag, out var value) ? Write (value, buf, length) : -4;
		}

		public static int emv_get_tag_list_data (int[] list, int count, byte[] buf, int length)
		{
			lock (gate)
				return Write (list.Take (count).Where (tags.ContainsKey).SelectMany (t => Tlv.Encode (t, tags [t])).ToArray (), buf, length);
		}

		public static int emv_set_tag_data (int tag, byte[] buf, int length) { lock (gate) tags [tag] = buf.Take (length).ToArray (); return 0; }

		static string Digits (byte[] bcd) => Convert.ToHexString (bcd).TrimEnd ('F');

		/// <summary>Track 2 from the track 2 equivalent (57), else PAN=YYMM from 5A and 5F24.</summary>
		public static int emv_generate_pseudo_track2 (byte[] buf, int length)
		{
			lock (gate) {
				string track = tags.TryGetValue (0x57, out var t2) ? Digits (t2).Replace ('D', '=')
					: tags.ContainsKey (0x5A) && tags.ContainsKey (0x5F24) ? Digits (tags [0x5A]) + "=" + Convert.ToHexString (tags [0x5F24]).Substring (0, 4) : null;
				return track == null ? -4 : Write (Encoding.ASCII.GetBytes (track), buf, length);
			}
		}

		/// <summary>Track 1: B PAN ^ name ^ YYMM.</summary>
		public static int emv_generate_pseudo_track1 (byte[] buf, int length)
		{
			lock (gate) {
				if (!tags.ContainsKey (0x5A) || !tags.ContainsKey (0x5F24))
					return -4;
				var name = tags.TryGetValue (0x5F20, out var n) ? Encoding.ASCII.GetString (n) : " /";
				return Write (Encoding.ASCII.GetBytes ($"B{Digits (tags [0x5A])}^{name}^{Convert.ToHexString (tags [0x5F24]).Substring (0, 4)}"), buf, length);
			}
		}

		/// <summary>The card's data read in this transaction, as TLV.</summary>
		public static int emv_get_card_record (byte[] buf, int length) => emv_get_tag_list_data (CARD_TAGS, CARD_TAGS.Length, buf, length);

		// Callbacks

		public static void registerFunctionListener (IFuntionListener listener) => functionListener = listener;
		public static void cardEventOccured (int eventType) => functionListener?.cardEventOccured (eventType);
		public static void emvProcessCallback (byte[] data) => functionListener?.emvProcessCallback (data);
		public static int setEmvOfflinePinCallbackHandler (com.melvirio.jni.PinPadCallbackHandler handler) { offlinePinHandler = handler; return 0; }
		public static void emvOfflinePinCallback (int count, int extra) => offlinePinHandler?.processCallback (count, extra);
		public static int setPinpadKeyEventCallback () => 0;

		// Reader

		public static int open_reader (int type) { readerType = type; return type == 1 || type == 2 ? 0 : -3; }
		public static int open_reader_ex (int type, int flags) => open_reader (type);
		public static void close_reader (int type) => readerType = 0;
		public static int query_contact_card_presence () => Terminal.Cards.Slot (0) != null ? 1 : 0;
		public static int get_card_type () => Card () == null ? -1 : Terminal.Cards.Slot (0) is CpuCard ? 1 : 2;

		public static int poweron_card ()
		{
			var card = Card ();
			if (card == null)
				return -1;
			card.Reset ();
			return (get_card_type () == 1 ? card.Atr : card.Ats).Length;
		}

		public static int get_card_atr (byte[] buf)
		{
			var card = Card ();
			return card == null ? -1 : Write (get_card_type () == 1 ? card.Atr : card.Ats, buf, buf.Length);
		}

		/// <summary>Sends apdu[0..apduLength) and writes the response into response (at most responseLength bytes).</summary>
		public static int transmit_card (byte[] apdu, int apduLength, byte[] response, int responseLength)
		{
			var card = Card ();
			return card == null ? -1 : Write (card.Respond (apdu.Take (apduLength).ToArray ()), response, responseLength);
		}

		public static void set_contactless_detach_enable (int enable) => contactlessDetach = enable != 0;
		public static void emv_set_anti_shake (int enable) => antiShake = enable != 0;
		public static void emv_anti_shake_finish (int result) => antiShake = false;
	}

	/// <summary>The AC5 module: open, self-test and touch need it opened (0 OK, -1 not open).</summary>
	[JavaClass]
	public class AC5Interface {
		static bool opened;
		public AC5Interface () {}
		public static int open () { opened = true; return 0; }
		public static int close () { opened = false; return 0; }
		public static int selftest () => opened ? 0 : -1;
		public static int touch () => opened ? 0 : -1;
	}

	/// <summary>Use and failure counts by module: 0 printer, 1 MSR, 2 PIN pad, 3 contactless, 4 contact, 5 serial port,
	/// 6 LED, 7 HSM, 8 fingerprint, 9 signature, 10 ID card reader (the device of logical ID 0).</summary>
	[JavaClass]
	public class TerminalStatusInterface {
		static readonly string[] MODULES = { "printer", "msr", "pinpad", "rfcardreader", "smartcardreader", "serialport", "led", "hsm", "fingerprint", "signature", "idcardreader" };

		public TerminalStatusInterface () {}

		static com.telsatia.sdk.impl.AbstractDevice Module (int module) =>
			module >= 0 && module < MODULES.Length ? com.telsatia.sdk.impl.POSTerminalImpl.Device ("telsatia.device." + MODULES [module], 0) : null;

		public static int getUsageCount (int module) => (int) (Module (module)?.getUsageCount () ?? -1);
		public static int getFailCount (int module) => (int) (Module (module)?.getFailCount () ?? -1);
	}
}

namespace com.melvirio.emvsample.constant {
	[JavaClass]
	public interface Constant {
		public static byte[] DEFAULT_KEY = com.melvirio.jni.ContactICCardReaderInterface.DEFAULT_KEY;
	}
}
