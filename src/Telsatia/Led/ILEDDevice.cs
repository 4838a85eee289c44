/*
 * Exposes a Java LED device to managed code. Each member carries a Register attribute that pairs
 * it with a Java method name and a JNI signature, and calls route through the invoker type that
 * attribute names. The interface extends IDevice, so it can stand wherever that base type is
 * expected.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Telsatia.Led
{
	/// <summary>
	/// Binds the Java LEDDevice interface. Renaming ILEDDeviceInvoker or the mideLor assembly
	/// breaks the handler lookup in every attribute below.
	/// </summary>
	[Register("com/telsatia/led/LEDDevice", "", "Com.Telsatia.Led.ILEDDeviceInvoker")]
	public interface ILEDDevice : IDisposable, IDevice, IJavaObject
	{
		int LogicalID
		{
			[Register("getLogicalID", "()I", "GetGetLogicalIDHandler:Com.Telsatia.Led.ILEDDeviceInvoker, mideLor")]
			get;
		}

		int Status
		{
			[Register("getStatus", "()I", "GetGetStatusHandler:Com.Telsatia.Led.ILEDDeviceInvoker, mideLor")]
			get;
		}

		/// <summary>
		/// The two blink overloads differ only by a leading Java byte, which (BJJI)V maps to sbyte.
		/// The JNI signature, not the C# parameter list, selects the Java overload.
		/// </summary>
		[Register("blink", "(BJJI)V", "GetBlink_BJJIHandler:Com.Telsatia.Led.ILEDDeviceInvoker, mideLor")]
		void Blink(sbyte p0, long p1, long p2, int p3);

		[Register("blink", "(JJI)V", "GetBlink_JJIHandler:Com.Telsatia.Led.ILEDDeviceInvoker, mideLor")]
		void Blink(long p0, long p1, int p2);

		[Register("cancelBlink", "()V", "GetCancelBlinkHandler:Com.Telsatia.Led.ILEDDeviceInvoker, mideLor")]
		void CancelBlink();

		[Register("open", "(I)V", "GetOpen_IHandler:Com.Telsatia.Led.ILEDDeviceInvoker, mideLor")]
		void Open(int p0);

		/// <summary>
		/// There are three startBlink overloads, (BJJI), (JJI) and (JJ). Each needs its own handler
		/// name because they share one Java method name.
		/// </summary>
		[Register("startBlink", "(BJJI)V", "GetStartBlink_BJJIHandler:Com.Telsatia.Led.ILEDDeviceInvoker, mideLor")]
		void StartBlink(sbyte p0, long p1, long p2, int p3);

		[Register("startBlink", "(JJ)V", "GetStartBlink_JJHandler:Com.Telsatia.Led.ILEDDeviceInvoker, mideLor")]
		void StartBlink(long p0, long p1);

		[Register("startBlink", "(JJI)V", "GetStartBlink_JJIHandler:Com.Telsatia.Led.ILEDDeviceInvoker, mideLor")]
		void StartBlink(long p0, long p1, int p2);

		[Register("turnOff", "()V", "GetTurnOffHandler:Com.Telsatia.Led.ILEDDeviceInvoker, mideLor")]
		void TurnOff();

		[Register("turnOn", "()V", "GetTurnOnHandler:Com.Telsatia.Led.ILEDDeviceInvoker, mideLor")]
		void TurnOn();

	}
}
