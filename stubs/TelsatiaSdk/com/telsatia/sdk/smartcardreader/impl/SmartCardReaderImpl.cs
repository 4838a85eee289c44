// Stand-in for the SDK's package com.telsatia.sdk.smartcardreader.impl: the contact card reader of the simulated
// terminal, one device per slot (logical ID). SLE4442 areas: main 0 (256 bytes), protection 1 (32 bits, read as
// 4 bytes, bit set = protected; writing data that equals the main memory protects those bytes), security 2
// (error counter, then the PSC once verified).
using System;
using System.Linq;
using com.telsatia.card;
using com.telsatia.sdk.card.impl;
using com.telsatia.smartcardreader;
using JavaVm;
using TelsatiaSdk;

namespace com.telsatia.sdk.smartcardreader.impl {
	[JavaClass]
	public class SmartCardReaderDeviceImpl : com.telsatia.sdk.impl.AbstractDevice, SmartCardReaderDevice {
		public const int STATUS_CONNECTED = 0, STATUS_DISCONNECTED = 1, STATUS_ABSENT = 2;
		public const int PROTOCOL_T_0 = 10, PROTOCOL_T_1 = 11, PROTOCOL_UNKNOWN = 12;
		readonly int slot;
		int status = STATUS_ABSENT;
		SimCard current;

		public SmartCardReaderDeviceImpl (int slot) { this.slot = slot; }

		public static SmartCardReaderDevice getInstance () => getInstance (0);
		public static SmartCardReaderDevice getInstance (int slot) => (SmartCardReaderDeviceImpl) com.telsatia.sdk.impl.POSTerminalImpl.Device ("telsatia.device.smartcardreader", slot);

		public override void open () => Open (slot);

		public void open (int logicalID)
		{
			if (logicalID != slot)
				throwsExceptionByErrorResult (-252);
			Open (logicalID);
		}

		public override void close () => Close ();

		bool Present () => Terminal.Cards.Slot (slot) != null;
		bool Gone () => current == null || Terminal.Cards.Slot (slot) != current;

		SmartCardReaderOperationResultImpl Result (int code, bool present)
		{
			var result = new SmartCardReaderOperationResultImpl ();
			if (code == SUCCESS) {
				current = present ? Terminal.Cards.Slot (slot) : null;
				status = present ? STATUS_DISCONNECTED : STATUS_ABSENT;
				if (present)
					result.setCard (new CPUOrMemoryCardImpl (current.Uid ?? Atr (), this));
			}
			result.setResultCode (code);
			return result;
		}

		public SmartCardReaderOperationResult waitForCardPresent (int timeout)
		{
			Use ();
			checkPending ();
			return Result (Wait (timeout, Present), true);
		}

		public SmartCardReaderOperationResult waitForCardAbsent (int timeout)
		{
			Use ();
			checkPending ();
			return Result (Wait (timeout, Gone), false);
		}

		public void listenForCardPresent (OperationListener listener, int timeout) => Listen (listener, timeout, Present, code => Result (code, true));
		public void listenForCardAbsent (OperationListener listener, int timeout) => Listen (listener, timeout, Gone, code => Result (code, false));

		public int getCardStatus () => Gone () ? STATUS_ABSENT : status;

		T Card<T> () where T : SimCard
		{
			Use ();
			if (Gone ())
				throw new JavaException ("java/lang/IllegalStateException", "no card in slot " + slot);
			return current as T ?? throw new JavaException ("java/lang/UnsupportedOperationException", "not a card of this kind");
		}

		internal byte[] Atr () => (byte[]) (Card<SimCard> () is CpuCard cpu ? cpu.Atr : ((Sle4442) current).Atr).Clone ();

		/// <summary>Powers the card and gives its ATR.</summary>
		public byte[] powerOn ()
		{
			var atr = Atr ();
			(current as CpuCard)?.Reset ();
			if (current is Sle4442 sle)
				sle.Verified = false;
			status = STATUS_CONNECTED;
			return atr;
		}

		public void powerOff ()
		{
			Card<SimCard> ();
			status = STATUS_DISCONNECTED;
		}

		public byte[] transmit (byte[] apdu)
		{
			var card = Card<CpuCard> ();
			if (status != STATUS_CONNECTED)
				throw new JavaException ("java/lang/IllegalStateException", "card not powered");
			return card.Respond (apdu);
		}

