/*
 * Wraps a Java RF card reader object so .NET code can drive it. Each public member packs its
 * arguments into JNI values, calls the Java method named in its Register attribute through the
 * shared _members table, and converts the result into a managed value or wrapper. In the other
 * direction, each member has a lazily cached static delegate and an n_ callback, so Java can reach
 * a managed subclass that overrides the member. Byte arrays cross the boundary as copies, and each
 * array call copies the contents back afterwards so that in-place edits made on either side are
 * kept. Results from Java arrive as local references; each conversion takes ownership of them and
 * releases them.
 */
using System;
using Android.Runtime;
using Com.Telsatia;
using Com.Telsatia.Sdk.Impl;
using Com.Telsatia.Card;
using Com.Telsatia.Rfcardreader;
using Java.Interop;
using Java.Lang;

namespace Com.Telsatia.Sdk.Rfcardreader.Impl
{
	/// <summary>
	/// Binds this managed type to the Java class at this JNI path. DoNotGenerateAcw means no Java
	/// wrapper class is produced for this type itself, so the existing Java class serves as its
	/// peer.
	/// </summary>
	[Register("com/telsatia/sdk/rfcardreader/impl/RFCardReaderDeviceImpl", DoNotGenerateAcw = true)]
	public class RFCardReaderDeviceImpl : AbstractDevice, IRFCardReaderDevice
	{
		/// <summary>
		/// Mirrors the Java class's int constants under their Java field names, as given in each
		/// Register attribute. They are compile-time copies, so a value here only works if it
		/// matches what the Java side expects.
		/// </summary>
		public static class InterfaceConsts
		{
			/// <summary>
			/// The mode values run from 0 to 7 and are all distinct, with ModeAuto as 0; they are a
			/// separate numbering from the PARAM and RATE groups below.
			/// </summary>
			[Register("MODE_AUTO")]
			public const int ModeAuto = 0;

			[Register("MODE_FELICA")]
			public const int ModeFelica = 7;

			[Register("MODE_ISO14443_TYPE_A")]
			public const int ModeIso14443TypeA = 3;

			[Register("MODE_ISO14443_TYPE_B")]
			public const int ModeIso14443TypeB = 4;

			[Register("MODE_ISO15693")]
			public const int ModeIso15693 = 5;

			[Register("MODE_MIFARE")]
			public const int ModeMifare = 6;

			[Register("MODE_NFC_ACTIVE")]
			public const int ModeNfcActive = 2;

			[Register("MODE_NFC_PASSIVE")]
			public const int ModeNfcPassive = 1;

			/// <summary>
			/// Parameter selectors reuse small numbers from the mode range, so 1 means
			/// PARAM_NB_SLOT here but MODE_NFC_PASSIVE among the modes; the meaning depends on
			/// which argument receives it.
			/// </summary>
			[Register("PARAM_NB_SLOT")]
			public const int ParamNbSlot = 1;

			[Register("PARAM_SPEED")]
			public const int ParamSpeed = 0;

			/// <summary>
			/// Each rate is a distinct single bit, and the bit doubles as the rate rises: 106k is
			/// 1, 212k is 2, 424k is 4, 848k is 8, 1667k is 16, 3390k is 32 and 6670k is 64, so
			/// comparing the values orders them by speed.
			/// </summary>
			[Register("RATE_106K")]
			public const int Rate106k = 1;

			[Register("RATE_1667K")]
			public const int Rate1667k = 16;

			[Register("RATE_212K")]
			public const int Rate212k = 2;

			[Register("RATE_3390K")]
			public const int Rate3390k = 32;

			[Register("RATE_424K")]
			public const int Rate424k = 4;

			[Register("RATE_6670K")]
			public const int Rate6670k = 64;

			[Register("RATE_848K")]
			public const int Rate848k = 8;

			/// <summary>
			/// Second is 1000 times MilliSECOND, so durations built from these constants are in
			/// milliseconds, and 3 * Second gives 3000. Forever (-1) and Immediate (0) sit outside
			/// the positive durations.
			/// </summary>
			[Register("FOREVER")]
			public const int Forever = -1;

			[Register("IMMEDIATE")]
			public const int Immediate = 0;

			[Register("MilliSECOND")]
			public const int MilliSECOND = 1;

			[Register("SECOND")]
			public const int Second = 1000;
		}

		/// <summary>
		/// Shared table of this class's JNI constructor and method IDs, keyed by the
		/// "name.signature" strings in the __id constants below. Every instance call and static
		/// call in this class goes through it, so a wrong string only fails when that call is made.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("com/telsatia/sdk/rfcardreader/impl/RFCardReaderDeviceImpl", typeof(RFCardReaderDeviceImpl));

