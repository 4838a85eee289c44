using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenrabex.Telsatia.Idcardreader {

	/// <summary>
	/// The spec of the ID card reader; it has no members of its own.
	/// </summary>
	[Register ("com/fenrabex/telsatia/idcardreader/IDCardReaderDeviceSpec", "", "Com.Fenrabex.Telsatia.Idcardreader.IDCardReaderDeviceSpecInvoker")]
	public interface IDCardReaderDeviceSpec : global::Com.Telsatia.IDeviceSpec {
	}
}
