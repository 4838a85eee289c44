using Android.Runtime;
using Java.Interop;


namespace  Com.Telsatia.Smartcardreader {
	/// <summary>
	/// <para>智能卡读卡器设备类：</para>
	/// </summary>
	/// <java-name>
	/// com/telsatia/smartcardreader/SmartCardReaderDevice
	/// </java-name>
	[global::Android.Runtime.Register ("com/telsatia/smartcardreader/SmartCardReaderDevice", "", "Com.Telsatia.Smartcardreader.ISmartCardReaderDeviceInvoker")]
	public interface ISmartCardReaderDevice : global::Com.Telsatia.IDevice {
		/// <summary>
		/// <para>监听智能卡消除，触发<see cref="Com.Telsatia.IOperationListener" />的 <see cref="Com.Telsatia.IOperationListener.HandleResult(Com.Telsatia.IOperationResult)" /> 方法 <para>
		/// </para>
		/// </para>
		/// </summary>
		/// <java-name>
		/// listenForCardAbsent
		/// </java-name>
		[global::Android.Runtime.Register ("listenForCardAbsent", "(Lcom/telsatia/OperationListener;I)V", "GetListenForCardAbsent_Lcom_telsatia_OperationListener_IHandler:Com.Telsatia.Smartcardreader.ISmartCardReaderDeviceInvoker, mideLor")]
		void ListenForCardAbsent (global::Com.Telsatia.IOperationListener p0, int p1);

		/// <summary>
		/// <para>监听智能出现，触发<see cref="Com.Telsatia.IOperationListener" />的 <see cref="Com.Telsatia.IOperationListener.HandleResult(Com.Telsatia.IOperationResult)" /> 方法<para>
		/// </para>
		/// </para>
		/// </summary>
		/// <java-name>
		/// listenForCardPresent
		/// </java-name>
		[global::Android.Runtime.Register ("listenForCardPresent", "(Lcom/telsatia/OperationListener;I)V", "GetListenForCardPresent_Lcom_telsatia_OperationListener_IHandler:Com.Telsatia.Smartcardreader.ISmartCardReaderDeviceInvoker, mideLor")]
		void ListenForCardPresent (global::Com.Telsatia.IOperationListener p0, int p1);

		/// <summary>
		/// <para>打开设备</para>
		/// </summary>
		/// <java-name>
		/// open
		/// </java-name>
		[global::Android.Runtime.Register ("open", "(I)V", "GetOpen_IHandler:Com.Telsatia.Smartcardreader.ISmartCardReaderDeviceInvoker, mideLor")]
		void Open (int p0);

		/// <summary>
		/// <para>等待智能卡消除<para>
		/// </para>
		/// </para>
		/// </summary>
		/// <java-name>
		/// waitForCardAbsent
		/// </java-name>
		[global::Android.Runtime.Register ("waitForCardAbsent", "(I)Lcom/telsatia/smartcardreader/SmartCardReaderOperationResult;", "GetWaitForCardAbsent_IHandler:Com.Telsatia.Smartcardreader.ISmartCardReaderDeviceInvoker, mideLor")]
		global::Com.Telsatia.Smartcardreader.ISmartCardReaderOperationResult WaitForCardAbsent (int p0);

		/// <summary>
		/// <para>等待智能出现<para>
		/// </para>
		/// </para>
		/// </summary>
		/// <java-name>
		/// waitForCardPresent
		/// </java-name>
		[global::Android.Runtime.Register ("waitForCardPresent", "(I)Lcom/telsatia/smartcardreader/SmartCardReaderOperationResult;", "GetWaitForCardPresent_IHandler:Com.Telsatia.Smartcardreader.ISmartCardReaderDeviceInvoker, mideLor")]
		global::Com.Telsatia.Smartcardreader.ISmartCardReaderOperationResult WaitForCardPresent (int p0);
	}

	/// <summary>
	/// <para>设备信息</para>
	/// </summary>
	/// <attr><para>
	/// 智能卡读卡器设备参数信息       </para></attr>
	/// <java-name>
	/// com/telsatia/smartcardreader/SmartCardReaderDeviceSpec
	/// </java-name>
	[global::Android.Runtime.Register ("com/telsatia/smartcardreader/SmartCardReaderDeviceSpec", "", "Com.Telsatia.Smartcardreader.ISmartCardReaderDeviceSpecInvoker")]
	public interface ISmartCardReaderDeviceSpec : global::Com.Telsatia.IDeviceSpec {

		/// <summary>
		/// <para>获取藉款头支持的卡槽数量。<para>
		/// </para>
		/// </para>
		/// </summary>
		/// <returns>
		/// <para>获取智能卡读卡器支持的卡槽数量。 </para>
		/// </returns>
		/// <java-name>
		/// getCounts
		/// </java-name>
		int Counts {
			// Number of card slots the reader supports, bound to getCounts "()I". CanRemovable is
			// a separate Java call that takes one int and returns a bool; nothing here ties its
			// argument to this count.
			[global::Android.Runtime.Register ("getCounts", "()I", "GetGetCountsHandler:Com.Telsatia.Smartcardreader.ISmartCardReaderDeviceSpecInvoker, mideLor")]
			get;
		}

		/// <summary>
		/// <para>卡座是否响应移动。<para>
		/// </para>
		/// </para>
		/// </summary>
		/// <returns>
		/// <para>卡座可以移动，返回true。<para>
		/// </para>
		/// </para>
		/// </returns>
		/// <java-name>
		/// canRemovable
		/// </java-name>
		[global::Android.Runtime.Register ("canRemovable", "(I)Z", "GetCanRemovable_IHandler:Com.Telsatia.Smartcardreader.ISmartCardReaderDeviceSpecInvoker, mideLor")]
		bool CanRemovable (int p0);
	}

	/// <summary>
	/// <para><see cref="Com.Telsatia.Smartcardreader.ISmartCardReaderDevice.WaitForCardPresent(int)" />,<see cref="Com.Telsatia.Smartcardreader.ISmartCardReaderDevice.WaitForCardAbsent(int)" />
	///  等待智能卡方法的操作结果类。<para>
	/// </para>
	/// </para>
	/// </summary>
	/// <java-name>
	/// com/telsatia/smartcardreader/SmartCardReaderOperationResult
	/// </java-name>
	[global::Android.Runtime.Register ("com/telsatia/smartcardreader/SmartCardReaderOperationResult", "", "Com.Telsatia.Smartcardreader.ISmartCardReaderOperationResultInvoker")]
	public interface ISmartCardReaderOperationResult : global::Com.Telsatia.IOperationResult {

		/// <summary>
		/// <para>获取当前智能卡封装对象，如果没有发现新的智能卡，则该返回null。 </para>
		/// </summary>
		/// <returns>
		/// <para>返回一个智能卡封装对象。 </para>
		/// </returns>
		/// <java-name>
		/// getCard
		/// </java-name>
		global::Com.Telsatia.Card.ICard Card {
			// The card found by WaitForCardPresent or WaitForCardAbsent, bound to getCard, which
			// returns com/telsatia/card/Card. It is null when no new card was found, so null-check
			// it even when the wait returned a result object.
			[global::Android.Runtime.Register ("getCard", "()Lcom/telsatia/card/Card;", "GetGetCardHandler:Com.Telsatia.Smartcardreader.ISmartCardReaderOperationResultInvoker, mideLor")]
			get;
		}
	}
}