		/// <summary>
		/// Raw handle of the Java class reference that _members holds. It is exposed internally so
		/// other binding code can refer to the class without looking it up again.
		/// </summary>
		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Makes the runtime and the base class use this class's member table, so lookups resolve
		/// against this Java class and not against AbstractDevice.
		/// </summary>
		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		/// <summary>
		/// Names the Java class and the managed type that mark this binding level for the runtime
		/// when it decides how to dispatch calls on objects of this type or its subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override System.Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a managed subclass is created from .NET. The base call starts with no handle,
		/// and the body then creates the matching Java object.
		/// </summary>
		[Register(".ctor", "()V", "")]
		protected unsafe RFCardReaderDeviceImpl() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object is already attached, so creating a
			// second one is skipped.
			if (Handle != IntPtr.Zero)
				return;
			try
			{
				// Passing GetType() lets a managed subclass get its own Java-side instance.
				// Starting and finishing the creation in two steps registers the handle with this
				// object before the Java constructor completes, and TransferLocalRef hands the
				// local reference over to the wrapper.
				var __o = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
				SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance("()V", this, null);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Wraps an existing Java reference, for example one returned by getInstance. The transfer
		/// value decides whether this wrapper takes over that reference or leaves it with the
		/// caller.
		/// </summary>
		protected RFCardReaderDeviceImpl(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Delegate for Java calls into a managed override of getCardStatus. It stays null until
		/// GetGetCardStatusHandler is first asked for it, and is then reused; the same lazy pattern
		/// holds for every cb_ field below.
		/// </summary>
		static Delegate cb_getCardStatus;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on CardStatus. The runtime requests it
		/// when a managed subclass overrides the property, and it creates the delegate only once.
		/// </summary>
		static Delegate GetGetCardStatusHandler()
		{
			if (cb_getCardStatus == null)
				cb_getCardStatus = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>) n_GetCardStatus);
			return cb_getCardStatus;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides getCardStatus. It finds the managed
		/// peer for native__this without taking ownership, because the handle belongs to the Java
		/// caller, and reads the virtual property so that the override runs.
		/// </summary>
		static int n_GetCardStatus(IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<RFCardReaderDeviceImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CardStatus;
		}
#pragma warning restore 0169

		/// <summary>
		/// The int comes unchanged from Java getCardStatus. This class defines no constants for its
		/// values, so the Java side sets their meaning.
		/// </summary>
		public virtual unsafe int CardStatus
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.rfcardreader.impl']/class[@name='RFCardReaderDeviceImpl']/method[@name='getCardStatus' and count(parameter)=0]"
			[Register("getCardStatus", "()I", "GetGetCardStatusHandler")]
			get
			{
				try
				{
					// InvokeVirtualInt32Method resolves the method ID from the "getCardStatus.()I"
					// key on first use and caches it in _members. The empty try/finally leaves no
					// cleanup step for this call.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method("getCardStatus.()I", this, null);
					return __rm;
				}
				finally
				{
				}
			}
		}

		/// <summary>
		/// Static accessor that calls Java getInstance with no receiver object. It returns the
		/// interface type, so callers reach the device through IRFCardReaderDevice.
		/// </summary>
		public static unsafe IRFCardReaderDevice Instance
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.rfcardreader.impl']/class[@name='RFCardReaderDeviceImpl']/method[@name='getInstance' and count(parameter)=0]"
			[Register("getInstance", "()Lcom/telsatia/rfcardreader/RFCardReaderDevice;", "")]
			get
			{
				try
				{
					var __rm = _members.StaticMethods.InvokeObjectMethod("getInstance.()Lcom/telsatia/rfcardreader/RFCardReaderDevice;", null);
					// TransferLocalRef lets the wrapper take the returned local reference, so it
					// is released once it is wrapped. A null Java result gives a null wrapper
					// here.
					return GetObject<IRFCardReaderDevice>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
				}
			}
		}

		static Delegate cb_getMode;
#pragma warning disable 0169
		static Delegate GetGetModeHandler()
		{
			if (cb_getMode == null)
				cb_getMode = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>) n_GetMode);
			return cb_getMode;
		}

		/// <summary>
		/// Reverse entry point for getMode. It reads Mode on the managed peer so that a subclass
		/// override answers the Java caller.
		/// </summary>
		static int n_GetMode(IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<RFCardReaderDeviceImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Mode;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java getMode result, passed through unchanged; the ModeXxx constants above are the int
		/// values in this class that match this name.
		/// </summary>
		public virtual unsafe int Mode
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.rfcardreader.impl']/class[@name='RFCardReaderDeviceImpl']/method[@name='getMode' and count(parameter)=0]"
			[Register("getMode", "()I", "GetGetModeHandler")]
			get
			{
				try
				{
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method("getMode.()I", this, null);
					return __rm;
				}
				finally
				{
				}
			}
		}

		static Delegate cb_getSpeed;
#pragma warning disable 0169
		static Delegate GetGetSpeedHandler()
		{
			if (cb_getSpeed == null)
				cb_getSpeed = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>) n_GetSpeed);
			return cb_getSpeed;
		}

		/// <summary>
		/// Reverse entry point for getSpeed. It returns the managed Speed getter's value to Java
		/// unchanged.
		/// </summary>
		static int n_GetSpeed(IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<RFCardReaderDeviceImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Speed;
		}
#pragma warning restore 0169

		static Delegate cb_setSpeed_I;
