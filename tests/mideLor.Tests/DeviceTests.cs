/*
 * Tests the terminal's device registry and the rules every device follows. Lookups by name give
 * one shared instance per device. A second Open throws an exception whose message starts with
 * -254, and a call on a closed device throws one starting with -255, which also raises FailCount.
 * The tests also cover delivery of listener results, cancelling, and the property-based identity
 * helpers.
 */
using System;
using Com.Telsatia;
using Com.Telsatia.Msr;
using Com.Telsatia.Sdk.Helper;
using Com.Telsatia.Sdk.Impl;
using Com.Telsatia.Sdk.Msr.Impl;
using TelsatiaSdk;
using Xunit;

namespace mideLor.Tests {
	public class DeviceTests {
		[Fact]
		public void ListsTheTerminalsDevices ()
		{
			var terminal = Host.Terminal;
			Assert.Contains (POSTerminal.DeviceNameMsr, terminal.ListDevices ());
			Assert.True (terminal.IsDeviceExist (DeviceName.Msr));
			Assert.False (terminal.IsDeviceExist ("telsatia.device.none"));
		}

		[Fact]
		public void OpenCloseAndCountersFollowTheSdksRules ()
		{
			var device = Host.Terminal.GetDevice (POSTerminal.DeviceNameMsr);
			// Read before Open, and later only compared with > because other tests also open this
			// device.
			var before = device.UsageCount;
			device.Open ();
			try {
				var again = Host.Terminal.GetDevice (POSTerminal.DeviceNameMsr, AbstractDevice.DefaultId);
				Assert.Same (device, again);
				// Opening an already open instance throws, with -254 at the start of the message.
				var twice = Assert.Throws<Java.Lang.Throwable> (() => again.Open ());
				Assert.StartsWith ("-254", twice.Message);
			} finally {
				device.Close ();
			}
			Assert.True (device.UsageCount > before);
			var failures = device.FailCount;
			// The device is closed by now, so the call is refused with -255, and that refusal
			// still counts as a failure.
			var closed = Assert.Throws<Java.Lang.Throwable> (() => ((IMSRDevice) device).WaitForSwipe (0));
			Assert.StartsWith ("-255", closed.Message);
			Assert.Equal (failures + 1, device.FailCount);
		}

		[Fact]
		public void GetDeviceSpecGivesTheDevicesSpecType ()
		{
			Assert.IsAssignableFrom<IMSRDeviceSpec> (Host.Terminal.GetDeviceSpec (POSTerminal.DeviceNameMsr));
			Assert.Null (Host.Terminal.GetDeviceSpec ("telsatia.device.none"));
		}

		[Fact]
		public void ListenerGetsOneResultOnAnotherThreadAndCancelEndsIt ()
		{
			var reader = MSRDeviceImpl.Instance;
			reader.Open ();
			try {
				var listener = new Listener ();
				// With a Forever timeout, only CancelRequest can end the request.
				reader.ListenForSwipe (listener, TimeConstants.Forever);
				reader.CancelRequest ();
				Assert.Equal (MSROperationResult.Cancel, listener.Wait ().ResultCode);
				// The result arrives on a different thread from the test.
				Assert.NotEqual (Environment.CurrentManagedThreadId, listener.ThreadId);
			} finally {
				reader.Close ();
			}
		}

		[Fact]
		public void TerminalIdentityHelpersReadItsProperties ()
		{
			Terminal.Properties ["persist.test.greeting"] = "hello";
			Assert.Equal ("hello", SystemPropertyHelper.Get ("persist.test.greeting"));
			// An unset property comes back null or empty, not as an exception.
			Assert.True (string.IsNullOrEmpty (SystemPropertyHelper.Get ("persist.test.absent")));

			Assert.Equal ("WIZARHAND_Q2", TerminalHelper.GetProductModel ("ro.product.model"));
			// TerminalType is read from the ro.product.model property each time, so setting that
			// property below changes it.
			Assert.Equal (TerminalHelper.TerminalTypeWizarhandQ2, TerminalHelper.TerminalType);
			Terminal.Properties ["ro.product.model"] = "WIZARPAD_1";
			try {
				Assert.Equal (TerminalHelper.TerminalTypeWizarpad1, TerminalHelper.TerminalType);
			} finally {
				// Restores the default model so that other tests see the default terminal type.
				Terminal.Properties ["ro.product.model"] = "WIZARHAND_Q2";
			}
			Assert.True (Telsatia.Com.Telsatiasdk.BuildConfig.Debug);
		}
	}
}
