// Stand-in for the SDK's package com.telsatia.fingerprint: the fingerprint reader's interfaces and the Fingerprint bean.
using JavaVm;

namespace com.telsatia.fingerprint {
	[JavaClass]
	public interface FingerprintDevice : Device {
		void open (int logicalID);
		int getId ();
		int enroll (int userID, int timeout);
		int storeFeature (int userID, Fingerprint fingerprint);
		int delFinger (int userID);
		int delAllFingers ();
		int[] listAllFingersStatus ();
		Fingerprint getFingerprint (int type);
		Fingerprint getFingerprint (int userID, int type);
		FingerprintOperationResult waitForFingerprint (int timeout);
		void listenForFingerprint (OperationListener listener, int timeout);
		int verifyAgainstUserId (int userID, int timeout);
		int verifyAgainstFingerprint (Fingerprint fingerprint, int timeout);
		int verifyAll (int timeout);
		int match (Fingerprint fingerprint1, Fingerprint fingerprint2);
		int compare (byte[] iso1, byte[] iso2);
		int compareByFormat (byte[] buffer1, int format1, byte[] buffer2, int format2);
		int[] identify (byte[] target, System.Collections.IList candidates, int candidatesRequested);
		byte[] convertFormat (byte[] data, int srcFormat, int outFormat);
		int convertFormat (Fingerprint fingerprintIn, int typeIn, Fingerprint fingerprintOut, int typeOut);
	}

	[JavaClass]
	public interface FingerprintOperationResult : OperationResult {
		Fingerprint getFingerprint (int type, int withImage);
	}

	[JavaClass]
	public class Fingerprint {
		byte[] feature, wsqImage;
		android.graphics.Bitmap image;

		public Fingerprint () {}

		public byte[] getFeature () => feature;
		public void setFeature (byte[] value) => feature = value;
		public byte[] getWsqImage () => wsqImage;
		public void setWsqImage (byte[] value) => wsqImage = value;
		public android.graphics.Bitmap getImage () => image;
		public void setImage (android.graphics.Bitmap value) => image = value;
	}
}
