using Android.Runtime;
using Java.Interop;
using Android.OS;


namespace  Com.Melvirio.Jni {
	/// <summary>
	/// <para>支持PinPad回调用的接口<para>
	/// </para>
	///  <para>
	/// 仅仅在FUNC_MODULE_MOUNT接口的回调中使用   </para>
	/// </para>
	/// </summary>
	/// <java-name>
	/// com/melvirio/jni/PinPadCallbackHandler
	/// </java-name>
	[global::Android.Runtime.Register ("com/melvirio/jni/PinPadCallbackHandler", "", "Com.Melvirio.Jni.IPinPadCallbackHandlerInvoker")]
	public interface IPinPadCallbackHandler : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// <para>FUNC_MODULE_MOUNT接口的回调函数，param长度为参数长度+1，param[0]为函数的序列号，</para>
		/// </summary>
		/// <java-name>
		/// processCallback
		/// </java-name>
		[global::Android.Runtime.Register ("processCallback", "([B)V", "GetProcessCallback_arrayBHandler:Com.Melvirio.Jni.IPinPadCallbackHandlerInvoker, mideLor")]
		void ProcessCallback (byte[] p0);

		/// <summary>
		/// <para>FUNC_MODULE_MOUNT接口的回调函数。</para>
		/// </summary>
		/// <java-name>
		/// processCallback
		/// </java-name>
		[global::Android.Runtime.Register ("processCallback", "(II)V", "GetProcessCallback_IIHandler:Com.Melvirio.Jni.IPinPadCallbackHandlerInvoker, mideLor")]
		void ProcessCallback (int p0, int p1);
	}
}
