// Stand-in for the SDK's package com.telsatia.signature: the signature pad's interfaces.
using JavaVm;

namespace com.telsatia.signature {
	[JavaClass]
	public interface SignatureDevice : Device {
		void open (int logicalID);
		SignatureOperationResult waitSignature (string prompt, int timeout);
		void listenSignature (string prompt, OperationListener listener, int timeout);
	}

	[JavaClass]
	public interface SignatureOperationResult : OperationResult {
		android.graphics.Bitmap getSignature ();
		int getSignatureLength ();
		byte[] getSignatureCompressData ();
	}
}
