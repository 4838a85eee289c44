// Stand-in for the SDK's low-level card classes of package com.melvirio.jni: ContactlessICCardReaderInterface with
// ContactlessEvent, and ContactICCardReaderInterface with SmartCardEvent and ContactICCardSlotInfo, over the cards
// of the terminal's world. Results: 0 or a length on success; -1 not open, -2 bad argument, -3 no card, -4 timeout.
// A contactless event's data is [card type (0 CPU, 1 Mifare, 2 Ultralight), UID length, UID].
using System;
using System.Linq;
using System.Text;
using JavaVm;
using TelsatiaSdk;

namespace com.melvirio.jni {
	[JavaClass]
	public class ContactlessEvent {
		public static int nMaxEventDataLength = 64;
		public int nEventID, nEventDataLength;
		public byte[] arryEventData = new byte[nMaxEventDataLength];
		public ContactlessEvent () {}
	}

	[JavaClass]
	public class ContactlessICCardReaderInterface {
		public static int CONTACTLESS_CARD_MODE_AUTO = 0, CONTACTLESS_CARD_MODE_TYPE_A = 1, CONTACTLESS_CARD_MODE_TYPE_B = 2, CONTACTLESS_CARD_MODE_TYPE_C = 3;
		public static int RC500_COMMON_CMD_GET_READER_VERSION = 1;
		public const int EVENT_CARD_FOUND = 0;
		static volatile bool opened, searching;
		static SimCard target;
		static bool attached;

		public ContactlessICCardReaderInterface () {}

		public static int init () => 0;
		public static int open () { opened = true; return 0; }
		public static int close () { opened = searching = attached = false; target = null; return 0; }

		public static int searchTargetBegin (int mode, int flag, int timeout)
		{
			if (!opened) return -1;
			searching = true;
			return 0;
		}

		public static int searchTargetEnd () { searching = false; return 0; }

		/// <summary>Waits up to timeout ms for a card in the field and describes it in the caller's event.</summary>
		public static int pollEvent (int timeout, ContactlessEvent ev)
		{
			if (!opened || !searching) return -1;
			if (!Terminal.WaitUntil (() => Terminal.Cards.Field.Length > 0, timeout)) return -4;
			target = Terminal.Cards.Field [0];
			var data = new[] { (byte) (target is CpuCard ? 0 : target is MifareClassic ? 1 : 2), (byte) target.Uid.Length }.Concat (target.Uid).ToArray ();
			ev.nEventID = EVENT_CARD_FOUND;
			ev.nEventDataLength = data.Length;
			Array.Copy (data, ev.arryEventData, data.Length);
			return 0;
		}

		/// <summary>Activates the found card and writes its ATS into buffer; returns the ATS length.</summary>
		public static int attachTarget (byte[] buffer)
		{
			if (!opened) return -1;
			if (target is not CpuCard card || !Terminal.Cards.Field.Contains (target)) return -3;
			card.Reset ();
			attached = true;
			Array.Copy (card.Ats, buffer, Math.Min (card.Ats.Length, buffer.Length));
			return card.Ats.Length;
		}

		public static int detachTarget () { attached = false; return 0; }

		/// <summary>Sends apdu[0..length) and writes the response into response; returns its length.</summary>
		public static int transmit (byte[] apdu, int length, byte[] response)
		{
			if (!opened) return -1;
			if (!attached || target is not CpuCard card || !Terminal.Cards.Field.Contains (target)) return -3;
			var answer = card.Respond (apdu.Take (length).ToArray ());
			if (answer.Length > response.Length) return -2;
			Array.Copy (answer, response, answer.Length);
			return answer.Length;
		}

		/// <summary>Reader commands: RC500_COMMON_CMD_GET_READER_VERSION writes the reader's version text.</summary>
		public static int sendControlCommand (int command, byte[] buffer, int length)
		{
			if (!opened) return -1;
			if (command != RC500_COMMON_CMD_GET_READER_VERSION) return -2;
			var version = Encoding.ASCII.GetBytes ("RC663 SIM 1.0");
			int n = Math.Min (Math.Min (version.Length, length), buffer.Length);
			Array.Copy (version, buffer, n);
			return n;
		}
	}

	[JavaClass]
	public class SmartCardEvent {
		public static int SMART_CARD_EVENT_INSERT_CARD = 0, SMART_CARD_EVENT_REMOVE_CARD = 1;
		public int nEventID, nSlotIndex;
		public SmartCardEvent () {}
	}