#pragma warning disable 0169
		static Delegate GetSetSpeed_IHandler()
		{
			if (cb_setSpeed_I == null)
				cb_setSpeed_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>) n_SetSpeed_I);
			return cb_setSpeed_I;
		}

		/// <summary>
		/// Reverse entry point for setSpeed. It assigns the int that Java passed to the managed
		/// Speed property, so an overriding setter sees it.
		/// </summary>
		static void n_SetSpeed_I(IntPtr jnienv, IntPtr native__this, int value)
		{
			var __this = GetObject<RFCardReaderDeviceImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Speed = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter and setter map to the separate Java methods getSpeed and setSpeed. Each half
		/// has its own Register attribute and connector, so a subclass may override either half.
		/// </summary>
		public virtual unsafe int Speed
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.rfcardreader.impl']/class[@name='RFCardReaderDeviceImpl']/method[@name='getSpeed' and count(parameter)=0]"
			[Register("getSpeed", "()I", "GetGetSpeedHandler")]
			get
			{
				try
				{
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method("getSpeed.()I", this, null);
					return __rm;
				}
				finally
				{
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.rfcardreader.impl']/class[@name='RFCardReaderDeviceImpl']/method[@name='setSpeed' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register("setSpeed", "(I)V", "GetSetSpeed_IHandler")]
			set
			{
				// The setter builds a one-slot argument array on the stack. JNI takes int
				// arguments by value, so the slot only has to live until the call returns.
				const string __id = "setSpeed.(I)V";
				try
				{
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				}
				finally
				{
				}
			}
		}

		static Delegate cb_attach;
#pragma warning disable 0169
		static Delegate GetAttachHandler()
		{
			if (cb_attach == null)
				cb_attach = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_Attach);
			return cb_attach;
		}

		/// <summary>
		/// Copies the managed byte[] from Attach into a new Java array and returns that array's
		/// local reference to the Java caller.
		/// </summary>
		static IntPtr n_Attach(IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<RFCardReaderDeviceImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray(__this.Attach());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.rfcardreader.impl']/class[@name='RFCardReaderDeviceImpl']/method[@name='attach' and count(parameter)=0]"
		[Register("attach", "()[B", "GetAttachHandler")]
		public virtual unsafe byte[] Attach()
		{
			// GetArray copies the returned Java bytes into a new managed array and, through
			// TransferLocalRef, releases the Java reference. Changing the returned array does not
			// affect the Java side.
			const string __id = "attach.()[B";
			try
			{
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
				return (byte[]) JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
			}
			finally
			{
			}
		}

		static Delegate cb_cancelRequest;
#pragma warning disable 0169
		static Delegate GetCancelRequestHandler()
		{
			if (cb_cancelRequest == null)
				cb_cancelRequest = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>) n_CancelRequest);
			return cb_cancelRequest;
		}

		/// <summary>
		/// Reverse entry point for cancelRequest, dispatched to the managed CancelRequest override.
		/// </summary>
		static void n_CancelRequest(IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<RFCardReaderDeviceImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CancelRequest();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.rfcardreader.impl']/class[@name='RFCardReaderDeviceImpl']/method[@name='cancelRequest' and count(parameter)=0]"
		[Register("cancelRequest", "()V", "GetCancelRequestHandler")]
		public override unsafe void CancelRequest()
		{
			const string __id = "cancelRequest.()V";
			try
			{
				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
			}
			finally
			{
			}
		}

		static Delegate cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		static void n_Close(IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<RFCardReaderDeviceImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.rfcardreader.impl']/class[@name='RFCardReaderDeviceImpl']/method[@name='close' and count(parameter)=0]"
		[Register("close", "()V", "GetCloseHandler")]
		public override unsafe void Close()
		{
			const string __id = "close.()V";
			try
			{
				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
			}
			finally
			{
			}
		}

		static Delegate cb_decreaseValue_III;
#pragma warning disable 0169
		static Delegate GetDecreaseValue_IIIHandler()
		{
			if (cb_decreaseValue_III == null)
				cb_decreaseValue_III = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, int, int, bool>) n_DecreaseValue_III);
			return cb_decreaseValue_III;
		}

		/// <summary>
		/// Reverse entry point for decreaseValue. It passes the three Java ints in the same order
		/// to the managed method and returns its bool to Java.
		/// </summary>
		static bool n_DecreaseValue_III(IntPtr jnienv, IntPtr native__this, int sectorIndex, int blockOfSector, int value)
		{
			var __this = GetObject<RFCardReaderDeviceImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DecreaseValue(sectorIndex, blockOfSector, value);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.rfcardreader.impl']/class[@name='RFCardReaderDeviceImpl']/method[@name='decreaseValue' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register("decreaseValue", "(III)Z", "GetDecreaseValue_IIIHandler")]
		public virtual unsafe bool DecreaseValue(int sectorIndex, int blockOfSector, int value)
		{
			// The arguments must follow the (III) signature order of sectorIndex, blockOfSector,
			// value; DecreaseValue(1, 2, 100) sends 1, 2 and 100 in that order. The bool comes
			// straight from Java.
			const string __id = "decreaseValue.(III)Z";
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (sectorIndex);
				__args [1] = new JniArgumentValue (blockOfSector);
				__args [2] = new JniArgumentValue (value);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			}
			finally
			{
			}
		}

		static Delegate cb_detach;
