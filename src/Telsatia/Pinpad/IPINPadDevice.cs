/*
 * Maps the Java PIN pad methods for opening the device, showing text, loading master and user
 * keys, querying key status, computing and verifying MACs, encrypting data and taking PIN entry.
 * PIN entry comes in two forms. ListenFor methods take an IOperationListener and return nothing,
 * while WaitFor methods return an IPINPadOperationResult. Overloads share one Java name and are
 * told apart only by their JNI signatures, each with its own handler name.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Telsatia.Pinpad
{
	[Register("com/telsatia/pinpad/PINPadDevice", "", "Com.Telsatia.Pinpad.IPINPadDeviceInvoker")]
	public interface IPINPadDevice : IDisposable, IDevice, IJavaObject
	{
		string SN
		{
			// Read-only; the Java String return maps to a .NET string.
			[Register("getSN", "()Ljava/lang/String;", "GetGetSNHandler:Com.Telsatia.Pinpad.IPINPadDeviceInvoker, mideLor")]
			get;
		}

		[Register("calculateMac", "(Lcom/telsatia/pinpad/KeyInfo;I[B)[B", "GetCalculateMac_Lcom_telsatia_pinpad_KeyInfo_IarrayBHandler:Com.Telsatia.Pinpad.IPINPadDeviceInvoker, mideLor")]
		byte[] CalculateMac(global::Com.Telsatia.Pinpad.KeyInfo p0, int p1, byte[] p2);

		[Register("clearText", "()V", "GetClearTextHandler:Com.Telsatia.Pinpad.IPINPadDeviceInvoker, mideLor")]
		void ClearText();

		/// <summary>
		/// There are two encryptData overloads. This one takes only a KeyInfo and a byte array; the
		/// next adds an int after each of two byte arrays, per its (KeyInfo, byte[], int, byte[],
		/// int) signature.
		/// </summary>
		[Register("encryptData", "(Lcom/telsatia/pinpad/KeyInfo;[B)[B", "GetEncryptData_Lcom_telsatia_pinpad_KeyInfo_arrayBHandler:Com.Telsatia.Pinpad.IPINPadDeviceInvoker, mideLor")]
		byte[] EncryptData(global::Com.Telsatia.Pinpad.KeyInfo p0, byte[] p1);

		[Register("encryptData", "(Lcom/telsatia/pinpad/KeyInfo;[BI[BI)[B", "GetEncryptData_Lcom_telsatia_pinpad_KeyInfo_arrayBIarrayBIHandler:Com.Telsatia.Pinpad.IPINPadDeviceInvoker, mideLor")]
		byte[] EncryptData(global::Com.Telsatia.Pinpad.KeyInfo p0, byte[] p1, int p2, byte[] p3, int p4);

		/// <summary>
		/// Unlike the other status calls, this one passes a byte array along with the int.
		/// </summary>
		[Register("getDukptStatus", "(I[B)I", "GetGetDukptStatus_IarrayBHandler:Com.Telsatia.Pinpad.IPINPadDeviceInvoker, mideLor")]
		int GetDukptStatus(int p0, byte[] p1);

		/// <summary>
		/// GetMkStatus takes one int and GetSkStatus takes two. Both return a raw int that this
		/// binding does not interpret.
		/// </summary>
		[Register("getMkStatus", "(I)I", "GetGetMkStatus_IHandler:Com.Telsatia.Pinpad.IPINPadDeviceInvoker, mideLor")]
		int GetMkStatus(int p0);

		[Register("getRandom", "(I)[B", "GetGetRandom_IHandler:Com.Telsatia.Pinpad.IPINPadDeviceInvoker, mideLor")]
		byte[] GetRandom(int p0);

		[Register("getSessionKeyCheckValue", "(III)[B", "GetGetSessionKeyCheckValue_IIIHandler:Com.Telsatia.Pinpad.IPINPadDeviceInvoker, mideLor")]
		byte[] GetSessionKeyCheckValue(int p0, int p1, int p2);

		[Register("getSkStatus", "(II)I", "GetGetSkStatus_IIHandler:Com.Telsatia.Pinpad.IPINPadDeviceInvoker, mideLor")]
		int GetSkStatus(int p0, int p1);

		/// <summary>
		/// The listener form of offline PIN entry returns void, so any outcome must reach the
		/// caller through the IOperationListener. Its leading bool and trailing int line up with
		/// the arguments of WaitForOfflinePin.
		/// </summary>
		[Register("listenForOfflinePin", "(ZLcom/telsatia/OperationListener;I)V", "GetListenForOfflinePin_ZLcom_telsatia_OperationListener_IHandler:Com.Telsatia.Pinpad.IPINPadDeviceInvoker, mideLor")]
		void ListenForOfflinePin(bool p0, global::Com.Telsatia.IOperationListener p1, int p2);

		/// <summary>
		/// The listener form of PIN block entry takes the same KeyInfo, string, bool and int as
		/// WaitForPinBlock, with the listener inserted before the final int.
		/// </summary>
		[Register("listenForPinBlock", "(Lcom/telsatia/pinpad/KeyInfo;Ljava/lang/String;ZLcom/telsatia/OperationListener;I)V", "GetListenForPinBlock_Lcom_telsatia_pinpad_KeyInfo_Ljava_lang_String_ZLcom_telsatia_OperationListener_IHandler:Com.Telsatia.Pinpad.IPINPadDeviceInvoker, mideLor")]
		void ListenForPinBlock(global::Com.Telsatia.Pinpad.KeyInfo p0, string p1, bool p2, global::Com.Telsatia.IOperationListener p3, int p4);

		[Register("open", "(I)V", "GetOpen_IHandler:Com.Telsatia.Pinpad.IPINPadDeviceInvoker, mideLor")]
		void Open(int p0);

		/// <summary>
		/// Unlike the other setters here, this one returns a bool ((I[B)Z), which callers should
		/// check.
		/// </summary>
		[Register("setGUIConfiguration", "(I[B)Z", "GetSetGUIConfiguration_IarrayBHandler:Com.Telsatia.Pinpad.IPINPadDeviceInvoker, mideLor")]
		bool SetGUIConfiguration(int p0, byte[] p1);

		[Register("setPINLength", "(II)V", "GetSetPINLength_IIHandler:Com.Telsatia.Pinpad.IPINPadDeviceInvoker, mideLor")]
		void SetPINLength(int p0, int p1);

		/// <summary>
		/// The two showText overloads differ by a trailing bool; this two-argument form maps to
		/// (ILjava/lang/String;)V.
		/// </summary>
		[Register("showText", "(ILjava/lang/String;)V", "GetShowText_ILjava_lang_String_Handler:Com.Telsatia.Pinpad.IPINPadDeviceInvoker, mideLor")]
		void ShowText(int p0, string p1);

		[Register("showText", "(ILjava/lang/String;Z)V", "GetShowText_ILjava_lang_String_ZHandler:Com.Telsatia.Pinpad.IPINPadDeviceInvoker, mideLor")]
		void ShowText(int p0, string p1, bool p2);

		/// <summary>
		/// updateMasterKey and updateMasterKeyWithCheck share the arguments (int, byte[], byte[]);
		/// the WithCheck variant adds a final int.
		/// </summary>
		[Register("updateMasterKey", "(I[B[B)V", "GetUpdateMasterKey_IarrayBarrayBHandler:Com.Telsatia.Pinpad.IPINPadDeviceInvoker, mideLor")]
		void UpdateMasterKey(int p0, byte[] p1, byte[] p2);

		[Register("updateMasterKeyWithCheck", "(I[B[BI)V", "GetUpdateMasterKeyWithCheck_IarrayBarrayBIHandler:Com.Telsatia.Pinpad.IPINPadDeviceInvoker, mideLor")]
		void UpdateMasterKeyWithCheck(int p0, byte[] p1, byte[] p2, int p3);

		/// <summary>
		/// The three updateUserKey overloads grow by appending arguments: first (int, int, byte[]),
		/// then an int and a byte array, then a KeyInfo.
		/// </summary>
		[Register("updateUserKey", "(II[B)V", "GetUpdateUserKey_IIarrayBHandler:Com.Telsatia.Pinpad.IPINPadDeviceInvoker, mideLor")]
		void UpdateUserKey(int p0, int p1, byte[] p2);

		[Register("updateUserKey", "(II[BI[B)V", "GetUpdateUserKey_IIarrayBIarrayBHandler:Com.Telsatia.Pinpad.IPINPadDeviceInvoker, mideLor")]
		void UpdateUserKey(int p0, int p1, byte[] p2, int p3, byte[] p4);

		[Register("updateUserKey", "(II[BI[BLcom/telsatia/pinpad/KeyInfo;)V", "GetUpdateUserKey_IIarrayBIarrayBLcom_telsatia_pinpad_KeyInfo_Handler:Com.Telsatia.Pinpad.IPINPadDeviceInvoker, mideLor")]
		void UpdateUserKey(int p0, int p1, byte[] p2, int p3, byte[] p4, global::Com.Telsatia.Pinpad.KeyInfo p5);

		/// <summary>
		/// Takes the same leading arguments as the five-argument updateUserKey, plus a final int.
		/// </summary>
		[Register("updateUserKeyWithCheck", "(II[BI[BI)V", "GetUpdateUserKeyWithCheck_IIarrayBIarrayBIHandler:Com.Telsatia.Pinpad.IPINPadDeviceInvoker, mideLor")]
		void UpdateUserKeyWithCheck(int p0, int p1, byte[] p2, int p3, byte[] p4, int p5);

		/// <summary>
		/// Returns a Java boolean mapped to bool rather than a MAC. Its argument layout matches the
		/// longer encryptData overload.
		/// </summary>
		[Register("verifyResponseMac", "(Lcom/telsatia/pinpad/KeyInfo;[BI[BI)Z", "GetVerifyResponseMac_Lcom_telsatia_pinpad_KeyInfo_arrayBIarrayBIHandler:Com.Telsatia.Pinpad.IPINPadDeviceInvoker, mideLor")]
		bool VerifyResponseMac(global::Com.Telsatia.Pinpad.KeyInfo p0, byte[] p1, int p2, byte[] p3, int p4);

		/// <summary>
		/// Returns the result object directly instead of passing it through a listener.
		/// </summary>
		[Register("waitForOfflinePin", "(ZI)Lcom/telsatia/pinpad/PINPadOperationResult;", "GetWaitForOfflinePin_ZIHandler:Com.Telsatia.Pinpad.IPINPadDeviceInvoker, mideLor")]
		global::Com.Telsatia.Pinpad.IPINPadOperationResult WaitForOfflinePin(bool p0, int p1);

		[Register("waitForPinBlock", "(Lcom/telsatia/pinpad/KeyInfo;Ljava/lang/String;ZI)Lcom/telsatia/pinpad/PINPadOperationResult;", "GetWaitForPinBlock_Lcom_telsatia_pinpad_KeyInfo_Ljava_lang_String_ZIHandler:Com.Telsatia.Pinpad.IPINPadDeviceInvoker, mideLor")]
		global::Com.Telsatia.Pinpad.IPINPadOperationResult WaitForPinBlock(global::Com.Telsatia.Pinpad.KeyInfo p0, string p1, bool p2, int p3);

	}
}
