/*
 * Binds a Java callback interface whose one method receives a byte array, so managed code can
 * implement or call it.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Telsatia.Jniinterface
{
	[Register("com/telsatia/jniinterface/PinPadCallbackHandler", "", "Com.Telsatia.Jniinterface.IPinPadCallbackHandlerInvoker")]
	public interface IPinPadCallbackHandler : IDisposable, IJavaObject
	{

		/// <summary>
		/// The JNI signature ([B)V means one byte array in and nothing returned.
		/// </summary>
		[Register("processCallback", "([B)V", "GetProcessCallback_arrayBHandler:Com.Telsatia.Jniinterface.IPinPadCallbackHandlerInvoker, mideLor")]
		void ProcessCallback(byte[] p0);

	}
}
