using Android.Runtime;

namespace Com.Telsatia.Fingerprint {
	// <summary>
	// <para> The fingerprint device abstract base class. </para>
	// </summary>
	// <since version="Added in API level 4" />
	[global::Android.Runtime.Register ("com/telsatia/fingerprint/FingerprintDevice", DoNotGenerateAcw=true)]
	public abstract partial class FingerprintDevice : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.fingerprint']/class[@name='FingerprintDevice']/field[@name='FINGERPRINT']"
		[Register ("FINGERPRINT")]
		public const int Fingerprint = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.fingerprint']/class[@name='FingerprintDevice']/field[@name='ISO_FINGERPRINT']"
		[Register ("ISO_FINGERPRINT")]
		public const int IsoFingerprint = (int) 1;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telsatia.fingerprint']/class[@name='FingerprintDevice']/constructor[@name='FingerprintDevice' and count(parameter)=0]"
		internal FingerprintDevice () : base () {}
	}
}
