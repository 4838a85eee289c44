using System;
using Android.Runtime;
using Android.OS;
using Java.Interop;


namespace  Com.Telsatia.Signature.Aidl {
	/// <summary>
	/// <para>签名 AIDL 接口</para>
	/// </summary>
	/// <java-name>
	/// com/telsatia/signature/aidl/ISignatureService
	/// </java-name>
	[global::Android.Runtime.Register ("com/telsatia/signature/aidl/ISignatureService", "", "Com.Telsatia.Signature.Aidl.ISignatureServiceInvoker")]
	public interface ISignatureService : global::Android.OS.IInterface {
		/// <summary>
		/// <para>取消操作</para>
		/// </summary>
		/// <returns>
		/// <para>返回取消操作的结果码。</para>
		/// </returns>
		/// <java-name>
		/// cancelRequest
		/// </java-name>
		[global::Android.Runtime.Register ("cancelRequest", "()I", "GetCancelRequestHandler:Com.Telsatia.Signature.Aidl.ISignatureServiceInvoker, mideLor")]
		int CancelRequest ();

		/// <summary>
		/// <para>开始签名</para>
		/// </summary>
		/// <java-name>
		/// sign
		/// </java-name>
		[global::Android.Runtime.Register ("sign", "(Ljava/lang/String;I)Lcom/telsatia/signature/aidl/SignatureResult;", "GetSign_Ljava_lang_String_IHandler:Com.Telsatia.Signature.Aidl.ISignatureServiceInvoker, mideLor")]
		global::Com.Telsatia.Signature.Aidl.SignatureResult Sign (string p0, int p1);
	}
}