#pragma warning disable 0169
		static Delegate GetDetachHandler()
		{
			if (cb_detach == null)
				cb_detach = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>) n_Detach);
			return cb_detach;
		}

		static void n_Detach(IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<RFCardReaderDeviceImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Detach();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.rfcardreader.impl']/class[@name='RFCardReaderDeviceImpl']/method[@name='detach' and count(parameter)=0]"
		[Register("detach", "()V", "GetDetachHandler")]
		public virtual unsafe void Detach()
		{
			const string __id = "detach.()V";
			try
			{
				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
			}
			finally
			{
			}
		}

		static Delegate cb_increaseValue_III;
#pragma warning disable 0169
		static Delegate GetIncreaseValue_IIIHandler()
		{
			if (cb_increaseValue_III == null)
				cb_increaseValue_III = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, int, int, bool>) n_IncreaseValue_III);
			return cb_increaseValue_III;
		}

		/// <summary>
		/// Reverse entry point for increaseValue, shaped like n_DecreaseValue_III, and it returns
		/// the managed result to Java.
		/// </summary>
		static bool n_IncreaseValue_III(IntPtr jnienv, IntPtr native__this, int sectorIndex, int blockOfSector, int value)
		{
			var __this = GetObject<RFCardReaderDeviceImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IncreaseValue(sectorIndex, blockOfSector, value);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.rfcardreader.impl']/class[@name='RFCardReaderDeviceImpl']/method[@name='increaseValue' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register("increaseValue", "(III)Z", "GetIncreaseValue_IIIHandler")]
		public virtual unsafe bool IncreaseValue(int sectorIndex, int blockOfSector, int value)
		{
			// Same argument layout and ordering rule as DecreaseValue; only the Java method name
			// in the key differs.
			const string __id = "increaseValue.(III)Z";
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (sectorIndex);
				__args [1] = new JniArgumentValue (blockOfSector);
				__args [2] = new JniArgumentValue (value);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			}
			finally
			{
			}
		}

		static Delegate cb_listenForCardAbsent_Lcom_telsatia_OperationListener_I;
#pragma warning disable 0169
		static Delegate GetListenForCardAbsent_Lcom_telsatia_OperationListener_IHandler()
		{
			if (cb_listenForCardAbsent_Lcom_telsatia_OperationListener_I == null)
				cb_listenForCardAbsent_Lcom_telsatia_OperationListener_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int>) n_ListenForCardAbsent_Lcom_telsatia_OperationListener_I);
			return cb_listenForCardAbsent_Lcom_telsatia_OperationListener_I;
		}

		/// <summary>
		/// Wraps the Java listener as an IOperationListener without taking ownership and hands it,
		/// with the timeout, to the managed override.
		/// </summary>
		static void n_ListenForCardAbsent_Lcom_telsatia_OperationListener_I(IntPtr jnienv, IntPtr native__this, IntPtr native_listener, int timeout)
		{
			var __this = GetObject<RFCardReaderDeviceImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var listener = GetObject<IOperationListener>(native_listener, JniHandleOwnership.DoNotTransfer);
			__this.ListenForCardAbsent(listener, timeout);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.rfcardreader.impl']/class[@name='RFCardReaderDeviceImpl']/method[@name='listenForCardAbsent' and count(parameter)=2 and parameter[1][@type='com.telsatia.OperationListener'] and parameter[2][@type='int']]"
		[Register("listenForCardAbsent", "(Lcom/telsatia/OperationListener;I)V", "GetListenForCardAbsent_Lcom_telsatia_OperationListener_IHandler")]
		public virtual unsafe void ListenForCardAbsent(IOperationListener listener, int timeout)
		{
			// The timeout travels as a plain int, so the FOREVER, IMMEDIATE and SECOND constants
			// above can be used to build it.
			const string __id = "listenForCardAbsent.(Lcom/telsatia/OperationListener;I)V";
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null listener becomes a null Java reference. Any other listener is cast to
				// Java.Lang.Object to get its handle, so it must be a Java-backed object: a plain
				// managed class that only implements the interface throws InvalidCastException
				// here.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				__args [1] = new JniArgumentValue (timeout);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
			finally
			{
			}
		}

		static Delegate cb_listenForCardPresent_Lcom_telsatia_OperationListener_I;
#pragma warning disable 0169
		static Delegate GetListenForCardPresent_Lcom_telsatia_OperationListener_IHandler()
		{
			if (cb_listenForCardPresent_Lcom_telsatia_OperationListener_I == null)
				cb_listenForCardPresent_Lcom_telsatia_OperationListener_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int>) n_ListenForCardPresent_Lcom_telsatia_OperationListener_I);
			return cb_listenForCardPresent_Lcom_telsatia_OperationListener_I;
		}

		/// <summary>
		/// Reverse entry point for listenForCardPresent, shaped like the card-absent callback.
		/// </summary>
		static void n_ListenForCardPresent_Lcom_telsatia_OperationListener_I(IntPtr jnienv, IntPtr native__this, IntPtr native_listener, int timeout)
		{
			var __this = GetObject<RFCardReaderDeviceImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var listener = GetObject<IOperationListener>(native_listener, JniHandleOwnership.DoNotTransfer);
			__this.ListenForCardPresent(listener, timeout);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.rfcardreader.impl']/class[@name='RFCardReaderDeviceImpl']/method[@name='listenForCardPresent' and count(parameter)=2 and parameter[1][@type='com.telsatia.OperationListener'] and parameter[2][@type='int']]"
		[Register("listenForCardPresent", "(Lcom/telsatia/OperationListener;I)V", "GetListenForCardPresent_Lcom_telsatia_OperationListener_IHandler")]
		public virtual unsafe void ListenForCardPresent(IOperationListener listener, int timeout)
		{
			const string __id = "listenForCardPresent.(Lcom/telsatia/OperationListener;I)V";
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Same listener rule as ListenForCardAbsent: null passes a null reference, and any
				// other listener must derive from Java.Lang.Object.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				__args [1] = new JniArgumentValue (timeout);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
			finally
			{
			}
		}

		static Delegate cb_open;
#pragma warning disable 0169
		static Delegate GetOpenHandler()
		{
			if (cb_open == null)
				cb_open = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>) n_Open);
			return cb_open;
		}

		/// <summary>
		/// Reverse entry point for the no-argument open, which runs the managed Open() override.
		/// </summary>
		static void n_Open(IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<RFCardReaderDeviceImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Open();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.rfcardreader.impl']/class[@name='RFCardReaderDeviceImpl']/method[@name='open' and count(parameter)=0]"
		[Register("open", "()V", "GetOpenHandler")]
		public override unsafe void Open()
		{
			const string __id = "open.()V";
			try
			{
				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
			}
			finally
			{
			}
		}

		static Delegate cb_open_II;
#pragma warning disable 0169
		static Delegate GetOpen_IIHandler()
		{
			if (cb_open_II == null)
				cb_open_II = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int>) n_Open_II);
			return cb_open_II;
		}

		/// <summary>
		/// Reverse entry point for the two-int open. It passes logicalID and mode unchanged to the
		/// managed overload.
		/// </summary>
		static void n_Open_II(IntPtr jnienv, IntPtr native__this, int logicalID, int mode)
		{
			var __this = GetObject<RFCardReaderDeviceImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Open(logicalID, mode);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.rfcardreader.impl']/class[@name='RFCardReaderDeviceImpl']/method[@name='open' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register("open", "(II)V", "GetOpen_IIHandler")]
		public virtual unsafe void Open(int logicalID, int mode)
		{
			// The "(II)V" signature in this key is what separates this overload from the
			// no-argument open, since both share the Java name open.
			const string __id = "open.(II)V";
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (logicalID);
				__args [1] = new JniArgumentValue (mode);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
			finally
			{
			}
		}

		static Delegate cb_readBlock_II;
#pragma warning disable 0169
		static Delegate GetReadBlock_IIHandler()
		{
			if (cb_readBlock_II == null)
				cb_readBlock_II = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, int, IntPtr>) n_ReadBlock_II);
			return cb_readBlock_II;
		}

		/// <summary>
		/// Reverse entry point for readBlock. It copies the managed result into a new Java byte
		/// array for the caller.
		/// </summary>
		static IntPtr n_ReadBlock_II(IntPtr jnienv, IntPtr native__this, int sectorIndex, int blockOfSector)
		{
			var __this = GetObject<RFCardReaderDeviceImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray(__this.ReadBlock(sectorIndex, blockOfSector));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.rfcardreader.impl']/class[@name='RFCardReaderDeviceImpl']/method[@name='readBlock' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register("readBlock", "(II)[B", "GetReadBlock_IIHandler")]
		public virtual unsafe byte[] ReadBlock(int sectorIndex, int blockOfSector)
		{
			// Sends sectorIndex and blockOfSector in that order and returns a managed copy of the
			// Java byte array, or null when Java returns null.
			const string __id = "readBlock.(II)[B";
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (sectorIndex);
				__args [1] = new JniArgumentValue (blockOfSector);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]) JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			}
			finally
			{
			}
		}

		static Delegate cb_readBlockOfUltralightCard_II;