	[JavaClass]
	public class ContactICCardSlotInfo {
		public short EDC, EGT, FIDI, IFSC, WI, WTX, conv, power, protocol;
		public long bwt, cwt, nSlotInfoItem;
		public ContactICCardSlotInfo () {}
	}

	[JavaClass]
	public class ContactICCardReaderInterface {
		public static byte[] DEFAULT_KEY = { 0x31, 0x31, 0x31, 0x31, 0x31, 0x31, 0x31, 0x31, 0x32, 0x32, 0x32, 0x32, 0x32, 0x32, 0x32, 0x32 };
		static bool initialised;
		static readonly bool[] opened = new bool[3], powered = new bool[3];
		static readonly SimCard[] seen = new SimCard[3];

		public ContactICCardReaderInterface () {}

		public static int init () { initialised = true; return 0; }
		public static int terminate () { initialised = false; return 0; }
		public static int queryMaxNumber () => Terminal.Cards.SlotCount;

		static bool Slot (int slot) => initialised && slot >= 0 && slot < Terminal.Cards.SlotCount;

		public static int open (int slot) { if (!Slot (slot)) return -2; opened [slot] = true; return 0; }
		public static int close (int slot) { if (!Slot (slot)) return -2; opened [slot] = powered [slot] = false; return 0; }

		/// <summary>1 when a card is in the slot, 0 when not.</summary>
		public static int queryPresence (int slot) => !Slot (slot) || !opened [slot] ? -1 : Terminal.Cards.Slot (slot) != null ? 1 : 0;

		/// <summary>Waits up to timeout ms for a card to go into or out of an opened slot, and describes it in ev.</summary>
		public static int pollEvent (int timeout, SmartCardEvent ev)
		{
			if (!initialised) return -1;
			int changed = -1;
			bool Changed () => (changed = Enumerable.Range (0, Terminal.Cards.SlotCount).FirstOrDefault (s => opened [s] && Terminal.Cards.Slot (s) != seen [s], -1)) >= 0;
			if (!Terminal.WaitUntil (Changed, timeout)) return -4;
			var card = Terminal.Cards.Slot (changed);
			ev.nEventID = card != null ? SmartCardEvent.SMART_CARD_EVENT_INSERT_CARD : SmartCardEvent.SMART_CARD_EVENT_REMOVE_CARD;
			ev.nSlotIndex = changed;
			seen [changed] = card;
			powered [changed] = false;
			return 0;
		}

		/// <summary>Powers the card: writes its ATR into atr, its protocol (0 = T=0, 1 = T=1) and timings into info.</summary>
		public static int powerOn (int slot, byte[] atr, ContactICCardSlotInfo info)
		{
			if (!Slot (slot) || !opened [slot]) return -1;
			var card = Terminal.Cards.Slot (slot);
			byte[] answer = card switch { CpuCard c => c.Atr, Sle4442 s => s.Atr, _ => null };
			if (answer == null) return -3;
			(card as CpuCard)?.Reset ();
			powered [slot] = true;
			Array.Copy (answer, atr, Math.Min (answer.Length, atr.Length));
			if (info != null) {
				info.protocol = (short) (com.telsatia.sdk.smartcardreader.impl.SmartCardReaderDeviceImpl.Protocol (answer) == 11 ? 1 : 0);
				info.FIDI = 0x11;
				info.conv = (short) (answer [0] == 0x3F ? 1 : 0);
				info.IFSC = 32;
				info.WI = 10;
				info.cwt = 8203;
				info.bwt = 15371;
				info.power = 1;
			}
			return answer.Length;
		}

		public static int powerOff (int slot) { if (!Slot (slot)) return -2; powered [slot] = false; return 0; }

		public static int setSlotInfo (int slot, ContactICCardSlotInfo info) => Slot (slot) && info != null ? 0 : -2;

		/// <summary>Sends apdu[0..length) to the powered card and writes the response into response; returns its length.</summary>
		public static int transmit (int slot, byte[] apdu, int length, byte[] response)
		{
			if (!Slot (slot) || !opened [slot]) return -1;
			if (!powered [slot] || Terminal.Cards.Slot (slot) is not CpuCard card) return -3;
			var answer = card.Respond (apdu.Take (length).ToArray ());
			if (answer.Length > response.Length) return -2;
			Array.Copy (answer, response, answer.Length);
			return answer.Length;
		}
	}
}
