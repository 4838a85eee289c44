/*
 * Tests the LED, secondary display and cash drawer devices. Each of them throws an error whose
 * message starts with "-255" when used before Open. Every test compares device calls with counters
 * and pixels kept in Terminal state, namely flash counts, display pixels, beep counts and the
 * drawer flag. Each device is closed in a finally.
 */
using System.Threading;
using Android.Graphics;
using Android.Runtime;
using Com.Telsatia;
using Com.Telsatia.Cashdrawer;
using Com.Telsatia.Led;
using Com.Telsatia.Sdk.Led.Impl;
using Com.Telsatia.Secondarydisplay;
using TelsatiaSdk;
using Xunit;

namespace mideLor.Tests {
	public class LedDisplayDrawerTests {
		[Fact]
		public void LedsTurnOnBlinkAndCancel ()
		{
			// LedIndex2 selects the LED whose counters live in Terminal.Leds[2].
			var led = (ILEDDevice) Host.Terminal.GetDevice (POSTerminal.DeviceNameLed, LEDDeviceImpl.LedIndex2);
			Assert.StartsWith ("-255", Assert.Throws<Java.Lang.Throwable> (() => led.TurnOn ()).Message);
			led.Open (LEDDeviceImpl.LedIndex2);
			try {
				Assert.Equal (LEDDeviceImpl.LedIndex2, led.LogicalID);
				// Opening the LED records its index in OpenedDevice.
				Assert.True (LEDDeviceImpl.OpenedDevice.Contains (LEDDeviceImpl.LedIndex2));
				led.TurnOn ();
				Assert.Equal (LEDDevice.StatusOn, led.Status);
				led.TurnOff ();
				Assert.Equal (LEDDevice.StatusOff, led.Status);

				int flashes = Terminal.Leds [2].Flashes;
				// Blink runs to completion before it returns, so three flashes are counted and the
				// LED ends off.
				led.Blink (LEDDeviceSpec.Green, 5, 5, 3);
				Assert.Equal (LEDDevice.StatusOff, led.Status);
				Assert.Equal (flashes + 3, Terminal.Leds [2].Flashes);
				// Red is refused, since the spec checked at the end lists only green for this LED.
				Assert.Throws<Java.Lang.Throwable> (() => led.Blink (LEDDeviceSpec.Red, 5, 5, 1));

				led.StartBlink (5, 5);
				Thread.Sleep (60);
				led.CancelBlink ();
				// The short pause lets a flash already in progress finish before the count is
				// sampled. After that the count must stay fixed.
				Thread.Sleep (20);
				int stopped = Terminal.Leds [2].Flashes;
				Thread.Sleep (60);
				Assert.Equal (stopped, Terminal.Leds [2].Flashes);
				Assert.Equal (LEDDevice.StatusOff, led.Status);
			} finally {
				led.Close ();
			}
			var spec = (ILEDDeviceSpec) Host.Terminal.GetDeviceSpec (POSTerminal.DeviceNameLed);
			Assert.Equal (4, spec.Counts);
			Assert.Equal (new byte[] { (byte) LEDDeviceSpec.Green }, spec.GetColors (2));
			// Index 9 lies past the four LEDs and surfaces as the Java array exception.
			Assert.Equal ("java/lang/ArrayIndexOutOfBoundsException", Assert.Throws<Java.Lang.Throwable> (() => spec.GetColors (9)).JavaClassName);
		}

		[Fact]
		public void SecondaryDisplayShowsBitmapsAtTheirPosition ()
		{
			var display = Host.Terminal.GetDevice (POSTerminal.DeviceNameSecondaryDisplay).JavaCast<ISecondaryDisplayDevice> ();
			var spec = Host.Terminal.GetDeviceSpec (POSTerminal.DeviceNameSecondaryDisplay).JavaCast<ISecondaryDisplayDeviceSpec> ();
			var image = Bitmap.CreateBitmap (4, 2, Bitmap.Config.Argb8888);
			for (int x = 0; x < 4; x++)
				for (int y = 0; y < 2; y++)
					image.SetPixel (x, y, unchecked ((int) 0xFFFF0000));
			Assert.StartsWith ("-255", Assert.Throws<Java.Lang.Throwable> (() => display.Display (image)).Message);
			display.Open (0);
			try {
				display.SetBackgroundColor (unchecked ((int) 0xFF000000));
				display.Display (image, 10, 20);
				// The 4×2 image placed at (10, 20) covers x 10–13 and y 20–21. So (13, 21) is red,
				// while (14, 21) keeps the black background.
				Assert.Equal (unchecked ((int) 0xFFFF0000), Terminal.Display.Pixel (13, 21));
				Assert.Equal (unchecked ((int) 0xFF000000), Terminal.Display.Pixel (14, 21));
				// Placed two pixels from the right edge, the image is clipped rather than
				// rejected, and the corner pixel turns red.
				display.Display (image, spec.Width - 2, spec.Height - 1);
				Assert.Equal (unchecked ((int) 0xFFFF0000), Terminal.Display.Pixel (spec.Width - 1, spec.Height - 1));
				display.ResetDisplay ();
				// ResetDisplay brings back the background colour where the image was.
				Assert.Equal (unchecked ((int) 0xFF000000), Terminal.Display.Pixel (13, 21));
				int beeps = Terminal.Display.Beeps;
				display.Beep ();
				Assert.Equal (beeps + 1, Terminal.Display.Beeps);
			} finally {
				display.Close ();
			}
		}

		[Fact]
		public void KickOutOpensTheCashDrawer ()
		{
			var drawer = Host.Terminal.GetDevice (POSTerminal.DeviceNameCashDrawer).JavaCast<ICashDrawerDevice> ();
			Assert.StartsWith ("-255", Assert.Throws<Java.Lang.Throwable> (() => drawer.KickOut ()).Message);
			drawer.Open (0);
			try {
				Terminal.CashDrawerOpen = false;
				Assert.Equal (0, drawer.QueryStatus ());
				drawer.KickOut ();
				Assert.Equal (1, drawer.QueryStatus ());
				// The status follows the drawer flag live. Clearing the flag in Terminal state
				// brings QueryStatus back to 0 without any other device call.
				Terminal.CashDrawerOpen = false;
				Assert.Equal (0, drawer.QueryStatus ());
			} finally {
				drawer.Close ();
			}
		}
	}
}
