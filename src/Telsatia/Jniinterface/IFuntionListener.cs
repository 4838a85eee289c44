/*
 * Declares a Java listener implemented in managed code: cardEventOccured passes an int and
 * emvProcessCallback passes a byte array, each through its handler on IFuntionListenerInvoker.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsatia.Jniinterface {
	[global::Android.Runtime.Register ("com/telsatia/jniinterface/IFuntionListener", "", "Com.Telsatia.Jniinterface.IFuntionListenerInvoker")]
	public interface IFuntionListener : IDisposable, IJavaObject, IJavaPeerable {
		/// <summary>
		/// The spellings IFuntionListener and cardEventOccured match the Java names the Register
		/// strings bind to.
		/// </summary>
		[global::Android.Runtime.Register ("cardEventOccured", "(I)V", "GetCardEventOccured_IHandler:Com.Telsatia.Jniinterface.IFuntionListenerInvoker, mideLor")]
		void CardEventOccured (int p0);

		[global::Android.Runtime.Register ("emvProcessCallback", "([B)V", "GetEmvProcessCallback_arrayBHandler:Com.Telsatia.Jniinterface.IFuntionListenerInvoker, mideLor")]
		void EmvProcessCallback (byte[] p0);

	} // Com.Telsatia.Jniinterface.IFuntionListener

}
