using System;
using Android.Runtime;

namespace Com.Telsatia.Msr
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telsatia.msr']/class[@abstract='true'and @name='MSRTrackData']"
	[global::Android.Runtime.Register ("com/telsatia/msr/MSRTrackData", DoNotGenerateAcw=true)]
	public abstract partial class MSRTrackData : global::Java.Lang.Object
	{

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.msr']/class[@name='MSRTrackData']/field[@name='LRC_ERROR']"
		[Register ("LRC_ERROR")]
		public const int LrcError = (int) (6);

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.msr']/class[@name='MSRTrackData']/field[@name='NON_SPECIFIC_ERROR']"
		[Register ("NON_SPECIFIC_ERROR")]
		public const int NonSpecificError = (int) (2);

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.msr']/class[@name='MSRTrackData']/field[@name='NO_DATA']"
		[Register ("NO_DATA")]
		public const int NoData = (int) (7);

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.msr']/class[@name='MSRTrackData']/field[@name='NO_ERROR']"
		[Register ("NO_ERROR")]
		public const int NoError = (int) (1);

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.msr']/class[@name='MSRTrackData']/field[@name='NO_STRIPE']"
		[Register ("NO_STRIPE")]
		public const int NoStripe = (int) (8);

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.msr']/class[@name='MSRTrackData']/field[@name='PARITY_ERROR']"
		[Register ("PARITY_ERROR")]
		public const int ParityError = (int) (5);

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.msr']/class[@name='MSRTrackData']/field[@name='READ_ERROR']"
		[Register ("READ_ERROR")]
		public const int ReadError = (int) (4);

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.msr']/class[@name='MSRTrackData']/field[@name='TRACK_NOT_SUPPORTED']"
		[Register ("TRACK_NOT_SUPPORTED")]
		public const int TrackNotSupported = (int) (3);

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.msr']/class[@name='MSRTrackData']/field[@name='TRACK_NO_0']"
		[Register ("TRACK_NO_0")]
		public const int TrackNo0 = (int) (0);

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.msr']/class[@name='MSRTrackData']/field[@name='TRACK_NO_1']"
		[Register ("TRACK_NO_1")]
		public const int TrackNo1 = (int) (1);

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.msr']/class[@name='MSRTrackData']/field[@name='TRACK_NO_2']"
		[Register ("TRACK_NO_2")]
		public const int TrackNo2 = (int) (2);

		/// <summary>
		/// Track numbers run 0 to 2. Status codes run from NoError 1 to NoStripe 8. The two sets
		/// overlap: TrackNo1 and NoError are both 1, and TrackNo2 and NonSpecificError are both 2.
		/// Pass a track number as the argument and read a status code as the result, never the
		/// reverse. The internal constructor blocks outside derivation.
		/// </summary>
		internal MSRTrackData ()
		{
		}
	}

	[global::System.Obsolete (@"Use the 'MSRTrackData' type. This type will be removed in a future release.", true)]
	[global::Android.Runtime.Register ("com/telsatia/msr/MSRTrackData", DoNotGenerateAcw=true)]
	public abstract partial class MSRTrackDataConsts : global::Com.Telsatia.Msr.MSRTrackData {
		/// <summary>
		/// Obsolete as an error, so any use fails to compile. The private constructor blocks
		/// derivation.
		/// </summary>
		private MSRTrackDataConsts ()
		{
		}
	}
}
