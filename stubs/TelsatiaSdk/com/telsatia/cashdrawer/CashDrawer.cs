// Stand-in for the SDK's cash drawer (package com.telsatia.cashdrawer) and its implementation: queryStatus gives
// 1 while the drawer is open and 0 once it is shut.
using JavaVm;
using TelsatiaSdk;

namespace com.telsatia.cashdrawer {
	[JavaClass]
	public interface CashDrawerDevice : Device {
		void open (int logicalID);
		void kickOut ();
		int queryStatus ();
	}
}

namespace com.telsatia.sdk.cashdrawer.impl {
	[JavaClass]
	public class CashDrawerDeviceImpl : com.telsatia.sdk.impl.AbstractDevice, com.telsatia.cashdrawer.CashDrawerDevice {
		public const int STATUS_CLOSED = 0, STATUS_OPENED = 1;

		public CashDrawerDeviceImpl () {}

		public override void open () => Open (0);
		public void open (int logicalID) => Open (logicalID);
		public override void close () => Close ();

		/// <summary>Pulses the drawer's solenoid: the drawer springs open.</summary>
		public void kickOut ()
		{
			Use ();
			Terminal.CashDrawerOpen = true;
		}

		public int queryStatus ()
		{
			Use ();
			return Terminal.CashDrawerOpen ? STATUS_OPENED : STATUS_CLOSED;
		}
	}
}
