// Stand-in for the SDK's package com.telsatia.pinpad: the PIN pad interfaces and KeyInfo.
using JavaVm;

namespace com.telsatia.pinpad {
	[JavaClass]
	public interface PINPadDevice : Device {
		void open (int logicalID);
		string getSN ();
		void updateMasterKey (int masterKeyID, byte[] oldKey, byte[] newKey);
		void updateMasterKeyWithCheck (int masterKeyID, byte[] cipherNewMasterKey, byte[] checkValue, int algoCheckValue);
		void updateUserKey (int masterKeyID, int userKeyID, byte[] cipherNewUserKey);
		void updateUserKey (int masterKeyID, int userKeyID, byte[] cipherNewUserKey, int checkType, byte[] checkValue);
		void updateUserKey (int masterKeyID, int userKeyID, byte[] cipherNewUserKey, int checkType, byte[] checkValue, KeyInfo keyInfo);
		void updateUserKeyWithCheck (int masterKeyID, int userKeyID, byte[] cipherNewUserKey, int userKeyType, byte[] checkValue, int algoCheckValue);
		int getMkStatus (int mkId);
		int getSkStatus (int mkId, int skID);
		int getDukptStatus (int dukptID, byte[] ksnBuf);
		byte[] getSessionKeyCheckValue (int masterKeyID, int userKeyID, int algoCheckValue);
		byte[] calculateMac (KeyInfo keyInfo, int macFlag, byte[] data);
		bool verifyResponseMac (KeyInfo keyInfo, byte[] plainData, int macFlag, byte[] macData, int direction);
		byte[] encryptData (KeyInfo keyInfo, byte[] plain);
		byte[] encryptData (KeyInfo keyInfo, byte[] plain, int mode, byte[] iv, int ivLen);
		byte[] getRandom (int length);
		void setPINLength (int minLen, int maxLen);
		bool setGUIConfiguration (int flag, byte[] configData);
		PINPadOperationResult waitForPinBlock (KeyInfo keyInfo, string pan, bool voicePrompt, int timeout);
		void listenForPinBlock (KeyInfo keyInfo, string pan, bool voicePrompt, OperationListener listener, int timeout);
		PINPadOperationResult waitForOfflinePin (bool voicePrompt, int timeout);
		void listenForOfflinePin (bool voicePrompt, OperationListener listener, int timeout);
		void showText (int lineIndex, string message);
		void showText (int lineIndex, string message, bool voicePrompt);
		void clearText ();
	}

	[JavaClass]
	public interface PINPadDeviceSpec : DeviceSpec {
		int getCounts ();
		bool canGetRandom (int logicalID);
		bool canShowText (int logicalID);
		bool isInternal (int logicalID);
	}

	[JavaClass]
	public interface PINPadOperationResult : OperationResult {
		byte[] getEncryptedPINBlock ();
	}

	/// <summary>Which key an operation uses: its type (KEY_TYPE_*), master key and key (slot) IDs, and algorithm.</summary>
	[JavaClass]
	public class KeyInfo {
		public int keyType, masterKeyID, keyID, algorithm;

		public KeyInfo (int keyType, int keyID, int algorithm)
		{
			this.keyType = keyType;
			this.keyID = keyID;
			this.algorithm = algorithm;
		}

		public KeyInfo (int keyType, int masterKeyID, int keyID, int algorithm) : this (keyType, keyID, algorithm)
		{
			this.masterKeyID = masterKeyID;
		}
	}
}

namespace com.telsatia.pinpad.extend {
	[JavaClass]
	public interface PINPadExtendDevice : com.telsatia.pinpad.PINPadDevice {
		byte[] getMasterKeyCheckValue (int masterKeyID, int algoCheckValue);
	}
}
