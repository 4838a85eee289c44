// Stand-in for the SDK's package com.telsatia.card: the card interfaces, ATR and MoneyValue, and the readers'
// interfaces (packages com.telsatia.rfcardreader and com.telsatia.smartcardreader).
using System;
using JavaVm;

namespace com.telsatia.card {
	[JavaClass]
	public interface Card {
		int getCardStatus ();
		int getProtocol ();
		byte[] getID ();
	}

	[JavaClass]
	public interface CPUCard : Card {
		ATR connect ();
		void disconnect ();
		byte[] transmit (byte[] apdu);
		byte[] transmit (byte[] apdu, int operation);
	}

	[JavaClass]
	public interface MemoryCard : Card {
	}

	[JavaClass]
	public interface MifareCard : MemoryCard {
		bool verifyKeyA (int sector, byte[] key);
		bool verifyKeyB (int sector, byte[] key);
		byte[] readBlock (int sector, int block);
		void writeBlock (int sector, int block, byte[] data);
		MoneyValue readValue (int sector, int block);
		void writeValue (int sector, int block, MoneyValue value);
		bool increaseValue (int sector, int block, int value);
		bool decreaseValue (int sector, int block, int value);
		byte[] transmit (byte[] apdu, int operation);
	}

	[JavaClass]
	public interface MifareUltralightCard : MemoryCard {
		bool verifyKey (byte[] key);
		byte[] read (int page);
		void write (int page, byte[] data);
		byte[] transmit (byte[] apdu, int operation);
	}

	[JavaClass]
	public interface SLE4442Card : MemoryCard {
		ATR connect ();
		void disconnect ();
		byte[] read (int area, int address, int length);
		void write (int area, int address, byte[] data);
		bool verify (byte[] psc);
	}

	/// <summary>A card's answer to reset (for a contactless card, its ATS).</summary>
	[JavaClass]
	public class ATR {
		readonly byte[] bytes;
		public ATR (byte[] bytes) { this.bytes = (byte[]) bytes.Clone (); }
		public byte[] getBytes () => (byte[]) bytes.Clone ();
		public override string ToString () => "ATR{" + Convert.ToHexString (bytes) + "}";
	}

	/// <summary>A Mifare value block's value and address byte.</summary>
	[JavaClass]
	public class MoneyValue {
		readonly int value, address;
		public MoneyValue (int value, int address) { this.value = value; this.address = address; }
		public int getValue () => value;
		public int getAddress () => address;
		public override string ToString () => $"MoneyValue{{value={value}, address={address}}}";
	}
}

namespace com.telsatia.rfcardreader {
	[JavaClass]
	public interface RFCardReaderDevice : Device {
		void open (int logicalID, int mode);
		int getMode ();
		int getSpeed ();
		void setSpeed (int speed);
		RFCardReaderOperationResult waitForCardPresent (int timeout);
		RFCardReaderOperationResult waitForCardAbsent (int timeout);
		void listenForCardPresent (OperationListener listener, int timeout);
		void listenForCardAbsent (OperationListener listener, int timeout);
	}

	[JavaClass]
	public interface RFCardReaderDeviceSpec : DeviceSpec {
		bool isRemovable ();
		int[] getSupportedModes ();
	}

	[JavaClass]
	public interface RFCardReaderOperationResult : OperationResult {
		card.Card getCard ();
	}
}

namespace com.telsatia.smartcardreader {
	[JavaClass]
	public interface SmartCardReaderDevice : Device {
		void open (int logicalID);
		SmartCardReaderOperationResult waitForCardPresent (int timeout);
		SmartCardReaderOperationResult waitForCardAbsent (int timeout);
		void listenForCardPresent (OperationListener listener, int timeout);
		void listenForCardAbsent (OperationListener listener, int timeout);
	}

	[JavaClass]
	public interface SmartCardReaderDeviceSpec : DeviceSpec {
		int getCounts ();
		bool canRemovable (int logicalID);
	}

	[JavaClass]
	public interface SmartCardReaderOperationResult : OperationResult {
		card.Card getCard ();
	}
}
