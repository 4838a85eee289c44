/*
 * Declares managed views of the base device, the operation listener and result, the terminal
 * specification, the card family and the cash drawer. Calls go from managed code through each
 * interface's invoker to the Java object. IOperationListener runs the other way: Java calls
 * HandleResult on a managed implementation through the registered handler. ICPUCard extends ICard,
 * the other cards extend IMemoryCard, and ICashDrawerDevice extends IDevice like the fingerprint
 * and HSM devices.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsatia {
	/// <summary>
	/// Java objects returned as com/telsatia/Device are wrapped by the invoker type named here.
	/// Renaming either side breaks that lookup at runtime.
	/// </summary>
	[Register ("com/telsatia/Device", "", "Com.Telsatia.IDeviceInvoker")]
	public interface IDevice : IDisposable, IJavaObject, IJavaPeerable {
		/// <summary>
		/// Both counters are Java longs, ()J; they are get-only, so nothing in this interface
		/// resets them.
		/// </summary>
		long FailCount { [Register ("getFailCount", "()J", "GetGetFailCountHandler:Com.Telsatia.IDeviceInvoker, mideLor")] 
		get ;}

		long UsageCount { [Register ("getUsageCount", "()J", "GetGetUsageCountHandler:Com.Telsatia.IDeviceInvoker, mideLor")] 
		get ;}

		/// <summary>
		/// Declared here so every device type inherits it, including those that add their own
		/// Open(int) overloads.
		/// </summary>
		[Register ("cancelRequest", "()V", "GetCancelRequestHandler:Com.Telsatia.IDeviceInvoker, mideLor")]
		void CancelRequest ();

		/// <summary>
		/// Close and Open are plain ()V calls; derived interfaces add an Open that takes an int but
		/// inherit this Close.
		/// </summary>
		[Register ("close", "()V", "GetCloseHandler:Com.Telsatia.IDeviceInvoker, mideLor")]
		void Close ();

		[Register ("open", "()V", "GetOpenHandler:Com.Telsatia.IDeviceInvoker, mideLor")]
		void Open ();

	} // Com.Telsatia.IDevice


	/// <summary>
	/// Implemented on the managed side when passed to a Java method; the handler in
	/// IOperationListenerInvoker is what lets Java dispatch handleResult into that implementation.
	/// </summary>
	[global::Android.Runtime.Register ("com/telsatia/OperationListener", "", "Com.Telsatia.IOperationListenerInvoker")]
	public interface IOperationListener : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// Receives the base result type, so a fingerprint result arrives as IOperationResult and
		/// has to be converted to IFingerprintOperationResult to reach GetFingerprint.
		/// </summary>
		[Register ("handleResult", "(Lcom/telsatia/OperationResult;)V", "GetHandleResult_Lcom_telsatia_OperationResult_Handler:Com.Telsatia.IOperationListenerInvoker, mideLor")]
		void HandleResult (Com.Telsatia.IOperationResult p0);

	} // Com.Telsatia.IOperationListener


	[Register ("com/telsatia/OperationResult", "", "Com.Telsatia.IOperationResultInvoker")]
	public interface IOperationResult : IDisposable, IJavaObject, IJavaPeerable {
		/// <summary>
		/// The only member, and every result type inherits it, including
		/// IFingerprintOperationResult.
		/// </summary>
		int ResultCode { [Register ("getResultCode", "()I", "GetGetResultCodeHandler:Com.Telsatia.IOperationResultInvoker, mideLor")] 
		get ;}

	} // Com.Telsatia.IOperationResult


	/// <summary>
	/// Every member is a read-only string property backed by its own ()Ljava/lang/String; getter.
	/// </summary>
	[Register ("com/telsatia/TerminalSpec", "", "Com.Telsatia.ITerminalSpecInvoker")]
	public interface ITerminalSpec : IDisposable, IJavaObject, IJavaPeerable {
		string APILevel { [Register ("getAPILevel", "()Ljava/lang/String;", "GetGetAPILevelHandler:Com.Telsatia.ITerminalSpecInvoker, mideLor")] 
		get ;}

		/// <summary>
		/// The capitalisation of FLashID follows the Java getter getFLashID, which Register binds
		/// by that exact name.
		/// </summary>
		string FLashID { [Register ("getFLashID", "()Ljava/lang/String;", "GetGetFLashIDHandler:Com.Telsatia.ITerminalSpecInvoker, mideLor")] 
		get ;}

		string HardwareVersion { [Register ("getHardwareVersion", "()Ljava/lang/String;", "GetGetHardwareVersionHandler:Com.Telsatia.ITerminalSpecInvoker, mideLor")] 
		get ;}

		string Manufacturer { [Register ("getManufacturer", "()Ljava/lang/String;", "GetGetManufacturerHandler:Com.Telsatia.ITerminalSpecInvoker, mideLor")] 
		get ;}

		string Model { [Register ("getModel", "()Ljava/lang/String;", "GetGetModelHandler:Com.Telsatia.ITerminalSpecInvoker, mideLor")] 
		get ;}

		string ModuleVersion { [Register ("getModuleVersion", "()Ljava/lang/String;", "GetGetModuleVersionHandler:Com.Telsatia.ITerminalSpecInvoker, mideLor")] 
		get ;}

		string OSVersion { [Register ("getOSVersion", "()Ljava/lang/String;", "GetGetOSVersionHandler:Com.Telsatia.ITerminalSpecInvoker, mideLor")] 
		get ;}

		string SerialNumber { [Register ("getSerialNumber", "()Ljava/lang/String;", "GetGetSerialNumberHandler:Com.Telsatia.ITerminalSpecInvoker, mideLor")] 
		get ;}

		string UniqueCode { [Register ("getUniqueCode", "()Ljava/lang/String;", "GetGetUniqueCodeHandler:Com.Telsatia.ITerminalSpecInvoker, mideLor")] 
		get ;}

	} // Com.Telsatia.ITerminalSpec
}

namespace Com.Telsatia.Card {

	/// <summary>
	/// Extends ICard with connect, disconnect and transmit; Connect returns an ATR object,
	/// ()Lcom/telsatia/card/ATR;.
	/// </summary>
	[Register ("com/telsatia/card/CPUCard", "", "Com.Telsatia.Card.ICPUCardInvoker")]
	public interface ICPUCard : ICard {

		[Register ("connect", "()Lcom/telsatia/card/ATR;", "GetConnectHandler:Com.Telsatia.Card.ICPUCardInvoker, mideLor")]
		ATR Connect ();

		[Register ("disconnect", "()V", "GetDisconnectHandler:Com.Telsatia.Card.ICPUCardInvoker, mideLor")]
		void Disconnect ();

		/// <summary>
		/// Both transmit overloads, ([B)[B and ([BI)[B, send a byte array and get one back; the
		/// second adds an int.
		/// </summary>
		[Register ("transmit", "([B)[B", "GetTransmit_arrayBHandler:Com.Telsatia.Card.ICPUCardInvoker, mideLor")]
		byte[] Transmit (byte[] p0);

		[Register ("transmit", "([BI)[B", "GetTransmit_arrayBIHandler:Com.Telsatia.Card.ICPUCardInvoker, mideLor")]
		byte[] Transmit (byte[] p0, int p1);

	} // Com.Telsatia.Card.ICPUCard


	/// <summary>
	/// Card status and protocol are int properties, while the id is a GetID method returning bytes,
	/// ()[B; ICPUCard derives from this interface directly.
	/// </summary>
	[Register ("com/telsatia/card/Card", "", "Com.Telsatia.Card.ICardInvoker")]
	public interface ICard : IDisposable, IJavaObject, IJavaPeerable {

		int CardStatus { [Register ("getCardStatus", "()I", "GetGetCardStatusHandler:Com.Telsatia.Card.ICardInvoker, mideLor")] 
		get ;}

		[Register ("getID", "()[B", "GetGetIDHandler:Com.Telsatia.Card.ICardInvoker, mideLor")]
		byte[] GetID ();

		int Protocol { [Register ("getProtocol", "()I", "GetGetProtocolHandler:Com.Telsatia.Card.ICardInvoker, mideLor")] 
		get ;}

	} // Com.Telsatia.Card.ICard


	[Register ("com/telsatia/card/MifareCard", "", "Com.Telsatia.Card.IMifareCardInvoker")]
	public interface IMifareCard : IMemoryCard {

		/// <summary>
		/// Decrease and increase share the (III)Z shape: three ints go in and a boolean comes out.
		/// </summary>
		[Register ("decreaseValue", "(III)Z", "GetDecreaseValue_IIIHandler:Com.Telsatia.Card.IMifareCardInvoker, mideLor")]
		bool DecreaseValue (int p0, int p1, int p2);

		[Register ("increaseValue", "(III)Z", "GetIncreaseValue_IIIHandler:Com.Telsatia.Card.IMifareCardInvoker, mideLor")]
		bool IncreaseValue (int p0, int p1, int p2);

		[Register ("readBlock", "(II)[B", "GetReadBlock_IIHandler:Com.Telsatia.Card.IMifareCardInvoker, mideLor")]
		byte[] ReadBlock (int p0, int p1);

		/// <summary>
		/// Returns a MoneyValue object, and WriteValue takes one, so value reads and writes pass a
		/// class wrapper rather than raw bytes.
		/// </summary>
		[Register ("readValue", "(II)Lcom/telsatia/card/MoneyValue;", "GetReadValue_IIHandler:Com.Telsatia.Card.IMifareCardInvoker, mideLor")]
		MoneyValue ReadValue (int p0, int p1);

		[Register ("transmit", "([BI)[B", "GetTransmit_arrayBIHandler:Com.Telsatia.Card.IMifareCardInvoker, mideLor")]
		byte[] Transmit (byte[] p0, int p1);

		/// <summary>
		/// The key A and key B checks each take an int plus a byte array and return Z.
		/// </summary>
		[Register ("verifyKeyA", "(I[B)Z", "GetVerifyKeyA_IarrayBHandler:Com.Telsatia.Card.IMifareCardInvoker, mideLor")]
		bool VerifyKeyA (int p0, byte[] p1);

		[Register ("verifyKeyB", "(I[B)Z", "GetVerifyKeyB_IarrayBHandler:Com.Telsatia.Card.IMifareCardInvoker, mideLor")]
		bool VerifyKeyB (int p0, byte[] p1);

		/// <summary>
		/// Void return, (II[B)V, unlike the value and key calls, which return booleans.
		/// </summary>
		[Register ("writeBlock", "(II[B)V", "GetWriteBlock_IIarrayBHandler:Com.Telsatia.Card.IMifareCardInvoker, mideLor")]
		void WriteBlock (int p0, int p1, byte[] p2);

		[Register ("writeValue", "(IILcom/telsatia/card/MoneyValue;)V", "GetWriteValue_IILcom_telsatia_card_MoneyValue_Handler:Com.Telsatia.Card.IMifareCardInvoker, mideLor")]
		void WriteValue (int p0, int p1, MoneyValue p2);

	} // Com.Telsatia.Card.IMifareCard

	[Register ("com/telsatia/card/MifareUltralightCard", "", "Com.Telsatia.Card.IMifareUltralightCardInvoker")]
	public interface IMifareUltralightCard : IMemoryCard {

		/// <summary>
		/// Read takes one int here, (I)[B, while ISLE4442Card.Read takes three.
		/// </summary>
		[Register ("read", "(I)[B", "GetRead_IHandler:Com.Telsatia.Card.IMifareUltralightCardInvoker, mideLor")]
		byte[] Read (int p0);

		[Register ("transmit", "([BI)[B", "GetTransmit_arrayBIHandler:Com.Telsatia.Card.IMifareUltralightCardInvoker, mideLor")]
		byte[] Transmit (byte[] p0, int p1);

		[Register ("verifyKey", "([B)Z", "GetVerifyKey_arrayBHandler:Com.Telsatia.Card.IMifareUltralightCardInvoker, mideLor")]
		bool VerifyKey (byte[] p0);

		[Register ("write", "(I[B)V", "GetWrite_IarrayBHandler:Com.Telsatia.Card.IMifareUltralightCardInvoker, mideLor")]
		void Write (int p0, byte[] p1);

	} // Com.Telsatia.Card.IMifareUltralightCard

	[Register ("com/telsatia/card/SLE4442Card", "", "Com.Telsatia.Card.ISLE4442CardInvoker")]
	public interface ISLE4442Card : IMemoryCard {

		/// <summary>
		/// Has its own Connect and Disconnect returning ATR, like ICPUCard, although it derives
		/// from IMemoryCard.
		/// </summary>
		[Register ("connect", "()Lcom/telsatia/card/ATR;", "GetConnectHandler:Com.Telsatia.Card.ISLE4442CardInvoker, mideLor")]
		ATR Connect ();

		[Register ("disconnect", "()V", "GetDisconnectHandler:Com.Telsatia.Card.ISLE4442CardInvoker, mideLor")]
		void Disconnect ();

		[Register ("read", "(III)[B", "GetRead_IIIHandler:Com.Telsatia.Card.ISLE4442CardInvoker, mideLor")]
		byte[] Read (int p0, int p1, int p2);

		/// <summary>
		/// Verify returns Z, Read returns bytes and Write returns nothing.
		/// </summary>
		[Register ("verify", "([B)Z", "GetVerify_arrayBHandler:Com.Telsatia.Card.ISLE4442CardInvoker, mideLor")]
		bool Verify (byte[] p0);

		[Register ("write", "(II[B)V", "GetWrite_IIarrayBHandler:Com.Telsatia.Card.ISLE4442CardInvoker, mideLor")]
		void Write (int p0, int p1, byte[] p2);

	} // Com.Telsatia.Card.ISLE4442Card

}

namespace Com.Telsatia.Cashdrawer {

	[Register ("com/telsatia/cashdrawer/CashDrawerDevice", "", "Com.Telsatia.Cashdrawer.ICashDrawerDeviceInvoker")]
	public interface ICashDrawerDevice : IDevice {

		[Register ("kickOut", "()V", "GetKickOutHandler:Com.Telsatia.Cashdrawer.ICashDrawerDeviceInvoker, mideLor")]
		void KickOut ();

		/// <summary>
		/// Overloads the inherited IDevice.Open with an int argument, (I)V.
		/// </summary>
		[Register ("open", "(I)V", "GetOpen_IHandler:Com.Telsatia.Cashdrawer.ICashDrawerDeviceInvoker, mideLor")]
		void Open (int p0);

		/// <summary>
		/// Returns an int status with signature ()I, while KickOut returns nothing.
		/// </summary>
		[Register ("queryStatus", "()I", "GetQueryStatusHandler:Com.Telsatia.Cashdrawer.ICashDrawerDeviceInvoker, mideLor")]
		int QueryStatus ();

	} // Com.Telsatia.Cashdrawer.ICashDrawerDevice

}
