// Stand-in for the SDK's HSM interfaces: package com.telsatia.hsm and the extension com.fenrabex.telsatia.hsm.
using JavaVm;

namespace com.telsatia.hsm {
	[JavaClass]
	public interface HSMDevice : Device {
		void open (int logicalID);
		void generateKeyPair (string alias, int algorithm, int keySize);
		bool deleteKeyPair (string aliasPrivateKey);
		byte[] encrypt (int algorithm, string aliasPrivateKey, byte[] bufPlain);
		byte[] decrypt (int algorithm, string aliasPrivateKey, byte[] bufCipher);
		byte[] generateCSR (string aliasPrivateKey, javax.security.auth.x500.X500Principal subject);
		bool injectRootCertificate (int certType, string alias, byte[] bufCert, int dataFormat);
		bool injectPublicKeyCertificate (string alias, string aliasPrivateKey, byte[] bufCert, int dataFormat);
		byte[] getCertificate (int certType, string alias, int dataFormat);
		string[] queryCertificates (int certType);
		bool deleteCertificate (int certType, string alias);
		byte[] generateRandom (int length);
		string getEncryptedUniqueCode (string uniqueCode, string randomFactor);
		long getFreeSpace ();
		bool isTampered ();
	}

	[JavaClass]
	public interface HSMDeviceSpec : DeviceSpec {
		int[] getAlgorithms ();
	}
}

namespace com.fenrabex.telsatia.hsm {
	[JavaClass]
	public interface HSMDeviceForFenrabex : com.telsatia.hsm.HSMDevice {
		bool injectPrivateKey (byte[] bufCert, int dataFormat);
	}
}
