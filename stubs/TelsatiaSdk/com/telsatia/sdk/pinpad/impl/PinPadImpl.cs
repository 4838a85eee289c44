// Stand-in for the SDK's package com.telsatia.sdk.pinpad.impl: the PIN pad of the simulated terminal. Working keys
// arrive encrypted under their master key (DES or 3DES ECB by the master key's length); check values are the first
// bytes of the key's encryption of zeros. KeyInfo.keyType picks the key: MK/SK, FIX, or DUKPT (the KSN advances on
// each use). MAC methods and encryption modes are PinPadCrypto's. A PIN of the wrong length ends with ERR_PIN_LENGTH.
using System;
using com.telsatia.pinpad;
using JavaVm;
using TelsatiaSdk;

namespace com.telsatia.sdk.pinpad.impl {
	[JavaClass]
	public class PINPadDeviceImpl : com.telsatia.sdk.impl.AbstractDevice, com.telsatia.pinpad.extend.PINPadExtendDevice {
		public const int CHECK_TYPE_NONE = 0, CHECK_TYPE_CUP = 1;
		public const int KEY_TYPE_TDUKPT = 1, KEY_TYPE_MK_SK = 2, KEY_TYPE_FIX = 4, KEY_TYPE_TDUKPT_2009 = 5;
		public const int USER_KEY_ID_PIN = 0, USER_KEY_ID_MAC = 1, USER_KEY_ID_DATA = 2;
		public const int ERR_PIN_LENGTH = -101;
		const int INVALID_ARGUMENT = -252;
		int minPin = 4, maxPin = 12;

		public PINPadDeviceImpl () {}

		public static PINPadDevice getInstance () => (PINPadDeviceImpl) com.telsatia.sdk.impl.POSTerminalImpl.Device ("telsatia.device.pinpad", 0);

		static PinPadHardware Pad => Terminal.PinPad;

		public override void open () => Open (0);
		public void open (int logicalID) => Open (logicalID);
		public override void close () => Close ();
		public string getSN () => Pad.Serial;

		void Check (bool ok)
		{
			if (!ok)
				throwsExceptionByErrorResult (INVALID_ARGUMENT);
		}

		static bool IsKey (byte[] key) => key != null && (key.Length == 8 || key.Length == 16 || key.Length == 24);

		byte[] Master (int id)
		{
			Check (Pad.MasterKeys.TryGetValue (id, out var key));
			return key;
		}

		void CheckValue (byte[] key, byte[] checkValue)
		{
			Check (checkValue != null && checkValue.Length > 0 && checkValue.Length <= 8);
			if (!PinPadCrypto.CheckValue (key, checkValue.Length).AsSpan ().SequenceEqual (checkValue))
				Fail (-253, "check value does not match");
		}

		/// <summary>Loads a master key in plain; replacing one takes the current key as oldKey.</summary>
		public void updateMasterKey (int masterKeyID, byte[] oldKey, byte[] newKey)
		{
			Use ();
			Check (IsKey (newKey));
			if (Pad.MasterKeys.TryGetValue (masterKeyID, out var current))
				Check (oldKey != null && current.AsSpan ().SequenceEqual (oldKey));
			Pad.MasterKeys [masterKeyID] = (byte[]) newKey.Clone ();
		}

		/// <summary>Loads a master key encrypted under the current one (in plain when there is none), checked against its check value.</summary>
		public void updateMasterKeyWithCheck (int masterKeyID, byte[] cipherNewMasterKey, byte[] checkValue, int algoCheckValue)
		{
			Use ();
			Check (IsKey (cipherNewMasterKey));
			var key = Pad.MasterKeys.TryGetValue (masterKeyID, out var current) ? PinPadCrypto.Decrypt (current, cipherNewMasterKey) : cipherNewMasterKey;
			CheckValue (key, checkValue);
			Pad.MasterKeys [masterKeyID] = key;
		}

		void LoadUserKey (int masterKeyID, int userKeyID, byte[] cipher, byte[] checkValue)
		{
			Use ();
			Check (IsKey (cipher) && userKeyID >= USER_KEY_ID_PIN && userKeyID <= USER_KEY_ID_DATA);
			var key = PinPadCrypto.Decrypt (Master (masterKeyID), cipher);
			if (checkValue != null)
				CheckValue (key, checkValue);
			Pad.WorkingKeys [(masterKeyID, userKeyID)] = key;
		}

		public void updateUserKey (int masterKeyID, int userKeyID, byte[] cipherNewUserKey) => LoadUserKey (masterKeyID, userKeyID, cipherNewUserKey, null);

		public void updateUserKey (int masterKeyID, int userKeyID, byte[] cipherNewUserKey, int checkType, byte[] checkValue)
		{
			checkCheckType (checkType);
			LoadUserKey (masterKeyID, userKeyID, cipherNewUserKey, checkType == CHECK_TYPE_CUP ? checkValue ?? Array.Empty<byte> () : null);
		}

