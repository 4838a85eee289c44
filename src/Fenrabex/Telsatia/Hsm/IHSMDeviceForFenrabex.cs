using Android.Runtime;
using Com.Telsatia.Hsm;
using Java.Interop;


namespace  Com.Fenrabex.Telsatia.Hsm {
	/// <summary>
	/// <para>HSM设备类，提供对密码模块的访问，包括数据加解密、批次密钥注入、个人密钥注入、生成用于加密敏感数据的随机密钥、进行软中校验等功能。
	/// 该设备模块属于系统级的设备，一般由应用开发商提供的应用程序为用户提供在线交易，POS刷卡的功能，而应用中的交易加解密功能正是通过该模块实现的。
	///      <para>
	/// 例子：获取设备并打开设备
	///       </para><code>
	///  MyIDService idService = MyIDService.getInstance();
	///  HSMDeviceForFenrabex hsmDevice = (HSMDeviceForFenrabex)idService.retrieveDevice(&quot;com.fenrabex.telsatia.device.hsm&quot;);
	///  hsmDevice.open(OpenCloseFlag.EXCLUSIVE);
	///   </code>
	///  <para>
	/// 例子：初始化密码模块类，该操作成功成功之后密码模块开始对外提供服务
	///       </para><code>
	///  hsmDevice.initialize(HSM_TAG_NORMAL_POWER_ON);
	///   </code>
	///  <para>
	/// 例子：释放设备使用权
	///       </para><code>
	///  hsmDevice.dispose();
	///  </code>
	/// </para>
	/// </summary>
	/// <java-name>
	/// com/fenrabex/telsatia/hsm/HSMDeviceForFenrabex
	/// </java-name>
	[global::Android.Runtime.Register ("com/fenrabex/telsatia/hsm/HSMDeviceForFenrabex", "", "Com.Fenrabex.Telsatia.Hsm.IHSMDeviceForFenrabexInvoker")]
	public interface IHSMDeviceForFenrabex : global::Com.Telsatia.Hsm.IHSMDevice {
		/// <summary>
		/// <para>注入私钥。</para>
		/// </summary>
		/// <returns>
		/// <para> 注入是否成功</para>
		/// </returns>
		/// <java-name>
		/// injectPrivateKey
		/// </java-name>
		[global::Android.Runtime.Register ("injectPrivateKey", "([BI)Z", "GetInjectPrivateKey_arrayBIHandler:Com.Fenrabex.Telsatia.Hsm.IHSMDeviceForFenrabexInvoker, mideLor")]
		bool InjectPrivateKey (byte[] p0, int p1);
	}
}
