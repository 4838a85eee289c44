/*
 * Tests the simulated card readers (contactless, contact slots, and the low-level reader
 * interfaces) with cards placed through Terminal.Cards. BankCard builds a CPU card with one
 * application that answers SELECT with its FCI and 9000 and serves a five-byte file to READ
 * BINARY. The readers are shared instances, so each test takes its cards out and closes the reader
 * in finally to leave the next test a clean field and closed devices.
 */
using System;
using System.Linq;
using Com.Melvirio.Jni;
using Com.Telsatia;
using Com.Telsatia.Card;
using Com.Telsatia.Rfcardreader;
using Com.Telsatia.Sdk.Rfcardreader.Impl;
using Com.Telsatia.Sdk.Smartcardreader.Impl;
using Com.Telsatia.Smartcardreader;
using TelsatiaSdk;
using Xunit;

namespace mideLor.Tests {
	public class CardTests {
		static readonly byte[] Aid = Convert.FromHexString ("A000000333010101");
		/// <summary>
		/// A 6F template of length 10 holding tag 84, length 8, and the AID.
		/// </summary>
		static readonly byte[] Fci = Convert.FromHexString ("6F0A8408A000000333010101");
		/// <summary>
		/// SELECT by name (00 A4 04 00) with Lc 8 and the AID.
		/// </summary>
		static readonly byte[] Select = Convert.FromHexString ("00A4040008A000000333010101");
		/// <summary>
		/// A 5-byte AID that the card has no application for, so it is answered with 6A82.
		/// </summary>
		static readonly byte[] SelectUnknown = Convert.FromHexString ("00A4040005A000000099");

		static CpuCard BankCard ()
		{
			var card = new CpuCard { Uid = new byte[] { 0x04, 0xA1, 0xB2, 0xC3 } };
			// Applications are keyed by Convert.ToHexString of the AID, which is the uppercase hex
			// the reader looks up.
			card.Applications [Convert.ToHexString (Aid)] = new CpuCard.Application { Fci = Fci, File = new byte[] { 1, 2, 3, 4, 5 } };
			return card;
		}

		[Fact]
		public void FindsACpuCardInTheFieldAndExchangesApdus ()
		{
			// Cast to the impl to reach Open with a mode and the Mode property.
			var reader = (RFCardReaderDeviceImpl) Host.Terminal.GetDevice (POSTerminal.DeviceNameRfCardReader);
			reader.Open (0, RFCardReaderDevice.ModeIso14443TypeA);
			var card = BankCard ();
			try {
				Assert.Equal (RFCardReaderDevice.ModeIso14443TypeA, reader.Mode);
				Terminal.Cards.ClearField ();
				// With the field cleared, the wait runs out after 30 ms and returns -4.
				Assert.Equal (-4, reader.WaitForCardPresent (30).ResultCode);
				Terminal.Cards.PutInField (card);
				var found = reader.WaitForCardPresent (1000);
				Assert.Equal (1, found.ResultCode);
				var cpu = (ICPUCard) found.Card;
				Assert.Equal (card.Uid, cpu.GetID ());
				// BankCard sets no Ats, so the default ATS of CpuCard is what Connect reports.
				Assert.Contains (Convert.ToHexString (card.Ats), cpu.Connect ().ToString ());
				// 0 is the status once connected; after removal it becomes 2.
				Assert.Equal (0, cpu.CardStatus);
				Assert.Equal (Fci.Concat (new byte[] { 0x90, 0x00 }), cpu.Transmit (Select));
				Assert.Equal (new byte[] { 0x6A, 0x82 }, cpu.Transmit (SelectUnknown));
				// READ BINARY from offset 2 with Le 00 returns the rest of File {1,2,3,4,5}, which
				// is 3, 4, 5 followed by 9000.
				Assert.Equal (new byte[] { 3, 4, 5, 0x90, 0x00 }, reader.Transmit (Convert.FromHexString ("00B0000200")));

				var second = new MifareClassic (new byte[] { 9, 9, 9, 9 });
				Terminal.Cards.PutInField (second);
				// Two cards in the field make detection fail with ErrMultiCard rather than pick
				// one.
				Assert.Equal (RFCardReaderOperationResult.ErrMultiCard, reader.WaitForCardPresent (100).ResultCode);
				// The second card is taken out again, so the listener below sees only the CPU
				// card.
				Terminal.Cards.TakeFromField (second);

				var present = new Listener ();
				// Wait blocks until the listener gets its one result, and the CPU card is still in
				// the field.
				reader.ListenForCardPresent (present, 1000);
				Assert.IsAssignableFrom<ICPUCard> (((IRFCardReaderOperationResult) present.Wait ()).Card);

				// The card is still present, so waiting for it to leave runs out with -4.
				Assert.Equal (-4, reader.WaitForCardAbsent (30).ResultCode);
				Terminal.Cards.TakeFromField (card);
				Assert.Equal (1, reader.WaitForCardAbsent (1000).ResultCode);
				Assert.Equal (2, reader.CardStatus);
			} finally {
				Terminal.Cards.ClearField ();
				reader.Close ();
			}
			// Runs after Close, so reading the spec does not need the device to be open.
			Assert.Contains (RFCardReaderDevice.ModeMifare, ((IRFCardReaderDeviceSpec) Host.Terminal.GetDeviceSpec (POSTerminal.DeviceNameRfCardReader)).GetSupportedModes ());
		}

