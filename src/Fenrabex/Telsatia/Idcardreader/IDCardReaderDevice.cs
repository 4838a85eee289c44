using Android.Runtime;
using Java.Interop;


namespace  Com.Fenrabex.Telsatia.Idcardreader {
	/// <summary>
	/// <para>银联专用接口 身份证阅读器接口，用于实现银联刷身份证阅读器功能的API。</para>
	/// </summary>
	/// <java-name>
	/// com/fenrabex/telsatia/idcardreader/IDCardReaderDevice
	/// </java-name>
	[global::Android.Runtime.Register ("com/fenrabex/telsatia/idcardreader/IDCardReaderDevice", "", "Com.Fenrabex.Telsatia.Idcardreader.IDCardReaderDeviceInvoker")]
	public interface IDCardReaderDevice : global::Com.Telsatia.IDevice {
		/// <summary>
		/// <para>监听是否有身份证放置动作，触发<see cref="Com.Telsatia.IOperationListener" />的 <see cref="Com.Telsatia.IOperationListener.HandleResult(Com.Telsatia.IOperationResult)" />方法<para>
		/// </para>
		/// </para>
		/// </summary>
		/// <java-name>
		/// listenForCardPresent
		/// </java-name>
		[global::Android.Runtime.Register ("listenForCardPresent", "(Lcom/telsatia/OperationListener;I)V", "GetListenForCardPresent_Lcom_telsatia_OperationListener_IHandler:Com.Fenrabex.Telsatia.Idcardreader.IDCardReaderDeviceInvoker, mideLor")]
		void ListenForCardPresent (global::Com.Telsatia.IOperationListener p0, int p1);

		/// <summary>
		/// <para>打开设备</para>
		/// </summary>
		/// <java-name>
		/// open
		/// </java-name>
		[global::Android.Runtime.Register ("open", "(I)V", "GetOpen_IHandler:Com.Fenrabex.Telsatia.Idcardreader.IDCardReaderDeviceInvoker, mideLor")]
		void Open (int p0);

		/// <summary>
		/// <para>等待身份证被放置</para>
		/// </summary>
		/// <returns>
		/// <para>返回<tag>IDCardReaderOperationResult</tag> 操作的结果</para>
		/// </returns>
		/// <seealso cref="Com.Fenrabex.Telsatia.Idcardreader.IDCardReaderOperationResult" />
		/// <java-name>
		/// waitForCardPresent
		/// </java-name>
		[global::Android.Runtime.Register ("waitForCardPresent", "(I)Lcom/fenrabex/telsatia/idcardreader/IDCardReaderOperationResult;", "GetWaitForCardPresent_IHandler:Com.Fenrabex.Telsatia.Idcardreader.IDCardReaderDeviceInvoker, mideLor")]
		global::Com.Fenrabex.Telsatia.Idcardreader.IDCardReaderOperationResult WaitForCardPresent (int p0);
	}

	/// <summary>
	/// <para>银联 身份证阅读器方法<see cref="Com.Fenrabex.Telsatia.Idcardreader.IDCardReaderDevice.WaitForCardPresent(int)" />的操作结果类<para>
	/// </para>
	/// </para>
	/// </summary>
	/// <java-name>
	/// com/fenrabex/telsatia/idcardreader/IDCardReaderOperationResult
	/// </java-name>
	[global::Android.Runtime.Register ("com/fenrabex/telsatia/idcardreader/IDCardReaderOperationResult", "", "Com.Fenrabex.Telsatia.Idcardreader.IDCardReaderOperationResultInvoker")]
	public interface IDCardReaderOperationResult : global::Com.Telsatia.IOperationResult {
		/// <summary>
		/// <para>获取当前身份证封装对象，如果没有发现新的智能卡，则该返回null。 </para>
		/// </summary>
		/// <returns>
		/// <para>返回一个身份证封装对象 </para>
		/// </returns>
		/// <java-name>
		/// getIDCard
		/// </java-name>
		global::Com.Fenrabex.Telsatia.Idcardreader.IDCard IDCard {
			// The ID card wrapper from WaitForCardPresent, bound to getIDCard, which returns
			// com/fenrabex/telsatia/idcardreader/IDCard. It is null when no new card was found, so
			// check it before use even when the wait returned a result object.
			[global::Android.Runtime.Register ("getIDCard", "()Lcom/fenrabex/telsatia/idcardreader/IDCard;", "GetGetIDCardHandler:Com.Fenrabex.Telsatia.Idcardreader.IDCardReaderOperationResultInvoker, mideLor")]
			get;
		}
	}
}