		public void updateUserKey (int masterKeyID, int userKeyID, byte[] cipherNewUserKey, int checkType, byte[] checkValue, KeyInfo keyInfo)
		{
			checkKeyInfo (keyInfo);
			updateUserKey (masterKeyID, userKeyID, cipherNewUserKey, checkType, checkValue);
		}

		public void updateUserKeyWithCheck (int masterKeyID, int userKeyID, byte[] cipherNewUserKey, int userKeyType, byte[] checkValue, int algoCheckValue) =>
			LoadUserKey (masterKeyID, userKeyID, cipherNewUserKey, checkValue ?? Array.Empty<byte> ());

		public int getMkStatus (int mkId) => Pad.MasterKeys.ContainsKey (mkId) ? 1 : 0;
		public int getSkStatus (int mkId, int skID) => Pad.WorkingKeys.ContainsKey ((mkId, skID)) ? 1 : 0;

		/// <summary>1 with the current key serial number written into ksnBuf, or 0 when no DUKPT key is loaded.</summary>
		public int getDukptStatus (int dukptID, byte[] ksnBuf)
		{
			if (!Pad.Dukpt.TryGetValue (dukptID, out var dukpt))
				return 0;
			Array.Copy (dukpt.Ksn, ksnBuf, Math.Min (ksnBuf.Length, dukpt.Ksn.Length));
			return 1;
		}

		public byte[] getSessionKeyCheckValue (int masterKeyID, int userKeyID, int algoCheckValue)
		{
			Use ();
			Check (Pad.WorkingKeys.TryGetValue ((masterKeyID, userKeyID), out var key));
			return PinPadCrypto.CheckValue (key);
		}

		public byte[] getMasterKeyCheckValue (int masterKeyID, int algoCheckValue)
		{
			Use ();
			return PinPadCrypto.CheckValue (Master (masterKeyID));
		}

		public void checkKeyInfo (KeyInfo keyInfo)
		{
			checkNull (keyInfo);
			Check (keyInfo.keyType == KEY_TYPE_MK_SK || keyInfo.keyType == KEY_TYPE_FIX || keyInfo.keyType == KEY_TYPE_TDUKPT || keyInfo.keyType == KEY_TYPE_TDUKPT_2009);
		}

		public void checkCheckType (int checkType) => Check (checkType == CHECK_TYPE_NONE || checkType == CHECK_TYPE_CUP);

		/// <summary>Checks that the working key KeyInfo names is loaded.</summary>
		public void selectUserKey (KeyInfo keyInfo)
		{
			checkKeyInfo (keyInfo);
			if (keyInfo.keyType == KEY_TYPE_MK_SK)
				Check (Pad.WorkingKeys.ContainsKey ((keyInfo.masterKeyID, keyInfo.keyID)));
		}

		public void checkEncrptData (byte[] bufPlain) => Check (bufPlain != null && bufPlain.Length > 0 && bufPlain.Length % 8 == 0);

		/// <summary>The key KeyInfo selects, for PIN (0), MAC (1) or data (2) use.</summary>
		byte[] Key (KeyInfo keyInfo, int use)
		{
			checkKeyInfo (keyInfo);
			byte[] key;
			switch (keyInfo.keyType) {
			case KEY_TYPE_MK_SK:
				Check (Pad.WorkingKeys.TryGetValue ((keyInfo.masterKeyID, keyInfo.keyID), out key));
				return key;
			case KEY_TYPE_FIX:
				Check (Pad.FixedKeys.TryGetValue (keyInfo.keyID, out key));
				return key;
			default:
				Check (Pad.Dukpt.TryGetValue (keyInfo.keyID, out var dukpt));
				var ksn = (byte[]) dukpt.Ksn.Clone ();
				for (int i = ksn.Length - 1; i >= 0 && ++ksn [i] == 0; i--) {}
				Pad.Dukpt [keyInfo.keyID] = (dukpt.Ipek, ksn);
				return PinPadCrypto.Variant (PinPadCrypto.DukptKey (dukpt.Ipek, ksn), use);
			}
		}

		public byte[] calculateMac (KeyInfo keyInfo, int macFlag, byte[] data)
		{
			Use ();
			checkNull (data);
			return PinPadCrypto.Mac (Key (keyInfo, USER_KEY_ID_MAC), macFlag, data);
		}

		public bool verifyResponseMac (KeyInfo keyInfo, byte[] plainData, int macFlag, byte[] macData, int direction)
		{
			Use ();
			checkNull (plainData);
			checkNull (macData);
			var mac = PinPadCrypto.Mac (Key (keyInfo, USER_KEY_ID_MAC), macFlag, plainData);
			if (macData.Length > 0 && macData.Length <= 8 && mac.AsSpan (0, macData.Length).SequenceEqual (macData))
				return true;
			Count (-1);
			return false;
		}

