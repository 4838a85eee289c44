/*
 * Exposes two integer status constants bound to fields of a Java class: StatusOff is 0 and
 * StatusOn is 1. The abstract managed type exists only to hold them. A second type keeps the older
 * "Consts" name, but it is marked obsolete as an error, so any use of it fails to compile and
 * points callers to LEDDevice.
 */
using System;
using Android.Runtime;

namespace Com.Telsatia.Led
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telsatia.led']/class[@abstract='true'and @name='LEDDevice']"
	[Register ("com/telsatia/led/LEDDevice", DoNotGenerateAcw=true)]
	public abstract partial class LEDDevice : global::Java.Lang.Object
	{

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.led']/class[@name='LEDDevice']/field[@name='STATUS_OFF']"
		[Register ("STATUS_OFF")]
		public const int StatusOff = (int) (0);

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.led']/class[@name='LEDDevice']/field[@name='STATUS_ON']"
		[Register ("STATUS_ON")]
		public const int StatusOn = (int) (1);

		/// <summary>
		/// The internal constructor keeps code outside this assembly from deriving from the class.
		/// Together with abstract, this means the class is used only for its constants.
		/// </summary>
		internal LEDDevice ()
		{
		}
	}

	[global::System.Obsolete (@"Use the 'LEDDevice' type. This type will be removed in a future release.", true)]
	[global::Android.Runtime.Register ("com/telsatia/led/LEDDevice", DoNotGenerateAcw=true)]
	public abstract partial class LEDDeviceConsts : global::Com.Telsatia.Led.LEDDevice {
		/// <summary>
		/// The private constructor leaves no way to derive from or construct this type anywhere, so
		/// it can only be named, and naming it is a compile error.
		/// </summary>
		private LEDDeviceConsts ()
		{
		}
	}
}