		[Fact]
		public void MifareAndUltralightMemory ()
		{
			var reader = RFCardReaderDeviceImpl.Instance;
			// Opened without a mode, and Mifare and Ultralight cards are still found.
			reader.Open ();
			try {
				var keyA = Convert.FromHexString ("A0A1A2A3A4A5");
				var mifare = new MifareClassic (new byte[] { 0x11, 0x22, 0x33, 0x44 });
				mifare.SetKeys (2, keyA, Convert.FromHexString ("B0B1B2B3B4B5"));
				Terminal.Cards.PutInField (mifare);
				var card = (IMifareCard) reader.WaitForCardPresent (1000).Card;
				// A wrong key fails and leaves the sector locked, so the read that follows must
				// throw.
				Assert.False (card.VerifyKeyA (2, Convert.FromHexString ("FFFFFFFFFFFF")));
				Assert.Throws<Java.Lang.Throwable> (() => card.ReadBlock (2, 0));
				Assert.True (card.VerifyKeyA (2, keyA));
				// Block bytes 0, 3, 6 … 45.
				var data = Enumerable.Range (0, 16).Select (i => (byte) (i * 3)).ToArray ();
				card.WriteBlock (2, 0, data);
				Assert.Equal (data, card.ReadBlock (2, 0));

				// Mifare value-block layout: the value 100 little-endian, its bitwise complement
				// (155,255,255,255), the value again, then the address byte 5, its complement 250,
				// 5 and 250.
				byte[] valueBlock = { 100, 0, 0, 0, 155, 255, 255, 255, 100, 0, 0, 0, 5, 250, 5, 250 };
				card.WriteBlock (2, 1, valueBlock);
				Assert.Contains ("value=100", card.ReadValue (2, 1).ToString ());
				Assert.True (card.IncreaseValue (2, 1, 50));
				Assert.True (card.DecreaseValue (2, 1, 30));
				// 100 + 50 - 30 = 120.
				Assert.Contains ("value=120", card.ReadValue (2, 1).ToString ());
				card.WriteValue (2, 2, card.ReadValue (2, 1));
				// The copied block equals the source byte for byte, so the address bytes are
				// carried along with the value.
				Assert.Equal (card.ReadBlock (2, 1), card.ReadBlock (2, 2));
				Terminal.Cards.TakeFromField (mifare);

				var ultralight = new Ultralight (new byte[] { 0x04, 0x55, 0x66, 0x77, 0x88, 0x99, 0xAA });
				Terminal.Cards.PutInField (ultralight);
				var tag = (IMifareUltralightCard) reader.WaitForCardPresent (1000).Card;
				tag.Write (5, new byte[] { 1, 2, 3, 4 });
				// Read returns more than one 4-byte page, so only the first four bytes are
				// compared.
				Assert.Equal (new byte[] { 1, 2, 3, 4 }, tag.Read (5).Take (4));
				// Writing page 0 is refused with an exception.
				Assert.Throws<Java.Lang.Throwable> (() => tag.Write (0, new byte[] { 0, 0, 0, 0 }));
				Assert.Equal (tag.Read (4), ((RFCardReaderDeviceImpl) reader).ReadBlockOfUltralightCard (1, 0));
			} finally {
				Terminal.Cards.ClearField ();
				reader.Close ();
			}
		}

