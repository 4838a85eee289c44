// Stand-in for the SDK's com.telsatia.POSTerminal and the interfaces of package com.telsatia.
using JavaVm;

namespace com.telsatia {
	[JavaClass]
	public abstract class POSTerminal {
		static POSTerminal instance;

		public static android.content.Context androidContext;

		/// <summary>The one terminal of the process; the context passed is kept for the whole SDK.</summary>
		public static POSTerminal getInstance (android.content.Context context)
		{
			lock (typeof (POSTerminal)) {
				androidContext = context;
				return instance ??= new com.telsatia.sdk.impl.POSTerminalImpl ();
			}
		}

		public abstract TerminalSpec getTerminalSpec ();
		public abstract Device getDevice (string name);
		public abstract Device getDevice (string name, int logicalID);
		public abstract DeviceSpec getDeviceSpec (string name);
		public abstract bool isDeviceExist (string name);
		public abstract string[] listDevices ();
	}

	[JavaClass]
	public interface TerminalSpec {
		string getAPILevel ();
		string getFLashID ();
		string getHardwareVersion ();
		string getManufacturer ();
		string getModel ();
		string getModuleVersion ();
		string getOSVersion ();
		string getSerialNumber ();
		string getUniqueCode ();
	}
}
