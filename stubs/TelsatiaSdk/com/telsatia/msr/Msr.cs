// Stand-in for the SDK's package com.telsatia.msr: the MSR interfaces and MSRUtils.
using JavaVm;

namespace com.telsatia.msr {
	[JavaClass]
	public interface MSRDevice : Device {
		void open (int logicalID);
		MSROperationResult waitForSwipe (int timeout);
		void listenForSwipe (OperationListener listener, int timeout);
	}

	[JavaClass]
	public interface MSRDeviceSpec : DeviceSpec {
	}

	[JavaClass]
	public interface MSROperationResult : OperationResult {
		MSRTrackData getMSRTrackData ();
	}

	[JavaClass]
	public interface MSRTrackData {
		byte[] getTrackData (int trackNo);
		int getTrackError (int trackNo);
	}

	/// <summary>A one-shot swipe: opens the reader, waits, closes it.</summary>
	[JavaClass]
	public class MSRUtils {
		public MSRUtils () {}

		public MSROperationResult waitForSwipe (int timeout, android.content.Context context)
		{
			var reader = com.telsatia.sdk.msr.impl.MSRDeviceImpl.getInstance ();
			reader.open ();
			try {
				return reader.waitForSwipe (timeout);
			} finally {
				reader.close ();
			}
		}
	}
}
