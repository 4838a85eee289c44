using Android.Runtime;

namespace Com.Telsatia.Fingerprint {
	// <summary>
	// <para> The fingerprint device abstract base class. </para>
	// </summary>
	// <since version="Added in API level 4" />
	[Register ("com/telsatia/fingerprint/FingerprintDevice", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'FingerprintDevice' type. This type will be removed in a future release.", true)]
	public abstract partial class FingerprintDeviceConsts : global::Com.Telsatia.Fingerprint.FingerprintDevice {

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telsatia.fingerprint']/class[@name='FingerprintDevice']/constructor[@name='FingerprintDevice' and count(parameter)=0]"
		private FingerprintDeviceConsts () : base () {}
	}
}
