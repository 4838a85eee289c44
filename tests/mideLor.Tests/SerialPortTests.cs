/*
 * Exercises the serial port device against the fake terminal's port peers: one test sets line
 * parameters and modem lines on port 1, the other moves bytes both ways on port 0. Each test opens
 * its port first and closes it in a finally block, so a failed assertion never leaves the port
 * open for the next test.
 */
using System.Text;
using Android.Runtime;
using System.Threading.Tasks;
using Com.Telsatia;
using Com.Telsatia.Serialport;
using Com.Telsatia.Sdk.Serialport.Impl;
using TelsatiaSdk;
using Xunit;
using Consts = Com.Telsatia.Sdk.Serialport.Impl.SerialPortDeviceImpl.InterfaceConsts;

namespace mideLor.Tests {
	public class SerialPortTests {
		[Fact]
		public void ConfiguresTheLineAndTheModemLines ()
		{
			var port = (SerialPortDeviceImpl) SerialPortDeviceImpl.Instance;
			port.Open (1);
			try {
				port.ChangeSerialPortParams (115200, Consts.Databits7, Consts.Stopbits2, Consts.ParityEven);
				port.ChangeFlowControlMode (Consts.FlowcontrolRtsctsInOut);
				Assert.Equal (new[] { 115200, Consts.Databits7, Consts.Stopbits2, Consts.ParityEven, Consts.FlowcontrolRtsctsInOut },
					new[] { port.BaudRate, port.DataBits, port.StopBits, port.Parity, port.FlowControlMode });
				// This second parameter set, with a bare 7 for data bits, is refused with a Java
				// throwable.
				Assert.Throws<Java.Lang.Throwable> (() => port.ChangeSerialPortParams (9600, 7, Consts.Stopbits1, Consts.ParityNone));

				// Raising RTS shows up as the peer's TerminalRts, and in the other direction the
				// peer's own RTS drives what RetrieveCTS reports.
				port.ChangeRTS (true);
				Assert.True (port.RetrieveRTS ());
				Assert.True (Terminal.SerialPort (1).TerminalRts);
				Terminal.SerialPort (1).PeerRts = true;
				Assert.True (port.RetrieveCTS ());
				Terminal.SerialPort (1).PeerRts = false;
				Assert.False (port.RetrieveCTS ());
			} finally {
				port.Close ();
			}
			// Read after Close, the serial device spec reports a Counts of 2.
			Assert.Equal (2, ((ISerialPortDeviceSpec) Host.Terminal.GetDeviceSpec (POSTerminal.DeviceNameSerialport)).Counts);
		}

		[Fact]
		public void ExchangesBytesWithThePeer ()
		{
			var port = (ISerialPortDevice) Host.Terminal.GetDevice (POSTerminal.DeviceNameSerialport);
			var peer = Terminal.SerialPort (0);
			port.Open (0);
			try {
				port.Write (Encoding.ASCII.GetBytes ("xxPING\r\n"), 2, 6);
				Assert.Equal ("PING\r\n", Encoding.ASCII.GetString (peer.Received ()));

				// With nothing sent, a 50 ms wait for 4 bytes ends with result code -4.
				Assert.Equal (-4, port.WaitForRead (4, 50).ResultCode);

				// The reply arrives late and in two chunks, so WaitForRead must keep collecting
				// until 4 bytes are in: "PO" plus "NG" give PONG with code 1, and the trailing
				// "!!" stays buffered for the next read.
				Task.Delay (50).ContinueWith (_ => {
					peer.Send (Encoding.ASCII.GetBytes ("PO"));
					peer.Send (Encoding.ASCII.GetBytes ("NG!!"));
				});
				var read = port.WaitForRead (4, 2000);
				Assert.Equal (1, read.ResultCode);
				Assert.Equal ("PONG", Encoding.ASCII.GetString (read.GetData ()));
				Assert.Equal (4, read.DataLength);
				Assert.Equal ("!!", Encoding.ASCII.GetString (port.WaitForRead (2, 500).GetData ()));

				var listener = new Listener ();
				// The listener asks for 3 bytes, so of the 6 sent only ACK is delivered.
				port.ListenForRead (3, listener, 2000);
				peer.Send (Encoding.ASCII.GetBytes ("ACK123"));
				var heard = listener.Wait ().JavaCast<ISerialPortOperationResult> ();
				Assert.Equal ("ACK", Encoding.ASCII.GetString (heard.GetData ()));
			} finally {
				port.Close ();
			}
		}
	}
}
