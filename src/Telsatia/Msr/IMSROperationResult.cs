/*
 * Extends the shared IOperationResult with one getter, bound to Java getMSRTrackData, that yields
 * the track data as an IMSRTrackData.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Telsatia.Msr
{
	[Register("com/telsatia/msr/MSROperationResult", "", "Com.Telsatia.Msr.IMSROperationResultInvoker")]
	public interface IMSROperationResult : IDisposable, IOperationResult, IJavaObject
	{
		global::Com.Telsatia.Msr.IMSRTrackData MSRTrackData
		{
			[Register("getMSRTrackData", "()Lcom/telsatia/msr/MSRTrackData;", "GetGetMSRTrackDataHandler:Com.Telsatia.Msr.IMSROperationResultInvoker, mideLor")]
			get;
		}

	}
}