		public byte[] encryptData (KeyInfo keyInfo, byte[] plain) => encryptData (keyInfo, plain, PinPadCrypto.MODE_ECB, null, 0);

		/// <summary>Encrypts whole blocks in ECB or CBC mode (CBC with the first ivLen bytes of iv, zero-filled).</summary>
		public byte[] encryptData (KeyInfo keyInfo, byte[] plain, int mode, byte[] iv, int ivLen)
		{
			Use ();
			checkEncrptData (plain);
			Check (mode == PinPadCrypto.MODE_ECB || mode == PinPadCrypto.MODE_CBC);
			var key = Key (keyInfo, USER_KEY_ID_DATA);
			if (mode == PinPadCrypto.MODE_ECB)
				return PinPadCrypto.Encrypt (key, plain);
			var vector = new byte[8];
			if (iv != null)
				Array.Copy (iv, vector, Math.Min (Math.Min (ivLen, iv.Length), 8));
			return PinPadCrypto.EncryptCbc (key, plain, vector);
		}

		public byte[] getRandom (int length)
		{
			Use ();
			checkIntLessFrom0 (length);
			return System.Security.Cryptography.RandomNumberGenerator.GetBytes (length);
		}

		public void setPINLength (int minLen, int maxLen)
		{
			Use ();
			Check (minLen >= 0 && minLen <= maxLen && maxLen <= 12);
			(minPin, maxPin) = (minLen, maxLen);
		}

		public bool setGUIConfiguration (int flag, byte[] configData)
		{
			Use ();
			return configData != null;
		}

		/// <summary>The result of PIN entry: the block that block() makes from the PIN typed, or the wait's code.</summary>
		PINPadOperationResultImpl Entry (int code, Func<string, byte[]> block)
		{
			var result = new PINPadOperationResultImpl ();
			if (code == SUCCESS) {
				var pin = Pad.TakePin ();
				if (pin.Length < minPin || pin.Length > maxPin || !System.Linq.Enumerable.All (pin, char.IsDigit))
					code = Count (ERR_PIN_LENGTH);
				else
					result.setPINBlock (block (pin));
			}
			result.setResultCode (code);
			return result;
		}

		Func<string, byte[]> Online (KeyInfo keyInfo, string pan)
		{
			checkNull (pan);
			var key = Key (keyInfo, USER_KEY_ID_PIN);
			return pin => PinPadCrypto.Encrypt (key, PinPadCrypto.PinBlock (pin, pan));
		}

		/// <summary>The EMV plaintext offline PIN block: control 2, the length, the digits, F padding.</summary>
		static byte[] Offline (string pin) => Convert.FromHexString (("2" + pin.Length.ToString ("X") + pin).PadRight (16, 'F'));

		public PINPadOperationResult waitForPinBlock (KeyInfo keyInfo, string pan, bool voicePrompt, int timeout)
		{
			Use ();
			checkPending ();
			var block = Online (keyInfo, pan);
			return Entry (Wait (timeout, () => Pad.PinEntered), block);
		}

		public void listenForPinBlock (KeyInfo keyInfo, string pan, bool voicePrompt, OperationListener listener, int timeout)
		{
			var block = Online (keyInfo, pan);
			Listen (listener, timeout, () => Pad.PinEntered, code => Entry (code, block));
		}

		public PINPadOperationResult waitForOfflinePin (bool voicePrompt, int timeout)
		{
			Use ();
			checkPending ();
			return Entry (Wait (timeout, () => Pad.PinEntered), Offline);
		}

		public void listenForOfflinePin (bool voicePrompt, OperationListener listener, int timeout) =>
			Listen (listener, timeout, () => Pad.PinEntered, code => Entry (code, Offline));

		public void showText (int lineIndex, string message) => showText (lineIndex, message, false);

		public void showText (int lineIndex, string message, bool voicePrompt)
		{
			Use ();
			Check (lineIndex >= 0 && lineIndex < 4);
			Pad.Lines [lineIndex] = message ?? "";
		}

		public void clearText ()
		{
			Use ();
			Pad.Lines.Clear ();
		}
	}

	[JavaClass]
	public class PINPadDeviceSpecImpl : PINPadDeviceSpec {
		public PINPadDeviceSpecImpl () {}
		public int getCounts () => 1;
		public bool canGetRandom (int logicalID) => logicalID == 0;
		public bool canShowText (int logicalID) => logicalID == 0;
		public bool isInternal (int logicalID) => logicalID == 0;
	}

	[JavaClass]
	public class PINPadOperationResultImpl : PINPadOperationResult {
		int resultCode;
		byte[] pinBlock;

		public PINPadOperationResultImpl () {}
		public int getResultCode () => resultCode;
		public void setResultCode (int code) => resultCode = code;
		public byte[] getEncryptedPINBlock () => pinBlock;
		public void setPINBlock (byte[] block) => pinBlock = block;
	}
}
