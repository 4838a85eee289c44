/*
 * Extends the PIN pad binding with one more call, getMasterKeyCheckValue, which takes two ints and
 * returns bytes. Every IPINPadDevice member stays available through inheritance.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Telsatia.Pinpad.Extend
{
	[Register("com/telsatia/pinpad/extend/PINPadExtendDevice", "", "Com.Telsatia.Pinpad.Extend.IPINPadExtendDeviceInvoker")]
	public interface IPINPadExtendDevice : IDisposable, global::Com.Telsatia.Pinpad.IPINPadDevice, IDevice, IJavaObject
	{

		[Register("getMasterKeyCheckValue", "(II)[B", "GetGetMasterKeyCheckValue_IIHandler:Com.Telsatia.Pinpad.Extend.IPINPadExtendDeviceInvoker, mideLor")]
		byte[] GetMasterKeyCheckValue(int p0, int p1);

	}
}
