using System;
using Android.Runtime;

namespace Com.Telsatia.Msr
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telsatia.msr']/class[@abstract='true'and @name='MSROperationResult']"
	[Register ("com/telsatia/msr/MSROperationResult", DoNotGenerateAcw = true)]
	public abstract partial class MSROperationResult : global::Java.Lang.Object
	{

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.msr']/class[@name='MSROperationResult']/field[@name='ERR_INVALIDMEDIA']"
		[Register ("ERR_INVALIDMEDIA")]
		public const int ErrInvalidmedia = (int) (-102);

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.msr']/class[@name='MSROperationResult']/field[@name='ERR_NOMEDIA']"
		[Register ("ERR_NOMEDIA")]
		public const int ErrNomedia = (int) (-103);

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.msr']/class[@name='MSROperationResult']/field[@name='ERR_READFAIL']"
		[Register ("ERR_READFAIL")]
		public const int ErrReadfail = (int) (-101);

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.msr']/class[@name='MSROperationResult']/field[@name='CANCEL']"
		[Register ("CANCEL")]
		public const int Cancel = (int) (2);

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.msr']/class[@name='MSROperationResult']/field[@name='ERR_DEVICE_BASE']"
		[Register ("ERR_DEVICE_BASE")]
		public const int ErrDeviceBase = (int) (-100);

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.msr']/class[@name='MSROperationResult']/field[@name='ERR_GENERAL_ERROR']"
		[Register ("ERR_GENERAL_ERROR")]
		public const int ErrGeneralError = (int) (-1);

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.msr']/class[@name='MSROperationResult']/field[@name='ERR_NO_INFO']"
		[Register ("ERR_NO_INFO")]
		public const int ErrNoInfo = (int) (-3);

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.msr']/class[@name='MSROperationResult']/field[@name='ERR_NO_PERMISSION']"
		[Register ("ERR_NO_PERMISSION")]
		public const int ErrNoPermission = (int) (-2);

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.msr']/class[@name='MSROperationResult']/field[@name='ERR_TIMEOUT']"
		[Register ("ERR_TIMEOUT")]
		public const int ErrTimeout = (int) (-4);

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.msr']/class[@name='MSROperationResult']/field[@name='NONE']"
		[Register ("NONE")]
		public const int None = (int) (0);

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.msr']/class[@name='MSROperationResult']/field[@name='SUCCESS']"
		[Register ("SUCCESS")]
		public const int Success = (int) (1);

		/// <summary>
		/// Zero and positive codes are outcomes: None 0, Success 1, Cancel 2. General errors run
		/// from -1 to -4. Device errors sit below ErrDeviceBase -100: -101 read fail, -102 invalid
		/// media, -103 no media. The internal constructor stops code outside this assembly from
		/// deriving from the class.
		/// </summary>
		internal MSROperationResult ()
		{
		}
	}

	[global::System.Obsolete (@"Use the 'MSROperationResult' type. This type will be removed in a future release.", true)]
	[global::Android.Runtime.Register ("com/telsatia/msr/MSROperationResult", DoNotGenerateAcw=true)]
	public abstract partial class MSROperationResultConsts : global::Com.Telsatia.Msr.MSROperationResult {
		/// <summary>
		/// Obsolete with error set to true, so any use of this type fails to compile. The private
		/// constructor blocks derivation.
		/// </summary>
		private MSROperationResultConsts ()
		{
		}
	}
}
