// Stand-in for the SDK's shared interfaces of package com.telsatia: Device, DeviceSpec, OperationListener, OperationResult.
using JavaVm;

namespace com.telsatia {
	[JavaClass]
	public interface Device {
		void open ();
		void close ();
		void cancelRequest ();
		long getFailCount ();
		long getUsageCount ();
	}

	[JavaClass]
	public interface DeviceSpec {
	}

	[JavaClass]
	public interface OperationListener {
		void handleResult (OperationResult result);
	}

	[JavaClass]
	public interface OperationResult {
		int getResultCode ();
	}
}