#pragma warning disable 0169
		static Delegate GetReadBlockOfUltralightCard_IIHandler()
		{
			if (cb_readBlockOfUltralightCard_II == null)
				cb_readBlockOfUltralightCard_II = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, int, IntPtr>) n_ReadBlockOfUltralightCard_II);
			return cb_readBlockOfUltralightCard_II;
		}

		/// <summary>
		/// Reverse entry point for readBlockOfUltralightCard, using the same array-return handling
		/// as n_ReadBlock_II.
		/// </summary>
		static IntPtr n_ReadBlockOfUltralightCard_II(IntPtr jnienv, IntPtr native__this, int sectorIndex, int blockOfSector)
		{
			var __this = GetObject<RFCardReaderDeviceImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray(__this.ReadBlockOfUltralightCard(sectorIndex, blockOfSector));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.rfcardreader.impl']/class[@name='RFCardReaderDeviceImpl']/method[@name='readBlockOfUltralightCard' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register("readBlockOfUltralightCard", "(II)[B", "GetReadBlockOfUltralightCard_IIHandler")]
		public virtual unsafe byte[] ReadBlockOfUltralightCard(int sectorIndex, int blockOfSector)
		{
			// Same shape as ReadBlock. Only the Java method it reaches differs, and the sector and
			// block values are passed through unchecked.
			const string __id = "readBlockOfUltralightCard.(II)[B";
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (sectorIndex);
				__args [1] = new JniArgumentValue (blockOfSector);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]) JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			}
			finally
			{
			}
		}

		static Delegate cb_readUCBlock_II;
