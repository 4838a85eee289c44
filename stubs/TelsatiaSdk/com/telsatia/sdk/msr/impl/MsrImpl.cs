// Stand-in for the SDK's package com.telsatia.sdk.msr.impl: the magnetic stripe reader of the simulated terminal.
using JavaVm;
using TelsatiaSdk;

namespace com.telsatia.sdk.msr.impl {
	[JavaClass]
	public class MSRDeviceImpl : com.telsatia.sdk.impl.AbstractDevice, com.telsatia.msr.MSRDevice {
		const int ERR_READFAIL = -101;

		public MSRDeviceImpl () {}

		public static com.telsatia.msr.MSRDevice getInstance () => (MSRDeviceImpl) com.telsatia.sdk.impl.POSTerminalImpl.Device ("telsatia.device.msr", 0);

		public override void open () => Open (0);
		public void open (int logicalID) => Open (logicalID);
		public override void close () => Close ();

		public com.telsatia.msr.MSROperationResult waitForSwipe (int timeout)
		{
			Use ();
			checkPending ();
			return Result (Wait (timeout, () => Terminal.Msr.Pending));
		}

		public void listenForSwipe (OperationListener listener, int timeout) =>
			Listen (listener, timeout, () => Terminal.Msr.Pending, Result);

		/// <summary>The result of a wait: on SUCCESS the swipe's tracks, ERR_READFAIL when no track could be read.</summary>
		MSROperationResultImpl Result (int code)
		{
			var result = new MSROperationResultImpl ();
			if (code == SUCCESS) {
				var swipe = Terminal.Msr.Take ();
				var tracks = new MSRTrackDataImpl ();
				for (int i = 0; i < 3; i++) {
					tracks.setTrackData (i, swipe.Data [i]);
					tracks.setTrackError (i, swipe.Errors [i]);
				}
				result.setMSTrackData (tracks);
				code = Count (System.Array.IndexOf (swipe.Errors, Terminal.MsrReader.NO_ERROR) < 0 ? ERR_READFAIL : SUCCESS);
			}
			result.setResultCode (code);
			return result;
		}
	}

	[JavaClass]
	public class MSRDeviceSpecImpl : com.telsatia.msr.MSRDeviceSpec {
		public MSRDeviceSpecImpl () {}
	}

	[JavaClass]
	public class MSROperationResultImpl : com.telsatia.msr.MSROperationResult {
		int resultCode;
		com.telsatia.msr.MSRTrackData trackData;

		public MSROperationResultImpl () {}
		public int getResultCode () => resultCode;
		public void setResultCode (int code) => resultCode = code;
		public com.telsatia.msr.MSRTrackData getMSRTrackData () => trackData;
		public void setMSTrackData (com.telsatia.msr.MSRTrackData data) => trackData = data;
	}

	[JavaClass]
	public class MSRTrackDataImpl : com.telsatia.msr.MSRTrackData {
		readonly byte[][] data = new byte[3][];
		readonly int[] errors = { Terminal.MsrReader.NO_DATA, Terminal.MsrReader.NO_DATA, Terminal.MsrReader.NO_DATA };

		public MSRTrackDataImpl () {}
		public byte[] getTrackData (int trackNo) => data [trackNo];
		public int getTrackError (int trackNo) => errors [trackNo];
		public void setTrackData (int trackNo, byte[] value) => data [trackNo] = value;
		public void setTrackError (int trackNo, int error) => errors [trackNo] = error;
	}
}
