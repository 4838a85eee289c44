/*
 * Reports printer capabilities from Java. Counts is a read-only getter, and every other member
 * takes one int and returns a bool, an int or a string array.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Telsatia.Printer
{
	[Register("com/telsatia/printer/PrinterDeviceSpec", "", "Com.Telsatia.Printer.IPrinterDeviceSpecInvoker")]
	public interface IPrinterDeviceSpec : IDisposable, IDeviceSpec, IJavaObject
	{
		int Counts
		{
			[Register("getCounts", "()I", "GetGetCountsHandler:Com.Telsatia.Printer.IPrinterDeviceSpecInvoker, mideLor")]
			get;
		}

		[Register("canCutPaper", "(I)Z", "GetCanCutPaper_IHandler:Com.Telsatia.Printer.IPrinterDeviceSpecInvoker, mideLor")]
		bool CanCutPaper(int p0);

		[Register("canSetDensity", "(I)Z", "GetCanSetDensity_IHandler:Com.Telsatia.Printer.IPrinterDeviceSpecInvoker, mideLor")]
		bool CanSetDensity(int p0);

		/// <summary>
		/// The Java String[] return ([Ljava/lang/String;) is marshalled to a .NET string array.
		/// </summary>
		[Register("getBarCodeFormat", "(I)[Ljava/lang/String;", "GetGetBarCodeFormat_IHandler:Com.Telsatia.Printer.IPrinterDeviceSpecInvoker, mideLor")]
		string[] GetBarCodeFormat(int p0);

		/// <summary>
		/// GetBaseFontHeight and GetWidth both return plain ints, and the signature states no units
		/// for them.
		/// </summary>
		[Register("getBaseFontHeight", "(I)I", "GetGetBaseFontHeight_IHandler:Com.Telsatia.Printer.IPrinterDeviceSpecInvoker, mideLor")]
		int GetBaseFontHeight(int p0);

		[Register("getWidth", "(I)I", "GetGetWidth_IHandler:Com.Telsatia.Printer.IPrinterDeviceSpecInvoker, mideLor")]
		int GetWidth(int p0);

	}
}
