using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Telsatia.Led
{
	[Register("com/telsatia/led/LEDDeviceSpec", "", "Com.Telsatia.Led.ILEDDeviceSpecInvoker")]
	public interface ILEDDeviceSpec : IDisposable, IDeviceSpec, IJavaObject
	{
		int Counts
		{
			[Register("getCounts", "()I", "GetGetCountsHandler:Com.Telsatia.Led.ILEDDeviceSpecInvoker, mideLor")]
			get;
		}

		/// <summary>
		/// Each capability query takes an int and returns a Java boolean, mapped to bool.
		/// </summary>
		[Register("canQuickBlink", "(I)Z", "GetCanQuickBlink_IHandler:Com.Telsatia.Led.ILEDDeviceSpecInvoker, mideLor")]
		bool CanQuickBlink(int p0);

		[Register("canSlowBlink", "(I)Z", "GetCanSlowBlink_IHandler:Com.Telsatia.Led.ILEDDeviceSpecInvoker, mideLor")]
		bool CanSlowBlink(int p0);

		/// <summary>
		/// Java bytes are signed but arrive here as byte, so a Java -1 reads as 255.
		/// Values 1 to 16, the range of the colour constants, read the same either way.
		/// </summary>
		[Register("getColors", "(I)[B", "GetGetColors_IHandler:Com.Telsatia.Led.ILEDDeviceSpecInvoker, mideLor")]
		byte[] GetColors(int p0);

	}
}
