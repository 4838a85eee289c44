/*
 * Exposes RF card reader capabilities. IsRemovable maps Java isRemovable to a bool property, and
 * GetSupportedModes returns the Java int[] as a .NET int array.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Telsatia.Rfcardreader
{
	[Register("com/telsatia/rfcardreader/RFCardReaderDeviceSpec", "", "Com.Telsatia.Rfcardreader.IRFCardReaderDeviceSpecInvoker")]
	public interface IRFCardReaderDeviceSpec : IDisposable, IDeviceSpec, IJavaObject
	{
		bool IsRemovable
		{
			[Register("isRemovable", "()Z", "GetIsRemovableHandler:Com.Telsatia.Rfcardreader.IRFCardReaderDeviceSpecInvoker, mideLor")]
			get;
		}

		[Register("getSupportedModes", "()[I", "GetGetSupportedModesHandler:Com.Telsatia.Rfcardreader.IRFCardReaderDeviceSpecInvoker, mideLor")]
		int[] GetSupportedModes();
	}
}
