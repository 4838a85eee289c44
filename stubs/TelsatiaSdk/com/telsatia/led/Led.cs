// Stand-in for the SDK's package com.telsatia.led: the LED interfaces.
using JavaVm;

namespace com.telsatia.led {
	[JavaClass]
	public interface LEDDevice : Device {
		void open (int logicalID);
		void turnOn ();
		void turnOff ();
		void blink (sbyte color, long delayTurnOn, long delayTurnOff, int counts);
		void blink (long delayTurnOn, long delayTurnOff, int counts);
		void startBlink (sbyte color, long delayTurnOn, long delayTurnOff, int counts);
		void startBlink (long delayTurnOn, long delayTurnOff);
		void startBlink (long delayTurnOn, long delayTurnOff, int counts);
		void cancelBlink ();
		int getStatus ();
		int getLogicalID ();
	}

	[JavaClass]
	public interface LEDDeviceSpec : DeviceSpec {
		int getCounts ();
		bool canQuickBlink (int logicalID);
		bool canSlowBlink (int logicalID);
		byte[] getColors (int logicalID);
	}
}
