/*
 * Extends IOperationResult with one call, getEncryptedPINBlock, which returns the bytes as a .NET
 * array. WaitForPinBlock and WaitForOfflinePin both return this type.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Telsatia.Pinpad
{
	[Register("com/telsatia/pinpad/PINPadOperationResult", "", "Com.Telsatia.Pinpad.IPINPadOperationResultInvoker")]
	public interface IPINPadOperationResult : IDisposable, IOperationResult, IJavaObject
	{

		[Register("getEncryptedPINBlock", "()[B", "GetGetEncryptedPINBlockHandler:Com.Telsatia.Pinpad.IPINPadOperationResultInvoker, mideLor")]
		byte[] GetEncryptedPINBlock();

	}
}