		[Fact]
		public void LowLevelContactlessFillsTheCallersObjects ()
		{
			var card = BankCard ();
			// The card is placed before Init, so the search finds it on the first poll.
			Terminal.Cards.PutInField (card);
			try {
				Assert.Equal (0, ContactlessICCardReaderInterface.Init ());
				Assert.Equal (0, ContactlessICCardReaderInterface.Open ());
				Assert.Equal (0, ContactlessICCardReaderInterface.SearchTargetBegin (ContactlessICCardReaderInterface.ContactlessCardModeAuto, 0, 1000));
				var ev = new ContactlessEvent ();
				Assert.Equal (0, ContactlessICCardReaderInterface.PollEvent (1000, ev));
				// ArryEventData can be longer than the event, so only NEventDataLength bytes are
				// passed on.
				var data = ev.ArryEventData.Take (ev.NEventDataLength).ToArray ();
				Assert.Equal (card.Uid, RFCardUtil.GetCardID (data));
				// The same bytes wrapped in an RFCardEvent must give the same UID.
				var rf = new Com.Telsatia.Jniinterface.RFCardEvent { ArryEventData = data, NEventDataLength = data.Length };
				Assert.Equal (card.Uid, RFCardUtil.GetCardID (rf.ArryEventData.Take (rf.NEventDataLength).ToArray ()));
				var ats = new byte[32];
				// AttachTarget fills the caller's 32-byte buffer with the ATS and returns its
				// length.
				Assert.Equal (card.Ats.Length, ContactlessICCardReaderInterface.AttachTarget (ats));
				Assert.Equal (card.Ats, ats.Take (card.Ats.Length));
				var response = new byte[64];
				// The return value is the response length, and only that many bytes of the 64-byte
				// buffer are valid.
				int n = ContactlessICCardReaderInterface.Transmit (Select, Select.Length, response);
				Assert.Equal (Fci.Concat (new byte[] { 0x90, 0x00 }), response.Take (n));
				// Detach and end the search before Close in finally.
				ContactlessICCardReaderInterface.DetachTarget ();
				ContactlessICCardReaderInterface.SearchTargetEnd ();
			} finally {
				ContactlessICCardReaderInterface.Close ();
				Terminal.Cards.ClearField ();
			}
		}

		[Fact]
		public void ContactSlotCpuCardAndProtocol ()
		{
			var reader = (SmartCardReaderDeviceImpl) SmartCardReaderDeviceImpl.GetInstance (0);
			reader.Open ();
			var card = BankCard ();
			// The ATR is set before insertion, so Connect and PowerOn report it.
			card.Atr = Convert.FromHexString ("3B80811F");
			try {
				Terminal.Cards.Insert (0, card);
				var found = reader.WaitForCardPresent (1000);
				Assert.Equal (1, found.ResultCode);
				var cpu = (ICPUCard) found.Card;
				var atr = cpu.Connect ();
				Assert.Contains ("3B80811F", atr.ToString ());
				// Changing Atr after connecting changes cpu.Protocol from 11 to 10 without
				// reconnecting, so the protocol is worked out from the card's current Atr.
				Assert.Equal (11, reader.GetProtocol (atr));
				Assert.Equal (card.Atr, reader.PowerOn ());
				Assert.Equal (11, cpu.Protocol);
				Assert.Equal (Fci.Concat (new byte[] { 0x90, 0x00 }), cpu.Transmit (Select));
				card.Atr = Convert.FromHexString ("3B021450");
				Assert.Equal (10, cpu.Protocol);

				var absent = new Listener ();
				// The listener is registered before removal and gets 1 when the slot empties.
				reader.ListenForCardAbsent (absent, 2000);
				Terminal.Cards.Remove (0);
				Assert.Equal (1, absent.Wait ().ResultCode);
				// The slot is already empty, so this wait returns 1 well inside 100 ms.
				Assert.Equal (1, reader.WaitForCardAbsent (100).ResultCode);
			} finally {
				Terminal.Cards.Remove (0);
				reader.Close ();
			}
			var spec = (ISmartCardReaderDeviceSpec) Host.Terminal.GetDeviceSpec (POSTerminal.DeviceNameSmartcardReader);
			// Three contact slots, as QueryMaxNumber also reports below.
			Assert.Equal (3, spec.Counts);
		}

