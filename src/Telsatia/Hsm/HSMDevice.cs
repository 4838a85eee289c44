using System;
using Android.Runtime;

namespace Com.Telsatia.Hsm
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telsatia.hsm']/class[@name='HSMDeviceConsts']"
	[Obsolete ("Use the 'HSMDevice' type. This type will be removed in a future release.", true)]
	[global::Android.Runtime.Register ("com/telsatia/hsm/HSMDevice", DoNotGenerateAcw=true)]
	public abstract class HSMDeviceConsts : global::Com.Telsatia.Hsm.HSMDevice {
		/// <summary>
		/// Abstract, with only a private constructor, so it can neither be built nor derived.
		/// Obsolete with error=true turns any use into a compile error that points to HSMDevice,
		/// which registers the same Java name.
		/// </summary>
		private HSMDeviceConsts ()
		{
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.telsatia.hsm']/class[@name='HSMDevice']"
	[global::Android.Runtime.Register ("com/telsatia/hsm/HSMDevice", DoNotGenerateAcw=true)]
	public abstract class HSMDevice : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.hsm']/class[@name='HSMDeviceConsts']/field[@name='CERT_FORMAT_PEM']/@value"
		[Register ("CERT_FORMAT_PEM")]
		public const int CertFormatPem = 0;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.hsm']/class[@name='HSMDeviceConsts']/field[@name='CERT_FORMAT_DER']/@value"
		[Register ("CERT_FORMAT_DER")]
		public const int CertFormatDer = 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.hsm']/class[@name='HSMDeviceConsts']/field[@name='CERT_TYPE_TERMINAL_OWNER']/@value"
		[Register ("CERT_TYPE_TERMINAL_OWNER")]
		public const int CertTypeTerminalOwner = 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.hsm']/class[@name='HSMDeviceConsts']/field[@name='CERT_TYPE_PUBLIC_KEY']/@value"
		[Register ("CERT_TYPE_PUBLIC_KEY")]
		public const int CertTypePublicKey = 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.hsm']/class[@name='HSMDeviceConsts']/field[@name='CERT_TYPE_APP_ROOT']/@value"
		[Register ("CERT_TYPE_APP_ROOT")]
		public const int CertTypeAppRoot = 3;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.hsm']/class[@name='HSMDeviceConsts']/field[@name='CERT_TYPE_COMM_ROOT']/@value"
		[Register ("CERT_TYPE_COMM_ROOT")]
		public const int CertTypeCommRoot = 4;

		/// <summary>
		/// Internal constructor: outside this assembly HSMDevice cannot be created or subclassed,
		/// and only its constants are usable. Format codes are 0 to 1 and type codes 1 to 4, so the
		/// value 1 is valid in both and one cannot be told from the other by value.
		/// </summary>
		internal HSMDevice ()
		{
		}
	}
}
