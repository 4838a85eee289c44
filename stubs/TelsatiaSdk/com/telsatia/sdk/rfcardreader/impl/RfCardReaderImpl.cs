// Stand-in for the SDK's package com.telsatia.sdk.rfcardreader.impl: the contactless reader of the simulated
// terminal, over the cards in its field. The reader works on the card it last detected; a Mifare sector must be
// authenticated (verify) before its blocks are read or written.
using System;
using System.Linq;
using com.telsatia.card;
using com.telsatia.rfcardreader;
using com.telsatia.sdk.card.impl;
using JavaVm;
using TelsatiaSdk;

namespace com.telsatia.sdk.rfcardreader.impl {
	[JavaClass]
	public class RFCardReaderDeviceImpl : com.telsatia.sdk.impl.AbstractDevice, RFCardReaderDevice {
		public const int STATUS_CONNECTED = 0, STATUS_DISCONNECTED = 1, STATUS_ABSENT = 2, ERR_MULTI_CARD = -104;
		int mode, speed = 1, status = STATUS_ABSENT;
		SimCard current;

		public RFCardReaderDeviceImpl () {}

		public static RFCardReaderDevice getInstance () => (RFCardReaderDeviceImpl) com.telsatia.sdk.impl.POSTerminalImpl.Device ("telsatia.device.rfcardreader", 0);

		public override void open () => Open (0);

		public void open (int logicalID, int mode)
		{
			if (mode < 0 || mode > 7)
				throwsExceptionByErrorResult (-252);
			Open (logicalID);
			this.mode = mode;
		}

		public override void close () => Close ();
		public int getMode () => mode;
		public int getSpeed () => speed;

		public void setSpeed (int speed)
		{
			Use ();
			if (speed <= 0 || speed > 64 || (speed & (speed - 1)) != 0)
				throwsExceptionByErrorResult (-252);
			this.speed = speed;
		}

		static bool Present () => Terminal.Cards.Field.Length > 0;
		bool Gone () => current == null || !Terminal.Cards.Field.Contains (current);

		RFCardReaderOperationResultImpl Detected (int code)
		{
			var result = new RFCardReaderOperationResultImpl ();
			if (code == SUCCESS) {
				var field = Terminal.Cards.Field;
				if (field.Length > 1) {
					code = Count (ERR_MULTI_CARD);
				} else {
					current = field [0];
					status = STATUS_DISCONNECTED;
					result.setCard (current switch {
						CpuCard c => new CPUCardImpl (c.Uid, this),
						MifareClassic m => new MifareCardImpl (m.Uid, this),
						_ => new MifareUltralightCardImpl (current.Uid, this),
					});
				}
			}
			result.setResultCode (code);
			return result;
		}

		RFCardReaderOperationResultImpl Left (int code)
		{
			if (code == SUCCESS) {
				current = null;
				status = STATUS_ABSENT;
			}
			var result = new RFCardReaderOperationResultImpl ();
			result.setResultCode (code);
			return result;
		}

		public RFCardReaderOperationResult waitForCardPresent (int timeout)
		{
			Use ();
			checkPending ();
			return Detected (Wait (timeout, Present));
		}

		public RFCardReaderOperationResult waitForCardAbsent (int timeout)
		{
			Use ();
			checkPending ();
			return Left (Wait (timeout, Gone));
		}

		public void listenForCardPresent (OperationListener listener, int timeout) => Listen (listener, timeout, Present, Detected);
		public void listenForCardAbsent (OperationListener listener, int timeout) => Listen (listener, timeout, Gone, Left);

		public int getCardStatus () => Gone () ? STATUS_ABSENT : status;

		/// <summary>The detected card, which must still be in the field and of the kind asked.</summary>
		internal T Card<T> (byte[] id = null) where T : SimCard
		{
			Use ();
			if (Gone () || id != null && !id.AsSpan ().SequenceEqual (current.Uid))
				throw new JavaException ("java/lang/IllegalStateException", "no such card in the field");
			return current as T ?? throw new JavaException ("java/lang/UnsupportedOperationException", "not a card of this kind");
		}

		public byte[] attach ()
		{
			var card = Card<CpuCard> ();
			card.Reset ();
			status = STATUS_CONNECTED;
			return (byte[]) card.Ats.Clone ();
		}

		public void detach ()
		{
			Card<SimCard> ();
			status = STATUS_DISCONNECTED;
		}

		public byte[] transmit (byte[] apdu)
		{
			var card = Card<CpuCard> ();
			if (status != STATUS_CONNECTED)
				throw new JavaException ("java/lang/IllegalStateException", "card not attached");
			return card.Respond (apdu);
		}

		public byte[] transmit_level3 (byte[] apdu, int operation) => transmit (apdu);

		/// <summary>Raw Ultralight commands: READ (30 page) gives 16 bytes, WRITE (A2 page d0-d3) answers ACK 0A.</summary>
		public byte[] transmitForM0 (byte[] apdu)
		{
			var card = Card<Ultralight> ();
			checkNull (apdu);
			if (apdu.Length == 2 && apdu [0] == 0x30)
				return UltralightRead (card, apdu [1]);
			if (apdu.Length == 6 && apdu [0] == 0xA2) {
				UltralightWrite (card, apdu [1], apdu.Skip (2).ToArray ());
				return new byte[] { 0x0A };
			}
			return new byte[] { 0x00 };
		}

