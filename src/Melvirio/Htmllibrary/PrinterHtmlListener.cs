/*
 * Exposes integer status codes copied from a Java listener class, along with an abstract wrapper
 * that code outside this assembly can neither subclass nor create, because its only constructor is
 * internal.
 */
using Android.Runtime;

namespace Com.Melvirio.Htmllibrary {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.melvirio.htmllibrary']/class[@name='PrinterHtmlListener']"
	[global::Android.Runtime.Register ("com/melvirio/htmllibrary/PrinterHtmlListener", DoNotGenerateAcw=true)]
	public abstract class PrinterHtmlListener : global::Java.Lang.Object {
		[Register ("BITMAP_ERROR")]
		public const int BitmapError = 2;
		[Register ("BITMAP_SUCCESS")]
		public const int BitmapSuccess = 3;
		[Register ("DEVICE_NOT_OPEN")]
		public const int DeviceNotOpen = 4;
		[Register ("PRINT_ERROR")]
		public const int PrintError = 0;
		[Register ("PRINT_SUCCESS")]
		public const int PrintSuccess = 1;
		internal PrinterHtmlListener ()
		{
		}
	}

	/// <summary>
	/// This type is registered to the same Java class as PrinterHtmlListener. The Obsolete
	/// attribute with error set to true makes any reference to it a compile error, and its private
	/// constructor means it is never instantiated.
	/// </summary>
	[global::Android.Runtime.Register ("com/melvirio/htmllibrary/PrinterHtmlListener", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'PrinterHtmlListener' type. This type will be removed in a future release.", error: true)]
	public abstract class PrinterHtmlListenerConsts : PrinterHtmlListener {

		private PrinterHtmlListenerConsts () : base ()
		{
		}
	}
}