#pragma warning disable 0169
		static Delegate GetReadUCBlock_IIHandler()
		{
			if (cb_readUCBlock_II == null)
				cb_readUCBlock_II = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, int, IntPtr>) n_ReadUCBlock_II);
			return cb_readUCBlock_II;
		}

		/// <summary>
		/// Reverse entry point for readUCBlock, which copies the managed bytes into a new Java
		/// array.
		/// </summary>
		static IntPtr n_ReadUCBlock_II(IntPtr jnienv, IntPtr native__this, int sectorIndex, int blockOfSector)
		{
			var __this = GetObject<RFCardReaderDeviceImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray(__this.ReadUCBlock(sectorIndex, blockOfSector));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.rfcardreader.impl']/class[@name='RFCardReaderDeviceImpl']/method[@name='readUCBlock' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register("readUCBlock", "(II)[B", "GetReadUCBlock_IIHandler")]
		public virtual unsafe byte[] ReadUCBlock(int sectorIndex, int blockOfSector)
		{
			// Another two-int block read with the same marshalling as ReadBlock, calling Java
			// readUCBlock.
			const string __id = "readUCBlock.(II)[B";
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (sectorIndex);
				__args [1] = new JniArgumentValue (blockOfSector);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]) JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			}
			finally
			{
			}
		}

		static Delegate cb_readValue_II;
#pragma warning disable 0169
		static Delegate GetReadValue_IIHandler()
		{
			if (cb_readValue_II == null)
				cb_readValue_II = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, int, IntPtr>) n_ReadValue_II);
			return cb_readValue_II;
		}

		/// <summary>
		/// ToLocalJniHandle returns a new local reference to the Java object behind the managed
		/// MoneyValue, or a zero handle when the result is null.
		/// </summary>
		static IntPtr n_ReadValue_II(IntPtr jnienv, IntPtr native__this, int sectorIndex, int blockOfSector)
		{
			var __this = GetObject<RFCardReaderDeviceImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(__this.ReadValue(sectorIndex, blockOfSector));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.rfcardreader.impl']/class[@name='RFCardReaderDeviceImpl']/method[@name='readValue' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register("readValue", "(II)Lcom/telsatia/card/MoneyValue;", "GetReadValue_IIHandler")]
		public virtual unsafe MoneyValue ReadValue(int sectorIndex, int blockOfSector)
		{
			const string __id = "readValue.(II)Lcom/telsatia/card/MoneyValue;";
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (sectorIndex);
				__args [1] = new JniArgumentValue (blockOfSector);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned object is wrapped as a MoneyValue, and the wrapper takes the local
				// reference.
				return GetObject<MoneyValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
			}
		}

		static Delegate cb_transmit_arrayB;
#pragma warning disable 0169
		static Delegate GetTransmit_arrayBHandler()
		{
			if (cb_transmit_arrayB == null)
				cb_transmit_arrayB = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Transmit_arrayB);
			return cb_transmit_arrayB;
		}

		/// <summary>
		/// Reverse entry point for transmit. It copies the Java apdu into a managed array, runs the
		/// managed Transmit, then writes that array back into the Java array so in-place changes
		/// reach the Java caller. A null apdu skips the write-back.
		/// </summary>
		static IntPtr n_Transmit_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_apdu)
		{
			var __this = GetObject<RFCardReaderDeviceImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var apdu = (byte[]) JNIEnv.GetArray(native_apdu, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.NewArray(__this.Transmit(apdu));
			if (apdu != null)
				JNIEnv.CopyArray(apdu, native_apdu);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.rfcardreader.impl']/class[@name='RFCardReaderDeviceImpl']/method[@name='transmit' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register("transmit", "([B)[B", "GetTransmit_arrayBHandler")]
		public virtual unsafe byte[] Transmit(byte[] apdu)
		{
			const string __id = "transmit.([B)[B";
			// The managed apdu is copied into a new Java array before the call. With a 5-byte
			// apdu, Java receives its own 5-byte array, and any bytes Java changes in place are
			// copied back into apdu in the finally block.
			var native_apdu = JNIEnv.NewArray(apdu);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue(native_apdu);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]) JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			}
			finally
			{
				// The copy-back and the release of the local reference happen in finally, so they
				// run even when the call throws. When apdu is null there is nothing to copy back
				// or release.
				if (apdu != null) {
					JNIEnv.CopyArray(native_apdu, apdu);
					JNIEnv.DeleteLocalRef (native_apdu);
				}
			}
		}

		static Delegate cb_transmitForM0_arrayB;
#pragma warning disable 0169
		static Delegate GetTransmitForM0_arrayBHandler()
		{
			if (cb_transmitForM0_arrayB == null)
				cb_transmitForM0_arrayB = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_TransmitForM0_arrayB);
			return cb_transmitForM0_arrayB;
		}

		/// <summary>
		/// Reverse entry point for transmitForM0, with the same copy-in and copy-back handling of
		/// the apdu as n_Transmit_arrayB.
		/// </summary>
		static IntPtr n_TransmitForM0_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_apdu)
		{
			var __this = GetObject<RFCardReaderDeviceImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var apdu = (byte[]) JNIEnv.GetArray(native_apdu, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.NewArray(__this.TransmitForM0(apdu));
			if (apdu != null)
				JNIEnv.CopyArray(apdu, native_apdu);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.rfcardreader.impl']/class[@name='RFCardReaderDeviceImpl']/method[@name='transmitForM0' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register("transmitForM0", "([B)[B", "GetTransmitForM0_arrayBHandler")]
		public virtual unsafe byte[] TransmitForM0(byte[] apdu)
		{
			// Same array handling as Transmit: the apdu is copied in before the call, and in
			// finally it is copied back and its local reference released.
			const string __id = "transmitForM0.([B)[B";
			var native_apdu = JNIEnv.NewArray(apdu);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue(native_apdu);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]) JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			}
			finally
			{
				if (apdu != null) {
					JNIEnv.CopyArray(native_apdu, apdu);
					JNIEnv.DeleteLocalRef (native_apdu);
				}
			}
		}

		static Delegate cb_transmit_level3_arrayBI;
