/*
 * Binds a Java MSR device that offers two ways to read. ListenForSwipe takes an IOperationListener
 * and returns nothing, while WaitForSwipe returns an IMSROperationResult directly.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Telsatia.Msr
{
	[Register("com/telsatia/msr/MSRDevice", "", "Com.Telsatia.Msr.IMSRDeviceInvoker")]
	public interface IMSRDevice : IDisposable, IDevice, IJavaObject
	{

		[Register("listenForSwipe", "(Lcom/telsatia/OperationListener;I)V", "GetListenForSwipe_Lcom_telsatia_OperationListener_IHandler:Com.Telsatia.Msr.IMSRDeviceInvoker, mideLor")]
		void ListenForSwipe(global::Com.Telsatia.IOperationListener p0, int p1);

		[Register("open", "(I)V", "GetOpen_IHandler:Com.Telsatia.Msr.IMSRDeviceInvoker, mideLor")]
		void Open(int p0);

		/// <summary>
		/// The result type is an interface, so the returned Java object is wrapped through the
		/// invoker registered on IMSROperationResult.
		/// </summary>
		[Register("waitForSwipe", "(I)Lcom/telsatia/msr/MSROperationResult;", "GetWaitForSwipe_IHandler:Com.Telsatia.Msr.IMSRDeviceInvoker, mideLor")]
		global::Com.Telsatia.Msr.IMSROperationResult WaitForSwipe(int p0);

	}
}