		[Fact]
		public void Sle4442NeedsItsPscAndKeepsProtectedBytes ()
		{
			// Uses slot 1, both when getting the device and when opening it.
			var reader = (ISmartCardReaderDevice) Host.Terminal.GetDevice (POSTerminal.DeviceNameSmartcardReader, 1);
			reader.Open (1);
			var sle = new Sle4442 { Psc = new byte[] { 0x12, 0x34, 0x56 } };
			// Byte 10 holds 0x77 and is write-protected.
			sle.Main [10] = 0x77;
			sle.Protected [10] = true;
			try {
				Terminal.Cards.Insert (1, sle);
				var card = (ISLE4442Card) reader.WaitForCardPresent (1000).Card;
				card.Connect ();
				Assert.False (card.Verify (new byte[] { 1, 2, 3 }));
				// One wrong PSC lowers the error counter to 2.
				Assert.Equal (2, sle.ErrorCounter);
				// Writing before a successful Verify throws.
				Assert.Throws<Java.Lang.Throwable> (() => card.Write (0, 40, new byte[] { 1 }));
				Assert.True (card.Verify (new byte[] { 0x12, 0x34, 0x56 }));
				card.Write (0, 40, new byte[] { 0xDE, 0xAD });
				Assert.Equal (new byte[] { 0xDE, 0xAD }, card.Read (0, 40, 2));
				card.Write (0, 9, new byte[] { 0xAA, 0xBB, 0xCC });
				// Writing 3 bytes at 9..11 leaves protected byte 10 as 0x77, giving AA 77 CC.
				Assert.Equal (new byte[] { 0xAA, 0x77, 0xCC }, card.Read (0, 9, 3));
			} finally {
				Terminal.Cards.Remove (1);
				reader.Close ();
			}
		}

		[Fact]
		public void LowLevelContactFillsTheCallersObjects ()
		{
			var card = BankCard ();
			// Init runs before the try, so Terminate in finally runs only after a successful Init.
			Assert.Equal (0, ContactICCardReaderInterface.Init ());
			try {
				Assert.Equal (3, ContactICCardReaderInterface.QueryMaxNumber ());
				// The slot is opened before the card goes in, so the next poll reports the insert
				// event for slot 2.
				Assert.Equal (0, ContactICCardReaderInterface.Open (2));
				Terminal.Cards.Insert (2, card);
				var ev = new SmartCardEvent ();
				Assert.Equal (0, ContactICCardReaderInterface.PollEvent (1000, ev));
				Assert.Equal ((SmartCardEvent.SmartCardEventInsertCard, 2), (ev.NEventID, ev.NSlotIndex));
				// 33 bytes is the largest ATR that ISO 7816 allows.
				var atr = new byte[33];
				// PowerOn fills this caller-supplied object with the slot's protocol.
				var info = new ContactICCardSlotInfo ();
				Assert.Equal (card.Atr.Length, ContactICCardReaderInterface.PowerOn (2, atr, info));
				Assert.Equal (card.Atr, atr.Take (card.Atr.Length));
				Assert.Equal (0, info.Protocol);
				var response = new byte[64];
				int n = ContactICCardReaderInterface.Transmit (2, Select, Select.Length, response);
				Assert.Equal (Fci.Concat (new byte[] { 0x90, 0x00 }), response.Take (n));
				Terminal.Cards.Remove (2);
				// The same event object is reused, and this poll overwrites it with the removal.
				Assert.Equal (0, ContactICCardReaderInterface.PollEvent (1000, ev));
				Assert.Equal (SmartCardEvent.SmartCardEventRemoveCard, ev.NEventID);
			} finally {
				Terminal.Cards.Remove (2);
				ContactICCardReaderInterface.Close (2);
				ContactICCardReaderInterface.Terminate ();
			}
		}
	}
}