#pragma warning disable 0169
		static Delegate GetTransmit_level3_arrayBIHandler()
		{
			if (cb_transmit_level3_arrayBI == null)
				cb_transmit_level3_arrayBI = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_Transmit_level3_arrayBI);
			return cb_transmit_level3_arrayBI;
		}

		/// <summary>
		/// Reverse entry point for transmit_level3. It forwards operation with the apdu and writes
		/// the managed array back into the Java array afterwards.
		/// </summary>
		static IntPtr n_Transmit_level3_arrayBI(IntPtr jnienv, IntPtr native__this, IntPtr native_apdu, int operation)
		{
			var __this = GetObject<RFCardReaderDeviceImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var apdu = (byte[]) JNIEnv.GetArray(native_apdu, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.NewArray(__this.Transmit_level3(apdu, operation));
			if (apdu != null)
				JNIEnv.CopyArray(apdu, native_apdu);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.rfcardreader.impl']/class[@name='RFCardReaderDeviceImpl']/method[@name='transmit_level3' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register("transmit_level3", "([BI)[B", "GetTransmit_level3_arrayBIHandler")]
		public virtual unsafe byte[] Transmit_level3(byte[] apdu, int operation)
		{
			// Like Transmit, with an extra int operation passed second, matching the "([BI)" part
			// of the signature.
			const string __id = "transmit_level3.([BI)[B";
			var native_apdu = JNIEnv.NewArray(apdu);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue(native_apdu);
				__args [1] = new JniArgumentValue (operation);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]) JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			}
			finally
			{
				if (apdu != null) {
					JNIEnv.CopyArray(native_apdu, apdu);
					JNIEnv.DeleteLocalRef (native_apdu);
				}
			}
		}

		static Delegate cb_verify_IIarrayB;
#pragma warning disable 0169
		static Delegate GetVerify_IIarrayBHandler()
		{
			if (cb_verify_IIarrayB == null)
				cb_verify_IIarrayB = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, int, IntPtr, bool>) n_Verify_IIarrayB);
			return cb_verify_IIarrayB;
		}

		/// <summary>
		/// Reverse entry point for verify. It copies the key to a managed array, calls Verify and
		/// copies the key back into the Java array before returning the bool.
		/// </summary>
		static bool n_Verify_IIarrayB(IntPtr jnienv, IntPtr native__this, int keyType, int sectorIndex, IntPtr native_key)
		{
			var __this = GetObject<RFCardReaderDeviceImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var key = (byte[]) JNIEnv.GetArray(native_key, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.Verify(keyType, sectorIndex, key);
			if (key != null)
				JNIEnv.CopyArray(key, native_key);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.rfcardreader.impl']/class[@name='RFCardReaderDeviceImpl']/method[@name='verify' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='byte[]']]"
		[Register("verify", "(II[B)Z", "GetVerify_IIarrayBHandler")]
		public virtual unsafe bool Verify(int keyType, int sectorIndex, byte[] key)
		{
			// Arguments go in the order keyType, sectorIndex, key. The key is sent as a Java array
			// copy and copied back into the caller's array afterwards.
			const string __id = "verify.(II[B)Z";
			var native_key = JNIEnv.NewArray(key);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (keyType);
				__args [1] = new JniArgumentValue (sectorIndex);
				__args [2] = new JniArgumentValue(native_key);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			}
			finally
			{
				// Copy-back and release happen only when a key was given; a null key skips both.
				if (key != null) {
					JNIEnv.CopyArray(native_key, key);
					JNIEnv.DeleteLocalRef (native_key);
				}
			}
		}

		static Delegate cb_waitForCardAbsent_I;
#pragma warning disable 0169
		static Delegate GetWaitForCardAbsent_IHandler()
		{
			if (cb_waitForCardAbsent_I == null)
				cb_waitForCardAbsent_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr>) n_WaitForCardAbsent_I);
			return cb_waitForCardAbsent_I;
		}

		/// <summary>
		/// Reverse entry point for waitForCardAbsent. It returns a local reference to the Java
		/// object behind the managed result.
		/// </summary>
		static IntPtr n_WaitForCardAbsent_I(IntPtr jnienv, IntPtr native__this, int timeout)
		{
			var __this = GetObject<RFCardReaderDeviceImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(__this.WaitForCardAbsent(timeout));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.rfcardreader.impl']/class[@name='RFCardReaderDeviceImpl']/method[@name='waitForCardAbsent' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register("waitForCardAbsent", "(I)Lcom/telsatia/rfcardreader/RFCardReaderOperationResult;", "GetWaitForCardAbsent_IHandler")]
		public virtual unsafe IRFCardReaderOperationResult WaitForCardAbsent(int timeout)
		{
			// The timeout is passed unchanged, and the Java result object is wrapped as
			// IRFCardReaderOperationResult, which takes over the returned local reference.
			const string __id = "waitForCardAbsent.(I)Lcom/telsatia/rfcardreader/RFCardReaderOperationResult;";
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (timeout);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return GetObject<IRFCardReaderOperationResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
			}
		}

		static Delegate cb_waitForCardPresent_I;
