/*
 * Wraps a Java MSRTrackData object with two lookups that each take one int: GetTrackData returns
 * bytes and GetTrackError returns an int.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Telsatia.Msr
{
	[Register("com/telsatia/msr/MSRTrackData", "", "Com.Telsatia.Msr.IMSRTrackDataInvoker")]
	public interface IMSRTrackData : IDisposable, IJavaObject
	{

		[Register("getTrackData", "(I)[B", "GetGetTrackData_IHandler:Com.Telsatia.Msr.IMSRTrackDataInvoker, mideLor")]
		byte[] GetTrackData(int p0);

		[Register("getTrackError", "(I)I", "GetGetTrackError_IHandler:Com.Telsatia.Msr.IMSRTrackDataInvoker, mideLor")]
		int GetTrackError(int p0);

	}
}
