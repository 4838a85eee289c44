using Android.Runtime;
using Android.Graphics;
using Java.Interop;


namespace  Com.Telsatia.Secondarydisplay {
	/// <summary>
	/// <para>副屏接口 <para>
	/// </para>
	///  <para>
	/// Interface <tag>SecondaryDisplayDevice</tag>       </para><para>
	/// 副屏接口。默认副屏的背景是灰色,支持的最大分辨率为640x480，建议使用4:3的分辨率(如640x480，480x360)。        </para><para>
	/// @since
	/// V1.0      </para>
	/// </para>
	/// </summary>
	/// <attr><para>
	/// 副屏设备       </para></attr>
	[global::Android.Runtime.Register ("com/telsatia/secondarydisplay/SecondaryDisplayDevice", "", "Com.Telsatia.Secondarydisplay.ISecondaryDisplayDeviceInvoker")]
	public interface ISecondaryDisplayDevice : global::Com.Telsatia.IDevice {
		/// <summary>
		///  <para>蜂鸣器点击控制</para>
		/// </summary>
		/// <java-name>
		/// beep
		/// </java-name>
		[global::Android.Runtime.Register ("beep", "()V", "GetBeepHandler:Com.Telsatia.Secondarydisplay.ISecondaryDisplayDeviceInvoker, mideLor")]
		void Beep ();

		/// <summary>
		/// <para>在副屏的左上角绘制一张位图。 </para>
		/// </summary>
		/// <java-name>
		/// display
		/// </java-name>
		[global::Android.Runtime.Register ("display", "(Landroid/graphics/Bitmap;)V", "GetDisplay_Landroid_graphics_Bitmap_Handler:Com.Telsatia.Secondarydisplay.ISecondaryDisplayDeviceInvoker, mideLor")]
		void Display (global::Android.Graphics.Bitmap p0);

		/// <summary>
		/// <para>在指定位置绘制一张位图。 </para>
		/// </summary>
		/// <java-name>
		/// display
		/// </java-name>
		[global::Android.Runtime.Register ("display", "(Landroid/graphics/Bitmap;II)V", "GetDisplay_Landroid_graphics_Bitmap_IIHandler:Com.Telsatia.Secondarydisplay.ISecondaryDisplayDeviceInvoker, mideLor")]
		void Display (global::Android.Graphics.Bitmap p0, int p1, int p2);

		/// <summary>
		/// <para>打开设备</para>
		/// </summary>
		/// <java-name>
		/// open
		/// </java-name>
		[global::Android.Runtime.Register ("open", "(I)V", "GetOpen_IHandler:Com.Telsatia.Secondarydisplay.ISecondaryDisplayDeviceInvoker, mideLor")]
		void Open (int p0);

		/// <summary>
		/// <para>重置显示。 </para>
		/// </summary>
		/// <java-name>
		/// resetDisplay
		/// </java-name>
		[global::Android.Runtime.Register ("resetDisplay", "()V", "GetResetDisplayHandler:Com.Telsatia.Secondarydisplay.ISecondaryDisplayDeviceInvoker, mideLor")]
		void ResetDisplay ();

		/// <summary>
		/// <para>设置副屏背景色 <para>
		/// </para>
		/// </para>
		/// </summary>
		/// <java-name>
		/// setBackgroundColor
		/// </java-name>
		[global::Android.Runtime.Register ("setBackgroundColor", "(I)V", "GetSetBackgroundColor_IHandler:Com.Telsatia.Secondarydisplay.ISecondaryDisplayDeviceInvoker, mideLor")]
		void SetBackgroundColor (int p0);
	}

	/// <summary>
	/// <para>副屏设备信息类<para>
	/// </para>
	/// </para>
	/// </summary>
	/// <java-name>
	/// com/telsatia/secondarydisplay/SecondaryDisplayDeviceSpec
	/// </java-name>
	[global::Android.Runtime.Register ("com/telsatia/secondarydisplay/SecondaryDisplayDeviceSpec", "", "Com.Telsatia.Secondarydisplay.ISecondaryDisplayDeviceSpecInvoker")]
	public interface ISecondaryDisplayDeviceSpec : global::Com.Telsatia.IDeviceSpec {

		/// <summary>
		/// <para>获取本副屏的高度</para>
		/// </summary>
		/// <returns>
		/// <para>副屏的高度 </para>
		/// </returns>
		/// <java-name>
		/// getHeight
		/// </java-name>
		int Height {
			// Bound to the Java method getHeight with the JNI descriptor "()I". The runtime finds
			// the method by its Java name, its descriptor and the handler named after the colon in
			// the mideLor assembly, so all three must stay exact or the call fails at runtime. The
			// value is read-only on this side.
			[global::Android.Runtime.Register ("getHeight", "()I", "GetGetHeightHandler:Com.Telsatia.Secondarydisplay.ISecondaryDisplayDeviceSpecInvoker, mideLor")]
			get;
		}

		/// <summary>
		/// <para>获取本副屏的宽度</para>
		/// </summary>
		/// <returns>
		/// <para>副屏的宽度 </para>
		/// </returns>
		/// <java-name>
		/// getWidth
		/// </java-name>
		int Width {
			// Same binding rule as Height, here with getWidth. The display accepts at most 640x480
			// and favours 4:3, so a width of 480 goes with a height of 360, since 480 / 4 × 3 =
			// 360.
			[global::Android.Runtime.Register ("getWidth", "()I", "GetGetWidthHandler:Com.Telsatia.Secondarydisplay.ISecondaryDisplayDeviceSpecInvoker, mideLor")]
			get;
		}
	}
}
