// Stand-in for the SDK's package com.telsatia.idcardreader.impl: the ID card reader of the simulated terminal.
using com.fenrabex.telsatia.idcardreader;
using JavaVm;
using TelsatiaSdk;

namespace com.telsatia.idcardreader.impl {
	[JavaClass]
	public class IDCardReaderDeviceImpl : com.telsatia.sdk.impl.AbstractDevice, IDCardReaderDevice {
		public IDCardReaderDeviceImpl () {}

		public static IDCardReaderDevice getInstance () => (IDCardReaderDeviceImpl) com.telsatia.sdk.impl.POSTerminalImpl.Device ("telsatia.device.idcardreader", 0);

		public override void open () => Open (0);
		public void open (int logicalID) => Open (logicalID);
		public override void close () => Close ();

		public IDCardReaderOperationResult waitForCardPresent (int timeout)
		{
			Use ();
			checkPending ();
			return Result (Wait (timeout, () => Terminal.IdCardReader.Card != null));
		}

		public void listenForCardPresent (OperationListener listener, int timeout) =>
			Listen (listener, timeout, () => Terminal.IdCardReader.Card != null, Result);

		IDCardReaderOperationResultImpl Result (int code)
		{
			var result = new IDCardReaderOperationResultImpl ();
			result.setResultCode (code);
			if (code == SUCCESS)
				result.setIDCard (Terminal.IdCardReader.Card);
			return result;
		}
	}

	[JavaClass]
	public class IDCardReaderDeviceSpecImpl : IDCardReaderDeviceSpec {
		public IDCardReaderDeviceSpecImpl () {}
	}

	[JavaClass]
	public class IDCardReaderOperationResultImpl : IDCardReaderOperationResult {
		int resultCode;
		IDCard card;

		public IDCardReaderOperationResultImpl () {}
		public int getResultCode () => resultCode;
		public void setResultCode (int code) => resultCode = code;
		public IDCard getIDCard () => card;
		public void setIDCard (IDCard value) => card = value;
	}
}
