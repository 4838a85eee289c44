using System;
using Android.Runtime;
using Java.Interop;


namespace  Com.Telsatia.Signature {
	/// <summary>
	/// <para>电子签名设备</para>
	/// </summary>
	/// <java-name>
	/// com/telsatia/signature/SignatureDevice
	/// </java-name>
	[global::Android.Runtime.Register ("com/telsatia/signature/SignatureDevice", "", "Com.Telsatia.Signature.ISignatureDeviceInvoker")]
	public interface ISignatureDevice : global::Com.Telsatia.IDevice {
		/// <summary>
		/// <para>监听电子签名动作，触发<see cref="Com.Telsatia.IOperationListener" />的 <see cref="Com.Telsatia.IOperationListener.HandleResult(Com.Telsatia.IOperationResult)" /> 方法<para>
		/// </para>
		/// </para>
		/// </summary>
		/// <java-name>
		/// listenSignature
		/// </java-name>
		[global::Android.Runtime.Register ("listenSignature", "(Ljava/lang/String;Lcom/telsatia/OperationListener;I)V", "GetListenSignature_Ljava_lang_String_Lcom_telsatia_OperationListener_IHandler:Com.Telsatia.Signature.ISignatureDeviceInvoker, mideLor")]
		void ListenSignature (string p0, global::Com.Telsatia.IOperationListener p1, int p2);

		/// <summary>
		/// <para>打开设备</para>
		/// </summary>
		/// <java-name>
		/// open
		/// </java-name>
		[global::Android.Runtime.Register ("open", "(I)V", "GetOpen_IHandler:Com.Telsatia.Signature.ISignatureDeviceInvoker, mideLor")]
		void Open (int p0);

		/// <summary>
		/// <para>获取签名<para>
		/// </para>
		///  <para>
		/// 用于启动用户签名</para>
		///  <code>
		/// SignatureDevice device = (SignatureDevice) MyIDService.getInstance().retrieveDevice(&quot;telsatia.device.signature&quot;);
		/// device.open(OperationListener.EXCLUSIVE);
		/// SignatureOperationResult result = device.waitSignature(&quot;请签名&quot;, 30000);
		/// device.dispose();
		/// </code>
		/// </para>
		/// </summary>
		/// <returns>
		/// <para>如果成功返回 <tag>SignatureOperationResult</tag> ，否则返回<c>null</c></para>
		/// </returns>
		/// <java-name>
		/// waitSignature
		/// </java-name>
		[global::Android.Runtime.Register ("waitSignature", "(Ljava/lang/String;I)Lcom/telsatia/signature/SignatureOperationResult;", "GetWaitSignature_Ljava_lang_String_IHandler:Com.Telsatia.Signature.ISignatureDeviceInvoker, mideLor")]
		global::Com.Telsatia.Signature.ISignatureOperationResult WaitSignature (string p0, int p1);
	}

	/// <summary>
	/// <para>电子签名的 <see cref="Com.Telsatia.Signature.ISignatureDevice.WaitSignature(string, int)" /> 方法返回值<para>
	/// </para>
	/// </para>
	/// </summary>
	/// <java-name>
	/// com/telsatia/signature/SignatureOperationResult
	/// </java-name>
	[global::Android.Runtime.Register ("com/telsatia/signature/SignatureOperationResult", "", "Com.Telsatia.Signature.ISignatureOperationResultInvoker")]
	public interface ISignatureOperationResult : global::Com.Telsatia.IOperationResult {
		/// <summary>
		/// <para>获取签名的图片</para>
		/// </summary>
		/// <returns>
		/// <para>签名的图片</para>
		/// </returns>
		/// <java-name>
		/// getSignature
		/// </java-name>
		global::Android.Graphics.Bitmap Signature {
			// The signature image as an Android Bitmap, bound to getSignature. WaitSignature
			// returns null when it fails, so null-check that result before reading this.
			// ListenSignature does not return a result; it delivers its outcome through
			// IOperationListener.HandleResult.
			[global::Android.Runtime.Register ("getSignature", "()Landroid/graphics/Bitmap;", "GetGetSignatureHandler:Com.Telsatia.Signature.ISignatureOperationResultInvoker, mideLor")]
			get;
		}

		/// <summary>
		/// <para>获取签名长度</para>
		/// </summary>
		/// <returns>
		/// <para>签名长度 </para>
		/// </returns>
		/// <java-name>
		/// getSignatureLength
		/// </java-name>
		int SignatureLength {
			// Bound to getSignatureLength "()I". It is read from the same result object as
			// GetSignatureCompressData, but nothing in this binding checks one against the other.
			[global::Android.Runtime.Register ("getSignatureLength", "()I", "GetGetSignatureLengthHandler:Com.Telsatia.Signature.ISignatureOperationResultInvoker, mideLor")]
			get;
		}

		/// <summary>
		/// <para>获取签名压缩数据</para>
		/// </summary>
		/// <returns>
		/// <para>签名压缩数据 </para>
		/// </returns>
		/// <java-name>
		/// getSignatureCompressData
		/// </java-name>
		[global::Android.Runtime.Register ("getSignatureCompressData", "()[B", "GetGetSignatureCompressDataHandler:Com.Telsatia.Signature.ISignatureOperationResultInvoker, mideLor")]
		byte[] GetSignatureCompressData ();
	}
}
