using System;
using Android.Runtime;
using Java.Interop;


namespace  Com.Telsatia.Serialport {
	/// <summary>
	/// <para>串口打印机设备类。</para>
	/// </summary>
	/// <java-name>
	/// com/telsatia/serialport/SerialPortDevice
	/// </java-name>
	[global::Android.Runtime.Register ("com/telsatia/serialport/SerialPortDevice", "", "Com.Telsatia.Serialport.ISerialPortDeviceInvoker")]
	public interface ISerialPortDevice : global::Com.Telsatia.IDevice {
		/// <summary>
		/// <para>获取波特率参数</para>
		/// </summary>
		/// <returns>
		/// <para>波特率参数 </para>
		/// </returns>
		/// <java-name>
		/// getBaudRate
		/// </java-name>
		int BaudRate {
			// Read-only view of the current port setting, bound to getBaudRate with descriptor
			// "()I". It can only be changed through ChangeSerialPortParams, which sets four ints
			// in one call, so read the getters again after a change rather than keeping old
			// values.
			[global::Android.Runtime.Register ("getBaudRate", "()I", "GetGetBaudRateHandler:Com.Telsatia.Serialport.ISerialPortDeviceInvoker, mideLor")]
			get;
		}

		/// <summary>
		/// <para>获取数据位參数</para>
		/// </summary>
		/// <returns>
		/// <para>数据位參数 </para>
		/// </returns>
		/// <java-name>
		/// getDataBits
		/// </java-name>
		int DataBits {
			// Bound to getDataBits "()I". Like the other port settings it is a plain int whose
			// meaning is defined on the Java side; this binding does no range check on it.
			[global::Android.Runtime.Register ("getDataBits", "()I", "GetGetDataBitsHandler:Com.Telsatia.Serialport.ISerialPortDeviceInvoker, mideLor")]
			get;
		}

		/// <summary>
		/// <para>获取流控制参数</para>
		/// </summary>
		/// <returns>
		/// <para>流控制参数 </para>
		/// </returns>
		/// <java-name>
		/// getFlowControlMode
		/// </java-name>
		int FlowControlMode {
			// Bound to getFlowControlMode "()I". This setting is written by ChangeFlowControlMode,
			// which is documented as running on the main thread through the driver interface.
			[global::Android.Runtime.Register ("getFlowControlMode", "()I", "GetGetFlowControlModeHandler:Com.Telsatia.Serialport.ISerialPortDeviceInvoker, mideLor")]
			get;
		}

		/// <summary>
		/// <para>获取奇偶校验参数</para>
		/// </summary>
		/// <returns>
		/// <para>奇偶校验参数 </para>
		/// </returns>
		/// <java-name>
		/// getParity
		/// </java-name>
		int Parity {
			// Bound to getParity "()I". The C# property name can change freely, but the Java name
			// and descriptor in the attribute must stay exact, since the method is looked up by
			// them.
			[global::Android.Runtime.Register ("getParity", "()I", "GetGetParityHandler:Com.Telsatia.Serialport.ISerialPortDeviceInvoker, mideLor")]
			get;
		}

		/// <summary>
		/// <para>获取停止位参数：</para>
		/// </summary>
		/// <returns>
		/// <para>停止位参数 </para>
		/// </returns>
		/// <java-name>
		/// getStopBits
		/// </java-name>
		int StopBits {
			// Bound to getStopBits "()I". This getter and the four above report the settings that
			// ChangeSerialPortParams can change together in a single call.
			[global::Android.Runtime.Register ("getStopBits", "()I", "GetGetStopBitsHandler:Com.Telsatia.Serialport.ISerialPortDeviceInvoker, mideLor")]
			get;
		}

		/// <summary>
		/// <para>修改流控制模式。<para>
		/// </para>
		///  <para>
		/// 此函数调用底层驱动接口，集中了底层接口的各种复杂的实现细节。运行在主线程上，   </para>
		///  <lock>null</lock>
		/// </summary>
		/// <java-name>
		/// changeFlowControlMode
		/// </java-name>
		[global::Android.Runtime.Register ("changeFlowControlMode", "(I)V", "GetChangeFlowControlMode_IHandler:Com.Telsatia.Serialport.ISerialPortDeviceInvoker, mideLor")]
		void ChangeFlowControlMode (int p0);

		/// <summary>
		/// <para>设置RTS线。<para>
		/// </para>
		/// </para>
		/// </summary>
		/// <java-name>
		/// changeRTS
		/// </java-name>
		[global::Android.Runtime.Register ("changeRTS", "(Z)V", "GetChangeRTS_ZHandler:Com.Telsatia.Serialport.ISerialPortDeviceInvoker, mideLor")]
		void ChangeRTS (bool p0);

		/// <summary>
		/// <para>动态修改串口的参数<para>
		/// </para>
		/// </para>
		/// </summary>
		/// <java-name>
		/// changeSerialPortParams
		/// </java-name>
		[global::Android.Runtime.Register ("changeSerialPortParams", "(IIII)V", "GetChangeSerialPortParams_IIIIHandler:Com.Telsatia.Serialport.ISerialPortDeviceInvoker, mideLor")]
		void ChangeSerialPortParams (int p0, int p1, int p2, int p3);

