// Stand-in for the SDK's com.telsatia.sdk.impl.POSTerminalImpl, the terminal that POSTerminal.getInstance returns,
// with the registry of the simulated terminal's devices: one persistent object per name and logical ID.
using System;
using System.Collections.Generic;
using System.Linq;

namespace com.telsatia.sdk.impl {
	[JavaVm.JavaClass]
	public class POSTerminalImpl : POSTerminal {
		// The devices the simulated terminal has, by name: how to make one (given its logical ID) and its spec.
		static readonly Dictionary<string, (Func<int, AbstractDevice> Make, Func<DeviceSpec> Spec)> kinds = new Dictionary<string, (Func<int, AbstractDevice>, Func<DeviceSpec>)> {
			["telsatia.device.idcardreader"] = (id => new com.telsatia.idcardreader.impl.IDCardReaderDeviceImpl (), () => new com.telsatia.idcardreader.impl.IDCardReaderDeviceSpecImpl ()),
			["telsatia.device.serialport"] = (id => new com.telsatia.sdk.serialport.impl.SerialPortDeviceImpl (), () => new com.telsatia.sdk.serialport.impl.SerialPortDeviceSpecImpl ()),
			["telsatia.device.signature"] = (id => new com.telsatia.sdk.signature.impl.SignatureDeviceImpl (), null),
			["telsatia.device.led"] = (id => new com.telsatia.sdk.led.impl.LEDDeviceImpl (), () => new com.telsatia.sdk.led.impl.LEDDeviceSpecImpl ()),
			["telsatia.device.secondarydisplay"] = (id => new com.telsatia.sdk.secondarydisplay.impl.SecondaryDisplayDeviceImpl (), () => new com.telsatia.sdk.secondarydisplay.impl.SecondaryDisplayDeviceSpecImpl ()),
			["telsatia.device.cashdrawer"] = (id => new com.telsatia.sdk.cashdrawer.impl.CashDrawerDeviceImpl (), null),
			["telsatia.device.printer"] = (id => new com.telsatia.sdk.printer.impl.PrinterDeviceImpl (), () => new com.telsatia.sdk.printer.impl.PrinterDeviceSpecImpl ()),
			["telsatia.device.hsm"] = (id => new com.telsatia.sdk.hsm.impl.HSMDeviceImpl (), () => new com.telsatia.sdk.hsm.impl.HSMDeviceSpecImpl ()),
			["telsatia.device.fingerprint"] = (id => new com.telsatia.sdk.fingerprint.impl.FingerprintDeviceImpl (), null),
			["telsatia.device.pinpad"] = (id => new com.telsatia.sdk.pinpad.impl.PINPadDeviceImpl (), () => new com.telsatia.sdk.pinpad.impl.PINPadDeviceSpecImpl ()),
			["telsatia.device.rfcardreader"] = (id => new com.telsatia.sdk.rfcardreader.impl.RFCardReaderDeviceImpl (), () => new com.telsatia.sdk.rfcardreader.impl.RFCardReaderDeviceSpecImpl ()),
			["telsatia.device.smartcardreader"] = (id => new com.telsatia.sdk.smartcardreader.impl.SmartCardReaderDeviceImpl (id), () => new com.telsatia.sdk.smartcardreader.impl.SmartCardReaderDeviceSpecImpl ()),
			["telsatia.device.msr"] = (id => new com.telsatia.sdk.msr.impl.MSRDeviceImpl (), () => new com.telsatia.sdk.msr.impl.MSRDeviceSpecImpl ()),
		};
		static readonly Dictionary<(string, int), AbstractDevice> devices = new Dictionary<(string, int), AbstractDevice> ();

		/// <summary>The one device object of a name and logical ID, or null when the terminal has no such device.</summary>
		public static AbstractDevice Device (string name, int logicalID)
		{
			if (name == null || !kinds.TryGetValue (name, out var kind))
				return null;
			lock (devices) {
				if (!devices.TryGetValue ((name, logicalID), out var device))
					devices [(name, logicalID)] = device = kind.Make (logicalID);
				return device;
			}
		}

		public static android.content.Context getAndoridContext () => androidContext;

		public override TerminalSpec getTerminalSpec () => new TerminalSpecImpl (androidContext);
		public override Device getDevice (string name) => Device (name, 0);
		public override Device getDevice (string name, int logicalID) => Device (name, logicalID);
		public override DeviceSpec getDeviceSpec (string name) => name != null && kinds.TryGetValue (name, out var kind) ? kind.Spec?.Invoke () : null;
		public override bool isDeviceExist (string name) => name != null && kinds.ContainsKey (name);
		public override string[] listDevices () => kinds.Keys.ToArray ();
	}
}
