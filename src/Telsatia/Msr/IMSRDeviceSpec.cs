using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsatia.Msr {

	/// <summary>
	/// The spec of the magnetic stripe reader; it has no members of its own.
	/// </summary>
	[Register ("com/telsatia/msr/MSRDeviceSpec", "", "Com.Telsatia.Msr.IMSRDeviceSpecInvoker")]
	public interface IMSRDeviceSpec : IDisposable, global::Com.Telsatia.IDeviceSpec, IJavaObject {
	}
}