		/// <summary>
		/// <para>监听读一段字节数据，知道该段字节数据读取完成，或者一段字节数据已经读取字节达到了所期望并被捕获，则随即通知监听者结果。<para>
		/// </para>
		///  <para>
		/// 如果两段数据连续到来，则第二段数据的到来时间应该控制在距第一段数据达到约30ms，本函数会把这两段数据当作一段数据来处理    </para>
		///  <lock>null</lock>
		/// <para>预期读取数据的长度，超出读取的数据长度外的数据将会丢弃。</para>
		///  <para>操作监听器，如果操作成功，将通过此监听通知 <see cref="Com.Telsatia.Serialport.ISerialPortOperationResult" /></para>
		///  <para>超时返回时间，如果设置为0，则readLength参数无效。</para>
		/// </para>
		/// </summary>
		/// <java-name>
		/// listenForRead
		/// </java-name>
		[global::Android.Runtime.Register ("listenForRead", "(ILcom/telsatia/OperationListener;I)V", "GetListenForRead_ILcom_telsatia_OperationListener_IHandler:Com.Telsatia.Serialport.ISerialPortDeviceInvoker, mideLor")]
		void ListenForRead (int p0, global::Com.Telsatia.IOperationListener p1, int p2);

		/// <summary>
		/// <para>打开设备</para>
		/// </summary>
		/// <java-name>
		/// open
		/// </java-name>
		[global::Android.Runtime.Register ("open", "(I)V", "GetOpen_IHandler:Com.Telsatia.Serialport.ISerialPortDeviceInvoker, mideLor")]
		void Open (int p0);

		/// <summary>
		/// <para>CTS线是否有效。<para>
		/// </para>
		///  <para>
		/// 此函数调用底层驱动接口，集中了底层接口的各种复杂的实现细节。运行在主线程上，   </para>
		///  <lock>null</lock>
		/// </summary>
		/// <returns>
		/// <para>如果CTS线有效，则返回true，否则返回false</para>
		/// </returns>
		/// <java-name>
		/// retrieveCTS
		/// </java-name>
		[global::Android.Runtime.Register ("retrieveCTS", "()Z", "GetRetrieveCTSHandler:Com.Telsatia.Serialport.ISerialPortDeviceInvoker, mideLor")]
		bool RetrieveCTS ();

		/// <summary>
		/// <para>RTS线是否有效。<para>
		/// </para>
		///  <para>
		/// 此函数调用底层驱动接口，集中了底层接口的各种复杂的实现细节。运行在主线程上，   </para>
		///  <lock>null</lock>
		/// </summary>
		/// <returns>
		/// <para>如果RTS线有效，则返回true，否则返回false</para>
		/// </returns>
		/// <java-name>
		/// retrieveRTS
		/// </java-name>
		[global::Android.Runtime.Register ("retrieveRTS", "()Z", "GetRetrieveRTSHandler:Com.Telsatia.Serialport.ISerialPortDeviceInvoker, mideLor")]
		bool RetrieveRTS ();

		/// <summary>
		/// <para>等待读取期望长度的字节数据，或者等待读取一段字节数据知道读取完成。<para>
		/// </para>
		///  <para>
		/// 如果两段数据连续到来，则第二段数据的到来时间应该控制在距第一段数据达到约30ms，本函数会把这两段数据当作一段数据来处理   </para>
		///  <lock>null</lock>
		/// <para>预期读取数据的长度，超出读取的数据长度外的数据将会丢弃。</para>
		///  <para>超时返回时间，如果设置为0，则readLength参数无效。</para>
		/// </para>
		/// </summary>
		/// <returns>
		/// <para>如果方法执行成功，返回一个 <see cref="Com.Telsatia.Serialport.ISerialPortOperationResult" /> ;否则返回 <c>null</c></para>
		/// </returns>
		/// <java-name>
		/// waitForRead
		/// </java-name>
		[global::Android.Runtime.Register ("waitForRead", "(II)Lcom/telsatia/serialport/SerialPortOperationResult;", "GetWaitForRead_IIHandler:Com.Telsatia.Serialport.ISerialPortDeviceInvoker, mideLor")]
		global::Com.Telsatia.Serialport.ISerialPortOperationResult WaitForRead (int p0, int p1);

		/// <summary>
		/// <para>写数据。<para>
		/// </para>
		/// </para>
		/// </summary>
		/// <java-name>
		/// write
		/// </java-name>
		[global::Android.Runtime.Register ("write", "([BII)V", "GetWrite_arrayBIIHandler:Com.Telsatia.Serialport.ISerialPortDeviceInvoker, mideLor")]
		void Write (byte[] p0, int p1, int p2);
	}

	/// <summary>
	/// <para>Serial Port组件设备信息类</para>
	/// </summary>
	/// <attr><para>
	/// serial port组件参数信息       </para></attr>
	/// <java-name>
	/// com/telsatia/serialport/SerialPortDeviceSpec
	/// </java-name>
	[global::Android.Runtime.Register ("com/telsatia/serialport/SerialPortDeviceSpec", "", "Com.Telsatia.Serialport.ISerialPortDeviceSpecInvoker")]
	public interface ISerialPortDeviceSpec : global::Com.Telsatia.IDeviceSpec {

