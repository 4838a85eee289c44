using System;
using Android.Runtime;
using Android.Content;
using Android.Graphics;
using Java.Interop;
using Android.OS;


namespace  Com.Melvirio.Htmllibrary {

	/// <java-name>
	/// com/melvirio/htmllibrary/PrintHtmlInterface
	/// </java-name>
	[global::Android.Runtime.Register ("com/melvirio/htmllibrary/PrintHtmlInterface", "", "Com.Melvirio.Htmllibrary.IPrintHtmlInterfaceInvoker")]
	public interface IPrintHtmlInterface : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// <para>打印HTML格式的字符串,将指定的HTML字符串打印出来，openPOS下支持。</para>
		/// </summary>
		/// <java-name>
		/// printHTML
		/// </java-name>
		[global::Android.Runtime.Register ("printHTML", "(Landroid/content/Context;Ljava/lang/String;Lcom/melvirio/htmllibrary/PrinterHtmlListener;)V", "GetPrintHTML_Landroid_content_Context_Ljava_lang_String_Lcom_melvirio_htmllibrary_PrinterHtmlListener_Handler:Com.Melvirio.Htmllibrary.IPrintHtmlInterfaceInvoker, mideLor")]
		void PrintHTML (global::Android.Content.Context p0, string p1, global::Com.Melvirio.Htmllibrary.IPrinterHtmlListener p2);

		/// <summary>
		/// <para>将html字符串转成图片<para>
		/// </para>
		/// </para>
		/// </summary>
		/// <java-name>
		/// convert2Image
		/// </java-name>
		[global::Android.Runtime.Register ("convert2Image", "(Landroid/content/Context;Ljava/lang/String;Lcom/melvirio/htmllibrary/PrinterHtmlListener;)V", "GetConvert2Image_Landroid_content_Context_Ljava_lang_String_Lcom_melvirio_htmllibrary_PrinterHtmlListener_Handler:Com.Melvirio.Htmllibrary.IPrintHtmlInterfaceInvoker, mideLor")]
		void Convert2Image (global::Android.Content.Context p0, string p1, global::Com.Melvirio.Htmllibrary.IPrinterHtmlListener p2);
	}

	/// <summary>
	/// <para>通过调用接口的印方法后获得打印结果监听，通过该监听，定制自己的打印结果返回。</para>
	/// </summary>
	/// <java-name>
	/// com/melvirio/htmllibrary/PrinterHtmlListener
	/// </java-name>
	[global::Android.Runtime.Register ("com/melvirio/htmllibrary/PrinterHtmlListener", "", "Com.Melvirio.Htmllibrary.IPrinterHtmlListenerInvoker")]
	public interface IPrinterHtmlListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// <para>将指定的HTML字符串输出转换成指定的图片。</para>
		/// </summary>
		/// <java-name>
		/// onGet
		/// </java-name>
		[global::Android.Runtime.Register ("onGet", "(Landroid/graphics/Bitmap;I)V", "GetOnGet_Landroid_graphics_Bitmap_IHandler:Com.Melvirio.Htmllibrary.IPrinterHtmlListenerInvoker, mideLor")]
		void OnGet (global::Android.Graphics.Bitmap p0, int p1);

		/// <java-name>
		/// onFinishPrinting
		/// </java-name>
		[global::Android.Runtime.Register ("onFinishPrinting", "(I)V", "GetOnFinishPrinting_IHandler:Com.Melvirio.Htmllibrary.IPrinterHtmlListenerInvoker, mideLor")]
		void OnFinishPrinting (int p0);
	}
}
