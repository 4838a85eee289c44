// Stand-in for the SDK's package com.telsatia.sdk.led.impl: the four LEDs of the simulated terminal.
using System.Collections;
using System.Threading;
using com.telsatia.led;
using JavaVm;
using TelsatiaSdk;

namespace com.telsatia.sdk.led.impl {
	[JavaClass]
	public class LEDDeviceImpl : com.telsatia.sdk.impl.AbstractDevice, LEDDevice {
		public const int STATUS_OFF = 0, STATUS_ON = 1;

		/// <summary>The opened LEDs, by logical ID.</summary>
		public static IDictionary openedDevice = Hashtable.Synchronized (new Hashtable ());

		// Each blink runs under a generation number; cancelBlink and a new blink end the previous one.
		int generation;

		public LEDDeviceImpl () {}

		public static LEDDevice getInstance () => (LEDDeviceImpl) com.telsatia.sdk.impl.POSTerminalImpl.Device ("telsatia.device.led", 0);

		Terminal.Light Light => Terminal.Leds [currentID];

		public override void open () => open (0);

		public void open (int logicalID)
		{
			if (logicalID < 0 || logicalID >= LEDDeviceSpecImpl.COLORS.Length)
				throwsExceptionByErrorResult (-252);
			Open (logicalID);
			openedDevice [logicalID] = this;
		}

		public override void close ()
		{
			Close ();
			cancelBlink ();
			openedDevice.Remove (currentID);
		}

		public void turnOn ()
		{
			Use ();
			Interlocked.Increment (ref generation);
			Light.Set (true, LEDDeviceSpecImpl.COLORS [currentID] [0]);
		}

		public void turnOff ()
		{
			Use ();
			Interlocked.Increment (ref generation);
			Light.Set (false, Light.Color);
		}

		public int getStatus () => Light.On ? STATUS_ON : STATUS_OFF;
		public int getLogicalID () => currentID;

		/// <summary>Blinks counts times (on for delayTurnOn ms, then off for delayTurnOff ms) and returns with the LED off.</summary>
		public void blink (sbyte color, long delayTurnOn, long delayTurnOff, int counts) => Run (Begin (color, delayTurnOn, delayTurnOff, counts), color, delayTurnOn, delayTurnOff, counts);
		public void blink (long delayTurnOn, long delayTurnOff, int counts) => blink (LEDDeviceSpecImpl.COLORS [currentID] [0], delayTurnOn, delayTurnOff, counts);

		/// <summary>Blinks in the background, counts times (forever when counts is below 1), until cancelBlink.</summary>
		public void startBlink (sbyte color, long delayTurnOn, long delayTurnOff, int counts)
		{
			int g = Begin (color, delayTurnOn, delayTurnOff, counts);
			new Thread (() => Run (g, color, delayTurnOn, delayTurnOff, counts)) { IsBackground = true }.Start ();
		}

		public void startBlink (long delayTurnOn, long delayTurnOff) => startBlink (LEDDeviceSpecImpl.COLORS [currentID] [0], delayTurnOn, delayTurnOff, 0);
		public void startBlink (long delayTurnOn, long delayTurnOff, int counts) => startBlink (LEDDeviceSpecImpl.COLORS [currentID] [0], delayTurnOn, delayTurnOff, counts);

		public void cancelBlink ()
		{
			Interlocked.Increment (ref generation);
			Light.Set (false, Light.Color);
		}

		int Begin (sbyte color, long on, long off, int counts)
		{
			Use ();
			if (System.Array.IndexOf (LEDDeviceSpecImpl.COLORS [currentID], color) < 0 || on < 0 || off < 0)
				throwsExceptionByErrorResult (-252);
			return Interlocked.Increment (ref generation);
		}

		void Run (int g, sbyte color, long on, long off, int counts)
		{
			var light = Light;
			for (int i = 0; (counts < 1 || i < counts) && g == generation; i++) {
				light.Set (true, color);
				light.Flash ();
				Thread.Sleep ((int) on);
				light.Set (false, color);
				if (g == generation)
					Thread.Sleep ((int) off);
			}
		}
	}

	[JavaClass]
	public class LEDDeviceSpecImpl : LEDDeviceSpec {
		public const sbyte RED = 1, YELLOW = 2, GREEN = 4, BLUE = 8, WHITE = 16;
		// The colours of each LED, by logical ID.
		public static readonly sbyte[][] COLORS = { new[] { RED }, new[] { YELLOW }, new[] { GREEN }, new[] { BLUE, WHITE } };

		public LEDDeviceSpecImpl () {}

		public int getCounts () => COLORS.Length;
		public bool canQuickBlink (int logicalID) => logicalID >= 0 && logicalID < COLORS.Length;
		public bool canSlowBlink (int logicalID) => logicalID >= 0 && logicalID < COLORS.Length;
		public byte[] getColors (int logicalID) => System.Array.ConvertAll (COLORS [logicalID], c => (byte) c);
	}
}
