/*
 * Drives the EMV kernel through EMVJNIInterface against a CPU card in contact slot 0. The test
 * registers a listener, loads and initialises the kernel, and adds one AID parameter record.
 * RunToOnline then starts a transaction and calls Emv_process_next until the kernel reaches the
 * online stage. The test then reads tags, the candidate list and a pseudo track 2, and gives an
 * online result. A second run is declined, and a run after the AID table is cleared fails with -2.
 * A second test checks the AC5 interface and a terminal status usage counter.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Text;
using Com.Telsatia.Jniinterface;
using TelsatiaSdk;
using Xunit;
using EmvConst = Com.Melvirio.Emvsample.Constant.Constant;

namespace mideLor.Tests {
	/// <summary>An app's EMV kernel listener: records the steps it is told about.</summary>
	class KernelListener : Java.Lang.Object, IFuntionListener {
		/// <summary>
		/// One entry for each process step the kernel reports; the test reads only the first byte
		/// of each.
		/// </summary>
		public readonly ConcurrentQueue<byte[]> Steps = new ConcurrentQueue<byte[]> ();
		public readonly ConcurrentQueue<int> Events = new ConcurrentQueue<int> ();
		public void CardEventOccured (int p0) => Events.Enqueue (p0);
		public void EmvProcessCallback (byte[] p0) => Steps.Enqueue (p0);
	}

	public class EmvTests {
		static readonly byte[] Aid = Convert.FromHexString ("A000000333010101");
		static readonly byte[] Pan = Convert.FromHexString ("6225881234567890");
		static readonly byte[] Amount = Convert.FromHexString ("000000001250");

		/// <summary>
		/// Tag bytes, then a single length byte, then the value. For example, Tlv("84", Aid) is 84
		/// 08 followed by the 8 AID bytes. One length byte only fits short values.
		/// </summary>
		static byte[] Tlv (string tag, byte[] value) => Convert.FromHexString (tag).Concat (new[] { (byte) value.Length }).Concat (value).ToArray ();

		static CpuCard Card ()
		{
			var app = new CpuCard.Application { Fci = Tlv ("84", Aid) };
			// Data is keyed by tag number: 5A is the PAN, 5F24 is the expiry date 301231, and 57
			// is track 2 equivalent data with D as the separator and F as padding.
			app.Data [0x5A] = Pan;
			app.Data [0x5F24] = Convert.FromHexString ("301231");
			app.Data [0x57] = Convert.FromHexString ("6225881234567890D3012201000000000F");
			var card = new CpuCard ();
			card.Applications [Convert.ToHexString (Aid)] = app;
			return card;
		}

		static int RunToOnline (KernelListener listener)
		{
			// Every run starts a new transaction, so this also works after an earlier run has been
			// approved or declined.
			EMVJNIInterface.Emv_trans_initialize ();
			EMVJNIInterface.Emv_set_trans_type (EmvConst.EmvTransGoodsService);
			// The amount is 12.50 as a 12-digit BCD value, the form tag 9F02 holds.
			EMVJNIInterface.Emv_set_trans_amount (Amount);
			EMVJNIInterface.Emv_set_online_pin_entered (1);
			while (EMVJNIInterface.Emv_get_process_type () != EmvConst.EmvProcessOnline) {
				int r = EMVJNIInterface.Emv_process_next ();
				// A negative step result ends the run and is returned; 0 means the online stage
				// was reached.
				if (r < 0)
					return r;
			}
			return 0;
		}

		[Fact]
		public void RunsATransactionStepByStepToItsOutcome ()
		{
			var listener = new KernelListener ();
			EMVJNIInterface.RegisterFunctionListener (listener);
			// The registered listener is exposed through FunctionListener, and it is reset to null
			// in finally.
			Assert.Same (listener, EMVJNIInterface.FunctionListener);
			EMVJNIInterface.LoadEMVKernel (Encoding.ASCII.GetBytes ("emv"), 3);
			EMVJNIInterface.Emv_kernel_initialize ();
			EMVJNIInterface.Emv_aidparam_clear ();
			// One parameter record: the AID (tag 9F06) and the application version 0020 (tag
			// 9F09).
			var record = Tlv ("9F06", Aid).Concat (Tlv ("9F09", new byte[] { 0, 0x20 })).ToArray ();
			Assert.Equal (0, EMVJNIInterface.Emv_aidparam_add (record, record.Length));
			Terminal.Cards.Insert (0, Card ());
			try {
				Assert.Equal (0, RunToOnline (listener));
				// Checked before the second run, because Steps keeps collecting across runs.
				Assert.Equal (new[] { 1, 2, 3, 4, 6, 8 }, listener.Steps.Select (s => (int) s [0]));
				var list = new byte[64];
				int n = EMVJNIInterface.Emv_get_candidate_list (list, list.Length);
				// Two bytes, 1 and 8, come first, and 8 is the AID's length; the AID follows, 10
				// bytes in all.
				Assert.Equal (new byte[] { 1, 8 }.Concat (Aid), list.Take (n));

				var buf = new byte[64];
				// Emv_get_tag_data returns the value's length, which limits how much of buf is
				// compared.
				Assert.Equal (Amount, buf.Take (EMVJNIInterface.Emv_get_tag_data (0x9F02, buf, buf.Length)));
				Assert.Equal (Pan, buf.Take (EMVJNIInterface.Emv_get_tag_data (0x5A, buf, buf.Length)));
				Assert.Equal (Aid, buf.Take (EMVJNIInterface.Emv_get_tag_data (0x4F, buf, buf.Length)));
				Assert.Equal (0, EMVJNIInterface.Emv_is_tag_present (0x9F7C));
				// An absent tag gives 0 from Emv_is_tag_present and a negative length from
				// Emv_get_tag_data.
				Assert.True (EMVJNIInterface.Emv_get_tag_data (0x9F7C, buf, buf.Length) < 0);
				n = EMVJNIInterface.Emv_generate_pseudo_track2 (buf, buf.Length);
				// Built from tag 57: the D separator becomes '=' and 3012 is the expiry date that
				// follows it.
				Assert.StartsWith ("6225881234567890=3012", Encoding.ASCII.GetString (buf, 0, n));
				Assert.Equal (EmvConst.ApproveOnline, EMVJNIInterface.Emv_set_online_result (EmvConst.OnlineSuccess, Encoding.ASCII.GetBytes ("00"), null, 0));

				Assert.Equal (0, RunToOnline (listener));
				// A second run to online is needed before a new online result can be given, and a
				// denial with response code 05 declines.
				Assert.Equal (EmvConst.DeclineOnline, EMVJNIInterface.Emv_set_online_result (EmvConst.OnlineDenial, Encoding.ASCII.GetBytes ("05"), null, 0));

				var response = new byte[32];
				var select = new byte[] { 0, 0xA4, 4, 0, 8 }.Concat (Aid).ToArray ();
				n = EMVJNIInterface.Transmit_card (select, select.Length, response, response.Length);
				// The last two response bytes are the status word, so n must be at least 2.
				Assert.Equal (new byte[] { 0x90, 0x00 }, response.Skip (n - 2).Take (2));

				EMVJNIInterface.Emv_aidparam_clear ();
				// With no AID parameters, the same card no longer gets to online, and the run
				// returns -2.
				Assert.Equal (-2, RunToOnline (listener));
			} finally {
				Terminal.Cards.Remove (0);
				EMVJNIInterface.RegisterFunctionListener (null);
			}
		}

		[Fact]
		public void Ac5AndModuleCounters ()
		{
			// Selftest reports -1 while Open and Touch succeed with 0.
			Assert.Equal (-1, AC5Interface.Selftest ());
			Assert.Equal (0, AC5Interface.Open ());
			Assert.Equal (0, AC5Interface.Touch ());
			AC5Interface.Close ();

			var msr = Com.Telsatia.Sdk.Msr.Impl.MSRDeviceImpl.Instance;
			int before = TerminalStatusInterface.GetUsageCount (1);
			msr.Open ();
			msr.Close ();
			// One Open/Close of the MSR adds exactly 1 to usage counter 1.
			Assert.Equal (before + 1, TerminalStatusInterface.GetUsageCount (1));
		}
	}
}
