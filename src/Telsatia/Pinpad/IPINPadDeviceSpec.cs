/*
 * Describes PIN pad capabilities. Counts comes from Java getCounts, and each can or is query takes
 * an int and returns a Java boolean mapped to bool.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Telsatia.Pinpad
{
	[Register("com/telsatia/pinpad/PINPadDeviceSpec", "", "Com.Telsatia.Pinpad.IPINPadDeviceSpecInvoker")]
	public interface IPINPadDeviceSpec : IDisposable, IDeviceSpec, IJavaObject
	{
		int Counts
		{
			[Register("getCounts", "()I", "GetGetCountsHandler:Com.Telsatia.Pinpad.IPINPadDeviceSpecInvoker, mideLor")]
			get;
		}

		/// <summary>
		/// All three queries share the (I)Z signature.
		/// </summary>
		[Register("canGetRandom", "(I)Z", "GetCanGetRandom_IHandler:Com.Telsatia.Pinpad.IPINPadDeviceSpecInvoker, mideLor")]
		bool CanGetRandom(int p0);

		[Register("canShowText", "(I)Z", "GetCanShowText_IHandler:Com.Telsatia.Pinpad.IPINPadDeviceSpecInvoker, mideLor")]
		bool CanShowText(int p0);

		[Register("isInternal", "(I)Z", "GetIsInternal_IHandler:Com.Telsatia.Pinpad.IPINPadDeviceSpecInvoker, mideLor")]
		bool IsInternal(int p0);

	}
}
