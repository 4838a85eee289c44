using System;
using Android.Runtime;

namespace Com.Telsatia.Pinpad {


	/// <summary>
	/// <para>PINPAD Device is used to operate PINPAD-Device functions.<br></br>
	///          PINPAD 设备类 操作PINPAD设备<br></br></para>
	/// </summary>
	/// <java-name>
	/// com/telsatia/pinpad/PINPadDevice
	/// </java-name>
	[global::Android.Runtime.Register ("com/telsatia/pinpad/PINPadDevice", DoNotGenerateAcw=true)]
	public abstract class PINPadDevice : global::Java.Lang.Object {

		/// <summary>
		/// <para><b>Description:</b><br></br>
		/// Check Type CUP.</para>
		/// </summary>
		[Register ("CHECK_TYPE_CUP")]
		public const int CheckTypeCup = 1;

		/// <summary>
		/// <para><b>Description:</b><br></br>
		/// Check Type none.</para>
		/// </summary>
		[Register ("CHECK_TYPE_NONE")]
		public const int CheckTypeNone = 0;

		/// <summary>
		/// <para><b>Description:</b><br></br>
		/// Key Type Fix.</para>
		/// </summary>
		[Register ("KEY_TYPE_FIX")]
		public const int KeyTypeFix = 4;

		/// <summary>
		/// <para><b>Description:</b><br></br>
		/// Key Type MK/SK.</para>
		/// </summary>
		[Register ("KEY_TYPE_MK_SK")]
		public const int KeyTypeMkSk = 2;

		/// <summary>
		/// <para><b>Description:</b><br></br>
		/// Key Type TDUKPT.</para>
		/// </summary>
		[Register ("KEY_TYPE_TDUKPT")]
		public const int KeyTypeTdukpt = 1;

		/// <summary>
		/// <para><b>Description:</b><br></br>
		/// Key Type TDUKPT2009.</para>
		/// </summary>
		[Register ("KEY_TYPE_TDUKPT_2009")]
		public const int KeyTypeTdukpt2009 = 5;

		/// <summary>
		/// <para><b>Description:</b><br></br>
		/// For encrypt data.</para>
		/// </summary>
		[Register ("USER_KEY_ID_DATA")]
		public const int UserKeyIdData = 2;

		/// <summary>
		/// <para><b>Description:</b><br></br>
		/// For MAC.</para>
		/// </summary>
		[Register ("USER_KEY_ID_MAC")]
		public const int UserKeyIdMac = 1;

		/// <summary>
		/// <para><b>Description:</b><br></br>
		/// For PIN</para>
		/// </summary>
		[Register ("USER_KEY_ID_PIN")]
		public const int UserKeyIdPin = 0;

		/// <summary>
		/// Values repeat across groups: 1 is both CheckTypeCup and KeyTypeTdukpt, and 2 is both
		/// KeyTypeMkSk and UserKeyIdData, so a bare number does not show which group it came from.
		/// Key types are 1, 2, 4 and 5, with no 3, so they cannot be walked as a range.
		/// </summary>
		internal PINPadDevice ()
		{
		}
	}

	/// <summary>
	/// <para>Constants for the fields in telsatia.pinpad.PINPadDevice.</para>
	/// </summary>
	/// <java-name>
	/// com/telsatia/pinpad/PINPadDeviceConsts
	/// </java-name>
	[global::Android.Runtime.Register ("com/telsatia/pinpad/PINPadDevice", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'PINPadDevice' type. This type will be removed in a future release.", true)]
	public abstract class PINPadDeviceConsts : global::Com.Telsatia.Pinpad.PINPadDevice {
		/// <summary>
		/// Any use of this obsolete type is a compile error; PINPadDevice holds the same constants.
		/// </summary>
		private PINPadDeviceConsts () {}
	}

}
