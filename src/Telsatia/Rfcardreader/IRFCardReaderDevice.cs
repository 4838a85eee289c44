/*
 * Binds the Java RF card reader. Open takes two ints, Mode is read-only and Speed is read-write. A
 * card arriving or leaving can be watched either through a listener or through a call that returns
 * an IRFCardReaderOperationResult. The attributes here use the fully qualified
 * global::Android.Runtime.Register, which is the same attribute as the plain Register used
 * elsewhere.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Telsatia.Rfcardreader
{
	[global::Android.Runtime.Register("com/telsatia/rfcardreader/RFCardReaderDevice", "", "Com.Telsatia.Rfcardreader.IRFCardReaderDeviceInvoker")]
	public interface IRFCardReaderDevice : IDisposable, IDevice, IJavaObject
	{
		int Mode
		{
			[global::Android.Runtime.Register("getMode", "()I", "GetGetModeHandler:Com.Telsatia.Rfcardreader.IRFCardReaderDeviceInvoker, mideLor")]
			get;
		}

		int Speed
		{
			[global::Android.Runtime.Register("getSpeed", "()I", "GetGetSpeedHandler:Com.Telsatia.Rfcardreader.IRFCardReaderDeviceInvoker, mideLor")]
			get;
			// The setter is registered separately as setSpeed with signature (I)V, so get and set
			// each route through their own handler.
			[global::Android.Runtime.Register("setSpeed", "(I)V", "GetSetSpeed_IHandler:Com.Telsatia.Rfcardreader.IRFCardReaderDeviceInvoker, mideLor")]
			set;
		}

		/// <summary>
		/// The listen calls return void, so card events reach the caller only through the
		/// IOperationListener. Their trailing int matches the one int that the WaitFor calls take.
		/// </summary>
		[global::Android.Runtime.Register("listenForCardAbsent", "(Lcom/telsatia/OperationListener;I)V", "GetListenForCardAbsent_Lcom_telsatia_OperationListener_IHandler:Com.Telsatia.Rfcardreader.IRFCardReaderDeviceInvoker, mideLor")]
		void ListenForCardAbsent(global::Com.Telsatia.IOperationListener p0, int p1);

		[global::Android.Runtime.Register("listenForCardPresent", "(Lcom/telsatia/OperationListener;I)V", "GetListenForCardPresent_Lcom_telsatia_OperationListener_IHandler:Com.Telsatia.Rfcardreader.IRFCardReaderDeviceInvoker, mideLor")]
		void ListenForCardPresent(global::Com.Telsatia.IOperationListener p0, int p1);

		[global::Android.Runtime.Register("open", "(II)V", "GetOpen_IIHandler:Com.Telsatia.Rfcardreader.IRFCardReaderDeviceInvoker, mideLor")]
		void Open(int p0, int p1);

		[global::Android.Runtime.Register("waitForCardAbsent", "(I)Lcom/telsatia/rfcardreader/RFCardReaderOperationResult;", "GetWaitForCardAbsent_IHandler:Com.Telsatia.Rfcardreader.IRFCardReaderDeviceInvoker, mideLor")]
		global::Com.Telsatia.Rfcardreader.IRFCardReaderOperationResult WaitForCardAbsent(int p0);

		[global::Android.Runtime.Register("waitForCardPresent", "(I)Lcom/telsatia/rfcardreader/RFCardReaderOperationResult;", "GetWaitForCardPresent_IHandler:Com.Telsatia.Rfcardreader.IRFCardReaderDeviceInvoker, mideLor")]
		global::Com.Telsatia.Rfcardreader.IRFCardReaderOperationResult WaitForCardPresent(int p0);

	}
}