		/// <summary>The protocol an ATR offers: that of its first TDi byte, else T=0.</summary>
		public int getProtocol (ATR atr)
		{
			checkNull (atr);
			return Protocol (atr.getBytes ());
		}

		internal static int Protocol (byte[] b)
		{
			if (b.Length < 2)
				return PROTOCOL_UNKNOWN;
			int y = b [1] >> 4, i = 2;
			i += (y & 1) + (y >> 1 & 1) + (y >> 2 & 1);
			if ((y & 8) == 0)
				return PROTOCOL_T_0;
			return i >= b.Length ? PROTOCOL_UNKNOWN : (b [i] & 0x0F) switch { 0 => PROTOCOL_T_0, 1 => PROTOCOL_T_1, _ => PROTOCOL_UNKNOWN };
		}

		public bool verify (byte[] psc)
		{
			var card = Card<Sle4442> ();
			checkNull (psc);
			if (card.ErrorCounter == 0)
				return false;
			card.Verified = psc.AsSpan ().SequenceEqual (card.Psc);
			card.ErrorCounter = card.Verified ? 3 : card.ErrorCounter - 1;
			if (!card.Verified)
				Count (-1);
			return card.Verified;
		}

		public byte[] read (int area, int address, int length)
		{
			var card = Card<Sle4442> ();
			byte[] memory = area switch {
				CPUOrMemoryCardImpl.MEMORY_CARD_AREA_MAIN => card.Main,
				CPUOrMemoryCardImpl.MEMORY_CARD_AREA_PROTECTED => Enumerable.Range (0, 4).Select (k => (byte) Enumerable.Range (0, 8).Sum (j => card.Protected [8 * k + j] ? 1 << j : 0)).ToArray (),
				CPUOrMemoryCardImpl.MEMORY_CARD_AREA_SECURITY => new[] { (byte) ((1 << card.ErrorCounter) - 1) }.Concat (card.Verified ? card.Psc : new byte[3]).ToArray (),
				_ => null,
			};
			if (memory == null || address < 0 || length < 0 || address + length > memory.Length)
				throwsExceptionByErrorResult (-252);
			return memory.Skip (address).Take (length).ToArray ();
		}

		/// <summary>Writes once the PSC is verified; a protected byte of the main memory keeps its value.</summary>
		public void write (int area, int address, byte[] data)
		{
			var card = Card<Sle4442> ();
			checkNull (data);
			if (!card.Verified)
				throw new JavaException ("java/lang/IllegalStateException", "PSC not verified");
			int limit = area == CPUOrMemoryCardImpl.MEMORY_CARD_AREA_SECURITY ? 4 : area == CPUOrMemoryCardImpl.MEMORY_CARD_AREA_PROTECTED ? 32 : 256;
			if (area < 0 || area > 2 || address < 0 || address + data.Length > limit)
				throwsExceptionByErrorResult (-252);
			for (int i = 0; i < data.Length; i++) {
				int a = address + i;
				if (area == CPUOrMemoryCardImpl.MEMORY_CARD_AREA_MAIN && !(a < 32 && card.Protected [a]))
					card.Main [a] = data [i];
				else if (area == CPUOrMemoryCardImpl.MEMORY_CARD_AREA_PROTECTED && card.Main [a] == data [i])
					card.Protected [a] = true;
				else if (area == CPUOrMemoryCardImpl.MEMORY_CARD_AREA_SECURITY && a > 0)
					card.Psc [a - 1] = data [i];
			}
		}
	}

	[JavaClass]
	public class SmartCardReaderDeviceSpecImpl : SmartCardReaderDeviceSpec {
		public SmartCardReaderDeviceSpecImpl () {}
		public int getCounts () => Terminal.Cards.SlotCount;
		/// <summary>Slot 0 takes full-size cards that can be pulled out; the others are SAM slots.</summary>
		public bool canRemovable (int logicalID) => logicalID == 0;
	}

	[JavaClass]
	public class SmartCardReaderOperationResultImpl : SmartCardReaderOperationResult {
		int resultCode;
		Card card;

		public SmartCardReaderOperationResultImpl () {}
		public int getResultCode () => resultCode;
		public void setResultCode (int code) => resultCode = code;
		public Card getCard () => card;
		public void setCard (Card value) => card = value;
	}
}