		/// <summary>
		/// <para>获取串口设备支持的数量。 </para>
		/// </summary>
		/// <returns>
		/// <para> - 支持的数量</para>
		/// </returns>
		/// <java-name>
		/// getCounts
		/// </java-name>
		int Counts {
			// Number of serial ports the device supports, bound to getCounts "()I". A value of
			// zero means there is no port to open.
			[global::Android.Runtime.Register ("getCounts", "()I", "GetGetCountsHandler:Com.Telsatia.Serialport.ISerialPortDeviceSpecInvoker, mideLor")]
			get;
		}
	}

	/// <summary>
	/// <para>调用<see cref="Com.Telsatia.Serialport.ISerialPortDevice.WaitForRead(int, int)" /> 方法，返回的组件操作结果类。<para>
	/// </para>
	///  <para>
	/// 例子：   </para>
	///  <code>
	/// // 假定发送的数据为下列字节，且希望接收到34个字节
	/// byte[] writeBuffer = {0x1C, 0x64, 0x2E};
	/// SerialPortDevice serialPortDevice = (SerialPortDevice)MyIDService.getInstance()
	/// 		.retrieveDevice(&quot;telsatia.device.serialport_pinter&quot;);
	/// // 打开串口打印机设备
	/// serialPortDevice.open(OpenCloseFlag.Exclusive);
	/// // 写数据
	/// serialPortDevice.write(writeBuffer, 0, 3);
	/// // 等待接收数据
	/// SerialPortOperationResult result = serialPortDevice.waitForRead(34, 500);
	/// // 释放非托管资源
	/// try {
	/// 	serialPortDevice.dispose();
	/// } catch (Exception e) {
	/// 	e.printStackTrace();
	/// }
	/// if (result != null &amp;&amp; result.getResultCode() == OperationResult.SUCCESS) {
	/// 	// 如果成功，获取接收到的数据
	/// 	byte[] readData = result.getData();
	/// 	Log.i(&quot;serialport&quot;, &quot;result : &quot; + HexStringUtils.toHexString(readData));
	/// }
	/// </code>
	///  <para>
	/// 例子:   </para>
	///  <code>
	/// // 假定发送的数据为下列字节，只希望接收到34个字节
	/// byte[] writeBuffer = {0x1C, 0x64, 0x2E};
	/// SerialPortDevice serialPortDevice = (SerialPortDevice)MyIDService.getInstance()
	/// 		.retrieveDevice(&quot;telsatia.device.serialport_pinter&quot;);
	/// // 打开串口打印机设备
	/// serialPortDevice.open(OpenCloseFlag.Exclusive);
	/// // 写数据
	/// serialPortDevice.write(writeBuffer, 0, 3);
	/// // 等待接收数据
	/// // 监听回调，执行完成后回调用该监听者的onResult方法
	/// OperationListener listener = new OperationListener() 
	/// 	{
	/// 
	/// 		public void handleResult(OperationResult result) {
	/// 			// do something
	/// 		}
	/// 	};
	/// serialPortDevice.listenForRead(34, listener, 500);
	/// // 释放非托管资源代码未添加 由handleResult方法的result.getData()返回
	/// </code>
	/// </para>
	/// </summary>
	/// <java-name>
	/// com/telsatia/serialport/SerialPortOperationResult
	/// </java-name>
	[global::Android.Runtime.Register ("com/telsatia/serialport/SerialPortOperationResult", "", "Com.Telsatia.Serialport.ISerialPortOperationResultInvoker")]
	public interface ISerialPortOperationResult : global::Com.Telsatia.IOperationResult {
		/// <summary>
		/// <para>获得本次读取到的数据长度。</para>
		/// </summary>
		/// <returns>
		/// <para> 返回读取到的数据长度。</para>
		/// </returns>
		/// <java-name>
		/// getDataLength
		/// </java-name>
		int DataLength {
			// Number of bytes actually read. WaitForRead returns null on failure, so check the
			// result before reading this. Bytes beyond the expected length are dropped: if 34 are
			// expected and 40 arrive, the result holds 34 and the other 6 are lost. With a timeout
			// of 0 the expected length is ignored. Two chunks that arrive about 30 ms apart are
			// treated as one read.
			[global::Android.Runtime.Register ("getDataLength", "()I", "GetGetDataLengthHandler:Com.Telsatia.Serialport.ISerialPortOperationResultInvoker, mideLor")]
			get;
		}

		/// <summary>
		/// <para>获得本次读取到的数据。</para>
		/// </summary>
		/// <returns>
		/// <para> 返回一段字节数据。</para>
		/// </returns>
		/// <java-name>
		/// getData
		/// </java-name>
		[global::Android.Runtime.Register ("getData", "()[B", "GetGetDataHandler:Com.Telsatia.Serialport.ISerialPortOperationResultInvoker, mideLor")]
		byte[] GetData ();
	}
}
