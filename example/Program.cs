// The short example: the host's part first (the app's context), then the binding used as an app uses it.
using System;
using Com.Telsatia;
using Com.Telsatia.Printer;
using Com.Telsatia.Sdk.Printer.Impl;

class Program {
	static void Main ()
	{
		// The host's part: Android hands the app its context.
		var context = Android.App.Application.Context;

		// The app's part, through the binding.
		var terminal = POSTerminal.GetInstance (context);
		ITerminalSpec spec = terminal.TerminalSpec;
		Console.WriteLine ($"Manufacturer:     {spec.Manufacturer}");
		Console.WriteLine ($"Model:            {spec.Model}");
		Console.WriteLine ($"Serial number:    {spec.SerialNumber}");
		Console.WriteLine ($"Unique code:      {spec.UniqueCode}");
		Console.WriteLine ($"Hardware version: {spec.HardwareVersion}");
		Console.WriteLine ($"OS version:       {spec.OSVersion}");
		Console.WriteLine ($"API level:        {spec.APILevel}");
		Console.WriteLine ($"Flash ID:         {spec.FLashID}");
		Console.WriteLine ($"Module version:   {spec.ModuleVersion}");

		// Print a short receipt.
		var printer = (IPrinterDevice) terminal.GetDevice (POSTerminal.DeviceNamePrinter);
		printer.Open ();
		try {
			var format = printer.DefaultParameters;
			printer.PrintlnText (format, "Coffee            2.80");
			printer.PrintlnText (format, "Cake              1.40");
			printer.PrintlnText (format, "TOTAL             4.20");
			printer.PrintBarcode (format, PrinterDeviceImpl.InterfaceConsts.BarcodeCode128, "ORDER-42");
			printer.CutPaper ();
			Console.WriteLine ($"Paper status:     {printer.QueryStatus ()}");
		} finally {
			printer.Close ();
		}

		// The host's part: what came out of the printer.
		Console.WriteLine ("Paper:");
		Console.WriteLine (TelsatiaSdk.Terminal.Printer.Show ());
	}
}
