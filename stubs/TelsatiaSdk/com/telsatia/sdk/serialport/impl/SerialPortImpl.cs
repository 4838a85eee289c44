// Stand-in for the SDK's package com.telsatia.sdk.serialport.impl: the serial ports of the simulated terminal,
// each wired to a peer in the terminal's world.
using System;
using com.telsatia.serialport;
using JavaVm;
using TelsatiaSdk;

namespace com.telsatia.sdk.serialport.impl {
	[JavaClass]
	public class SerialPortDeviceImpl : com.telsatia.sdk.impl.AbstractDevice, SerialPortDevice {
		// Chunks that arrive closer together than this are one piece of data.
		const int GAP_MS = 30;
		int baudRate = 9600, dataBits = 3, stopBits = 0, parity = 0, flowControl = 0;

		public SerialPortDeviceImpl () {}

		public static SerialPortDevice getInstance () => (SerialPortDeviceImpl) com.telsatia.sdk.impl.POSTerminalImpl.Device ("telsatia.device.serialport", 0);

		Terminal.SerialPeer Peer => Terminal.SerialPort (currentID);

		public override void open () => Open (0);

		public void open (int logicalID)
		{
			if (logicalID < 0 || logicalID >= SerialPortDeviceSpecImpl.COUNTS)
				throwsExceptionByErrorResult (-252);
			Open (logicalID);
		}

		public override void close () => Close ();

		public void changeSerialPortParams (int baudRate, int dataBits, int stopBits, int parity)
		{
			Use ();
			if (baudRate <= 0 || dataBits < 0 || dataBits > 3 || stopBits < 0 || stopBits > 2 || parity < 0 || parity > 2)
				throwsExceptionByErrorResult (-252);
			(this.baudRate, this.dataBits, this.stopBits, this.parity) = (baudRate, dataBits, stopBits, parity);
		}

		public void changeFlowControlMode (int mode)
		{
			Use ();
			if (mode < 0 || mode > 6)
				throwsExceptionByErrorResult (-252);
			flowControl = mode;
		}

		public int getBaudRate () => baudRate;
		public int getDataBits () => dataBits;
		public int getStopBits () => stopBits;
		public int getParity () => parity;
		public int getFlowControlMode () => flowControl;

		public void changeRTS (bool on)
		{
			Use ();
			Peer.TerminalRts = on;
		}

		public bool retrieveRTS () => Peer.TerminalRts;
		public bool retrieveCTS () => Peer.PeerRts;

		public void write (byte[] data, int offset, int length)
		{
			Use ();
			checkNull (data);
			if (offset < 0 || length < 0 || offset + length > data.Length)
				throwsExceptionByErrorResult (-252);
			Peer.FromTerminal (data.AsSpan (offset, length).ToArray ());
		}

		public SerialPortOperationResult waitForRead (int length, int timeout)
		{
			Use ();
			checkPending ();
			return Read (length, timeout, Wait (timeout, () => Peer.Available > 0));
		}

		public void listenForRead (int length, OperationListener listener, int timeout) =>
			Listen (listener, timeout, () => Peer.Available > 0, code => Read (length, timeout, code));

		/// <summary>After bytes came: collects chunks less than GAP_MS apart, up to length (timeout 0: all there is).</summary>
		SerialPortOperationResultImpl Read (int length, int timeout, int code)
		{
			byte[] data = null;
			if (code == SUCCESS) {
				int seen;
				do {
					seen = Peer.Available;
					System.Threading.Thread.Sleep (GAP_MS);
				} while (Peer.Available != seen && (timeout == 0 || seen < length));
				data = Peer.ToTerminal (timeout == 0 ? int.MaxValue : length);
			}
			return new SerialPortOperationResultImpl (code, data);
		}
	}

	[JavaClass]
	public class SerialPortDeviceSpecImpl : SerialPortDeviceSpec {
		public const int COUNTS = 2;

		public SerialPortDeviceSpecImpl () {}
		public int getCounts () => COUNTS;
	}

	[JavaClass]
	public class SerialPortOperationResultImpl : SerialPortOperationResult {
		readonly int resultCode;
		readonly byte[] data;

		public SerialPortOperationResultImpl (int resultCode, byte[] data)
		{
			this.resultCode = resultCode;
			this.data = data;
		}

		public int getResultCode () => resultCode;
		public byte[] getData () => data;
		public int getDataLength () => data == null ? 0 : data.Length;
	}
}
