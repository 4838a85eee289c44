// Stand-in for the SDK's package com.telsatia.sdk.card.impl: the card objects the readers hand out. Each keeps its
// ID and its reader, and works through the reader on the card of that ID.
using System;
using com.telsatia.card;
using com.telsatia.sdk.rfcardreader.impl;
using com.telsatia.sdk.smartcardreader.impl;
using JavaVm;
using TelsatiaSdk;

namespace com.telsatia.sdk.card.impl {
	/// <summary>What every contactless card does (not a Java class of its own).</summary>
	public abstract class RfCard {
		public const int PROTOCOL_RFCARD_TYPE_A = 0, PROTOCOL_RFCARD_TYPE_B = 1, PROTOCOL_T_0 = 10, PROTOCOL_T_1 = 11, PROTOCOL_UNKNOWN = 12;
		protected readonly byte[] id;
		protected readonly RFCardReaderDeviceImpl device;

		protected RfCard (byte[] id, RFCardReaderDeviceImpl device)
		{
			this.id = (byte[]) id.Clone ();
			this.device = device;
		}

		public int getCardStatus () => device.getCardStatus ();
		public int getProtocol () => PROTOCOL_RFCARD_TYPE_A;
		public byte[] getID () => (byte[]) id.Clone ();

		// CPU card
		public ATR connect ()
		{
			device.Card<CpuCard> (id);
			return new ATR (device.attach ());
		}

		public void disconnect () => device.detach ();
		public byte[] transmit (byte[] apdu) => device.transmit (apdu);

		/// <summary>An APDU to a CPU card, or a raw command to an Ultralight.</summary>
		public byte[] transmit (byte[] apdu, int operation) => device.Card<SimCard> (id) is Ultralight ? device.transmitForM0 (apdu) : device.transmit_level3 (apdu, operation);

		// Mifare Classic
		public bool verifyKeyA (int sector, byte[] key) => device.verify (0, sector, key);
		public bool verifyKeyB (int sector, byte[] key) => device.verify (1, sector, key);
		public byte[] readBlock (int sector, int block) => device.readBlock (sector, block);
		public void writeBlock (int sector, int block, byte[] data) => device.writeBlock (sector, block, data);
		public MoneyValue readValue (int sector, int block) => device.readValue (sector, block);
		public void writeValue (int sector, int block, MoneyValue value) => device.writeValue (sector, block, value);
		public bool increaseValue (int sector, int block, int value) => device.increaseValue (sector, block, value);
		public bool decreaseValue (int sector, int block, int value) => device.decreaseValue (sector, block, value);

		// Mifare Ultralight
		public bool verifyKey (byte[] key)
		{
			var card = device.Card<Ultralight> (id);
			card.Verified = card.Key == null || key != null && key.AsSpan ().SequenceEqual (card.Key);
			return card.Verified;
		}

		public byte[] read (int page) => RFCardReaderDeviceImpl.UltralightRead (device.Card<Ultralight> (id), page);
		public void write (int page, byte[] data) => RFCardReaderDeviceImpl.UltralightWrite (device.Card<Ultralight> (id), page, data);
	}

	[JavaClass]
	public class CPUCardImpl : RfCard, CPUCard {
		public CPUCardImpl (byte[] cardID, RFCardReaderDeviceImpl device) : base (cardID, device) {}
	}

	[JavaClass]
	public class MifareCardImpl : RfCard, MifareCard {
		public MifareCardImpl (byte[] cardID, RFCardReaderDeviceImpl device) : base (cardID, device) {}
	}

	[JavaClass]
	public class MifareUltralightCardImpl : RfCard, MifareUltralightCard {
		public const int BLOCK_NUMBER = 16;
		public MifareUltralightCardImpl (byte[] cardID, RFCardReaderDeviceImpl device) : base (cardID, device) {}
	}

	[JavaClass]
	public class CPUOrMifareCardImpl : RfCard, CPUCard, MifareCard, MifareUltralightCard {
		public CPUOrMifareCardImpl (byte[] cardID, RFCardReaderDeviceImpl device) : base (cardID, device) {}
	}

	/// <summary>A card in a contact slot: a CPU card or an SLE4442, as the inserted card is.</summary>
	[JavaClass]
	public class CPUOrMemoryCardImpl : CPUCard, SLE4442Card {
		public const int MEMORY_CARD_AREA_MAIN = 0, MEMORY_CARD_AREA_PROTECTED = 1, MEMORY_CARD_AREA_SECURITY = 2;
		readonly byte[] id;
		readonly SmartCardReaderDeviceImpl device;

		public CPUOrMemoryCardImpl (byte[] cardID, SmartCardReaderDeviceImpl device)
		{
			id = (byte[]) cardID.Clone ();
			this.device = device;
		}

		public int getCardStatus () => device.getCardStatus ();
		public int getProtocol () => device.getProtocol (new ATR (device.Atr ()));
		public byte[] getID () => (byte[]) id.Clone ();
		public ATR connect () => new ATR (device.powerOn ());
		public void disconnect () => device.powerOff ();
		public byte[] transmit (byte[] apdu) => device.transmit (apdu);
		public byte[] transmit (byte[] apdu, int operation) => device.transmit (apdu);
		public byte[] read (int area, int address, int length) => device.read (area, address, length);
		public void write (int area, int address, byte[] data) => device.write (area, address, data);
		public bool verify (byte[] psc) => device.verify (psc);
	}
}