		internal static byte[] UltralightRead (Ultralight card, int page)
		{
			if (page < 0 || page >= card.Pages.Length)
				throw new JavaException ("java/lang/IllegalArgumentException", "page " + page);
			return Enumerable.Range (page, 4).SelectMany (p => card.Pages [p % card.Pages.Length]).ToArray ();
		}

		/// <summary>Writes a page: pages 0 and 1 (the UID) are read-only, and page 3 (OTP) only gains bits.</summary>
		internal static void UltralightWrite (Ultralight card, int page, byte[] data)
		{
			if (page < 2 || page >= card.Pages.Length || data == null || data.Length != 4)
				throw new JavaException ("java/lang/IllegalArgumentException", "page " + page);
			for (int i = 0; i < 4; i++)
				card.Pages [page] [i] = page == 3 ? (byte) (card.Pages [page] [i] | data [i]) : data [i];
		}

		/// <summary>Authenticates a sector with key A (keyType 0 or 0x60) or key B (1 or 0x61).</summary>
		public bool verify (int keyType, int sector, byte[] key)
		{
			var card = Card<MifareClassic> ();
			checkNull (key);
			if (sector < 0 || sector > 15)
				throwsExceptionByErrorResult (-252);
			bool ok = key.AsSpan ().SequenceEqual (card.Key (sector, keyType == 0 || keyType == 0x60));
			card.Authenticated = ok ? sector : -1;
			if (!ok)
				Count (-1);
			return ok;
		}

		byte[] Block (int sector, int block, out MifareClassic card)
		{
			card = Card<MifareClassic> ();
			if (block < 0 || block > 3 || card.Authenticated != sector)
				throw new JavaException ("java/lang/IllegalStateException", $"sector {sector} is not authenticated");
			return card.Blocks [sector * 4 + block];
		}

		public byte[] readBlock (int sector, int block) => (byte[]) Block (sector, block, out _).Clone ();

		public void writeBlock (int sector, int block, byte[] data)
		{
			var stored = Block (sector, block, out _);
			if (data == null || data.Length != 16 || sector == 0 && block == 0)
				throwsExceptionByErrorResult (-252);
			Array.Copy (data, stored, 16);
		}

		/// <summary>A value block: value, ~value, value (little-endian), then addr, ~addr, addr, ~addr.</summary>
		public MoneyValue readValue (int sector, int block)
		{
			var b = Block (sector, block, out _);
			int v = BitConverter.ToInt32 (b, 0);
			if (BitConverter.ToInt32 (b, 4) != ~v || BitConverter.ToInt32 (b, 8) != v || b [12] != b [14] || b [13] != (byte) ~b [12] || b [15] != (byte) ~b [12])
				throw new JavaException ("java/lang/IllegalStateException", "not a value block");
			return new MoneyValue (v, b [12]);
		}

		public void writeValue (int sector, int block, MoneyValue value)
		{
			var b = Block (sector, block, out _);
			checkNull (value);
			int v = value.getValue ();
			byte a = (byte) value.getAddress ();
			BitConverter.GetBytes (v).CopyTo (b, 0);
			BitConverter.GetBytes (~v).CopyTo (b, 4);
			BitConverter.GetBytes (v).CopyTo (b, 8);
			b [12] = b [14] = a;
			b [13] = b [15] = (byte) ~a;
		}

		public bool increaseValue (int sector, int block, int value)
		{
			var old = readValue (sector, block);
			writeValue (sector, block, new MoneyValue (checked (old.getValue () + value), old.getAddress ()));
			return true;
		}

		public bool decreaseValue (int sector, int block, int value) => increaseValue (sector, block, -value);

		public byte[] readBlockOfUltralightCard (int sector, int block) => UltralightRead (Card<Ultralight> (), sector * 4 + block);

		public byte[] readUCBlock (int sector, int block)
		{
			var card = Card<Ultralight> ();
			if (card.Key != null && !card.Verified)
				throw new JavaException ("java/lang/IllegalStateException", "key not verified");
			return UltralightRead (card, sector * 4 + block);
		}
	}

	[JavaClass]
	public class RFCardReaderDeviceSpecImpl : RFCardReaderDeviceSpec {
		public RFCardReaderDeviceSpecImpl () {}
		public bool isRemovable () => false;
		/// <summary>Auto, ISO 14443 type A and B, Mifare.</summary>
		public int[] getSupportedModes () => new[] { 0, 3, 4, 6 };
	}

	[JavaClass]
	public class RFCardReaderOperationResultImpl : RFCardReaderOperationResult {
		int resultCode;
		Card card;

		public RFCardReaderOperationResultImpl () {}
		public int getResultCode () => resultCode;
		public void setResultCode (int code) => resultCode = code;
		public Card getCard () => card;
		public void setCard (Card value) => card = value;
	}

	/// <summary>Takes the UID out of a contactless event's data: [card type, UID length, UID...].</summary>
	[JavaClass]
	public class RFCardUtil {
		public RFCardUtil () {}

		public static byte[] getCardID (byte[] eventData)
		{
			if (eventData == null || eventData.Length < 2 || eventData.Length < 2 + eventData [1])
				return null;
			return eventData.Skip (2).Take (eventData [1]).ToArray ();
		}
	}
}
