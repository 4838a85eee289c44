// Stand-in for the SDK's package com.telsatia.serialport: the serial port interfaces.
using JavaVm;

namespace com.telsatia.serialport {
	[JavaClass]
	public interface SerialPortDevice : Device {
		void open (int logicalID);
		void changeSerialPortParams (int baudRate, int dataBits, int stopBits, int parity);
		void changeFlowControlMode (int mode);
		int getBaudRate ();
		int getDataBits ();
		int getStopBits ();
		int getParity ();
		int getFlowControlMode ();
		void changeRTS (bool on);
		bool retrieveRTS ();
		bool retrieveCTS ();
		void write (byte[] data, int offset, int length);
		SerialPortOperationResult waitForRead (int length, int timeout);
		void listenForRead (int length, OperationListener listener, int timeout);
	}

	[JavaClass]
	public interface SerialPortDeviceSpec : DeviceSpec {
		int getCounts ();
	}

	[JavaClass]
	public interface SerialPortOperationResult : OperationResult {
		byte[] getData ();
		int getDataLength ();
	}
}