#pragma warning disable 0169
		static Delegate GetWaitForCardPresent_IHandler()
		{
			if (cb_waitForCardPresent_I == null)
				cb_waitForCardPresent_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr>) n_WaitForCardPresent_I);
			return cb_waitForCardPresent_I;
		}

		/// <summary>
		/// Reverse entry point for waitForCardPresent, shaped like the card-absent wait.
		/// </summary>
		static IntPtr n_WaitForCardPresent_I(IntPtr jnienv, IntPtr native__this, int timeout)
		{
			var __this = GetObject<RFCardReaderDeviceImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(__this.WaitForCardPresent(timeout));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.rfcardreader.impl']/class[@name='RFCardReaderDeviceImpl']/method[@name='waitForCardPresent' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register("waitForCardPresent", "(I)Lcom/telsatia/rfcardreader/RFCardReaderOperationResult;", "GetWaitForCardPresent_IHandler")]
		public virtual unsafe IRFCardReaderOperationResult WaitForCardPresent(int timeout)
		{
			// Same timeout and result handling as WaitForCardAbsent, calling Java
			// waitForCardPresent.
			const string __id = "waitForCardPresent.(I)Lcom/telsatia/rfcardreader/RFCardReaderOperationResult;";
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (timeout);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return GetObject<IRFCardReaderOperationResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
			}
		}

		static Delegate cb_writeBlock_IIarrayB;
#pragma warning disable 0169
		static Delegate GetWriteBlock_IIarrayBHandler()
		{
			if (cb_writeBlock_IIarrayB == null)
				cb_writeBlock_IIarrayB = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int, IntPtr>) n_WriteBlock_IIarrayB);
			return cb_writeBlock_IIarrayB;
		}

		/// <summary>
		/// Reverse entry point for writeBlock. After the managed call it copies the buffer back
		/// into the Java array, so edits an override makes to the buffer reach Java.
		/// </summary>
		static void n_WriteBlock_IIarrayB(IntPtr jnienv, IntPtr native__this, int sectorIndex, int blockOfSector, IntPtr native_buffer)
		{
			var __this = GetObject<RFCardReaderDeviceImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var buffer = (byte[]) JNIEnv.GetArray(native_buffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteBlock(sectorIndex, blockOfSector, buffer);
			if (buffer != null)
				JNIEnv.CopyArray(buffer, native_buffer);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.rfcardreader.impl']/class[@name='RFCardReaderDeviceImpl']/method[@name='writeBlock' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='byte[]']]"
		[Register("writeBlock", "(II[B)V", "GetWriteBlock_IIarrayBHandler")]
		public virtual unsafe void WriteBlock(int sectorIndex, int blockOfSector, byte[] buffer)
		{
			// The buffer is sent as a Java array copy after sectorIndex and blockOfSector, and it
			// is copied back into the caller's array in finally, even though the method returns
			// nothing.
			const string __id = "writeBlock.(II[B)V";
			var native_buffer = JNIEnv.NewArray(buffer);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (sectorIndex);
				__args [1] = new JniArgumentValue (blockOfSector);
				__args [2] = new JniArgumentValue(native_buffer);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
			finally
			{
				if (buffer != null) {
					JNIEnv.CopyArray(native_buffer, buffer);
					JNIEnv.DeleteLocalRef (native_buffer);
				}
			}
		}

		static Delegate cb_writeValue_IILcom_telsatia_card_MoneyValue_;
#pragma warning disable 0169
		static Delegate GetWriteValue_IILcom_telsatia_card_MoneyValue_Handler()
		{
			if (cb_writeValue_IILcom_telsatia_card_MoneyValue_ == null)
				cb_writeValue_IILcom_telsatia_card_MoneyValue_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int, IntPtr>) n_WriteValue_IILcom_telsatia_card_MoneyValue_);
			return cb_writeValue_IILcom_telsatia_card_MoneyValue_;
		}

		/// <summary>
		/// Reverse entry point for writeValue. It wraps the Java MoneyValue without taking
		/// ownership and forwards it with the sector and block indices.
		/// </summary>
		static void n_WriteValue_IILcom_telsatia_card_MoneyValue_(IntPtr jnienv, IntPtr native__this, int sectorIndex, int blockOfSector, IntPtr native_value)
		{
			var __this = GetObject<RFCardReaderDeviceImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var value = GetObject<MoneyValue>(native_value, JniHandleOwnership.DoNotTransfer);
			__this.WriteValue(sectorIndex, blockOfSector, value);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.rfcardreader.impl']/class[@name='RFCardReaderDeviceImpl']/method[@name='writeValue' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='com.telsatia.card.MoneyValue']]"
		[Register("writeValue", "(IILcom/telsatia/card/MoneyValue;)V", "GetWriteValue_IILcom_telsatia_card_MoneyValue_Handler")]
		public virtual unsafe void WriteValue(int sectorIndex, int blockOfSector, MoneyValue value)
		{
			// A null value passes a null Java reference. Otherwise the MoneyValue's own handle is
			// passed, so Java receives the same object and not a copy.
			const string __id = "writeValue.(IILcom/telsatia/card/MoneyValue;)V";
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (sectorIndex);
				__args [1] = new JniArgumentValue (blockOfSector);
				__args [2] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
			finally
			{
			}
		}
	}
}
