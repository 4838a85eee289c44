/*
 * Exposes a Java class's static card-reader calls to C# over JNI. Each static method packs its
 * arguments into a stack buffer of JniArgumentValue and calls the Java method by its
 * "name.signature" key through the shared _members table. It returns the Java int result as is.
 * Byte arrays are copied into new Java arrays before the call and copied back afterwards, so
 * writes made on the Java side reach the caller's managed arrays. The nested constants class
 * mirrors the Java class's fields; every member except DefaultKey is a compile-time copy, while
 * DefaultKey reads the Java static field on each access.
 */
using System;
using Android.Runtime;
using System.Collections.Generic;
using Java.Interop;

namespace Com.Melvirio.Jni {
	
	[global::Android.Runtime.Register ("com/melvirio/jni/ContactICCardReaderInterface", DoNotGenerateAcw=true)]
	public class ContactICCardReaderInterface : global::Java.Lang.Object {
		/// <summary>
		/// Returns the JNI class handle held by _members, the same handle that ThresholdClass
		/// returns, so code that needs the raw jclass gets it without a separate lookup.
		/// </summary>
		internal	static	IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		/// <summary>
		/// Hands the base Java.Lang.Object this class's shared member table, so instance-level JNI
		/// work resolves against the Java class registered in _members and not against the generic
		/// Object class.
		/// </summary>
		public override	global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}
		/// <summary>
		/// ThresholdClass and ThresholdType tell the base Java.Lang.Object which Java class and
		/// managed type this wrapper stands for, so it can tell an exact instance of this type
		/// apart from a managed subclass.
		/// </summary>
		protected override	IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		protected override	global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}
		/// <summary>
		/// Wraps a Java reference that already exists instead of creating a new Java object;
		/// transfer decides whether this wrapper takes over that reference or only borrows it.
		/// </summary>
		protected ContactICCardReaderInterface (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ContactICCardReaderInterface () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor is given IntPtr.Zero, so Handle is nonzero here only if a peer
			// was already bound during base construction; returning then keeps a second Java
			// object from being created for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;
			
			try {
				// Allocates the Java object for the "()V" no-argument constructor; GetType() is
				// passed so that a managed subclass is resolved against its own registered Java
				// type rather than this one.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef makes the wrapper take over the local reference returned by the
				// allocation, so the caller does not delete it and it is not leaked.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				// The handle is bound before this call, so this wrapper is already the peer of the
				// Java object when the Java constructor runs.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// One shared table keyed by the JNI class name; every static call looks up its Java method
		/// by a "name.signature" string in it, so each string must match the Java class exactly or
		/// the lookup fails when the method is first called.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/melvirio/jni/ContactICCardReaderInterface", typeof (ContactICCardReaderInterface));
		
		
		/// <summary>
		/// Sends p0 as the single int argument of "(I)I" and returns the Java int result unchanged;
		/// no value of the result is checked here, so the caller must interpret it.
		/// </summary>
		[global::Android.Runtime.Register ("close", "(I)I", "")]
		public static unsafe int Close (int p0)
		{
			try {
				// The argument buffer lives on the stack only for this call, and its length must
				// equal the argument count in the signature string, one int here.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.StaticMethods.InvokeInt32Method ("close.(I)I", __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Takes no arguments, so a null argument pointer is passed instead of a buffer; the int
		/// result is returned without checks.
		/// </summary>
		[global::Android.Runtime.Register ("init", "()I", "")]
		public static unsafe int Init ()
		{
			try {
				var __rm = _members.StaticMethods.InvokeInt32Method ("init.()I", null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Same shape as Close: one int argument, the Java int result returned directly.
		/// </summary>
		[global::Android.Runtime.Register ("open", "(I)I", "")]
		public static unsafe int Open (int p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.StaticMethods.InvokeInt32Method ("open.(I)I", __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// The second argument is sent as the JNI handle of p1, so the Java method works on the
		/// same Java object that p1 wraps, not on a copy; a null p1 is sent as IntPtr.Zero, which
		/// Java receives as null.
		/// </summary>
		[global::Android.Runtime.Register ("pollEvent", "(ILcom/melvirio/jni/SmartCardEvent;)I", "")]
		public static unsafe int PollEvent (int p0, global::Com.Melvirio.Jni.SmartCardEvent p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// The cast to Java.Lang.Object is needed to reach Handle, the raw JNI reference
				// stored in the argument slot.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method ("pollEvent.(ILcom/melvirio/jni/SmartCardEvent;)I", __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// One int argument and a returned int, built the same way as Close and Open.
		/// </summary>
		[global::Android.Runtime.Register ("powerOff", "(I)I", "")]
		public static unsafe int PowerOff (int p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.StaticMethods.InvokeInt32Method ("powerOff.(I)I", __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Sends an int, a byte array and a slot-info object; the byte array goes through a
		/// temporary Java copy, and the slot-info object is passed by handle, null becoming
		/// IntPtr.Zero.
		/// </summary>
		[global::Android.Runtime.Register ("powerOn", "(I[BLcom/melvirio/jni/ContactICCardSlotInfo;)I", "")]
		public static unsafe int PowerOn (int p0, byte[] p1, global::Com.Melvirio.Jni.ContactICCardSlotInfo p2)
		{
			// The Java array is created before the try so that the finally block can always reach
			// it, whether the call returns or throws.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// The result is captured before the finally block runs, so the array copy-back
				// still happens after a successful return and also when InvokeInt32Method throws.
				var __rm = _members.StaticMethods.InvokeInt32Method ("powerOn.(I[BLcom/melvirio/jni/ContactICCardSlotInfo;)I", __args);
				return __rm;
			} finally {
				// Copying back makes writes by the Java method visible in p1: if Java fills the
				// first 4 bytes of a 32-byte buffer, p1[0..3] change and p1[4..31] keep the values
				// that were copied in. Deleting the local reference frees its slot in the JNI
				// local reference table, which repeated calls could otherwise fill.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		/// <summary>
		/// Takes no arguments and returns the Java int result unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("queryMaxNumber", "()I", "")]
		public static unsafe int QueryMaxNumber ()
		{
			try {
				var __rm = _members.StaticMethods.InvokeInt32Method ("queryMaxNumber.()I", null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// One int argument and the Java int result returned directly, built like Close.
		/// </summary>
		[global::Android.Runtime.Register ("queryPresence", "(I)I", "")]
		public static unsafe int QueryPresence (int p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.StaticMethods.InvokeInt32Method ("queryPresence.(I)I", __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Sends an int and a slot-info object by handle; Java works on the same object p1 wraps,
		/// and a null p1 arrives in Java as null.
		/// </summary>
		[global::Android.Runtime.Register ("setSlotInfo", "(ILcom/melvirio/jni/ContactICCardSlotInfo;)I", "")]
		public static unsafe int SetSlotInfo (int p0, global::Com.Melvirio.Jni.ContactICCardSlotInfo p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method ("setSlotInfo.(ILcom/melvirio/jni/ContactICCardSlotInfo;)I", __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Takes no arguments and returns the Java int result unchanged, built like Init.
		/// </summary>
		[global::Android.Runtime.Register ("terminate", "()I", "")]
		public static unsafe int Terminate ()
		{
			try {
				var __rm = _members.StaticMethods.InvokeInt32Method ("terminate.()I", null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Sends an int, a byte array, an int and a second byte array; both arrays go through
		/// temporary Java copies that are copied back afterwards, so Java writes to either one
		/// reach the caller.
		/// </summary>
		[global::Android.Runtime.Register ("transmit", "(I[BI[B)I", "")]
		public static unsafe int Transmit (int p0, byte[] p1, int p2, byte[] p3)
		{
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (native_p3);
				// The order of the four buffer slots must match "(I[BI[B)I": int, byte array, int,
				// byte array. Swapping p2 and an array would give Java the wrong argument types.
				var __rm = _members.StaticMethods.InvokeInt32Method ("transmit.(I[BI[B)I", __args);
				return __rm;
			} finally {
				// p1 is copied back as well as p3, so any change the Java method makes to its
				// first array also overwrites the caller's p1 contents.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				// Copies p3 back and releases its local reference on the same terms as p1; a null
				// p3 has nothing to copy and is skipped.
				if (p3 != null) {
					JNIEnv.CopyArray (native_p3, p3);
					JNIEnv.DeleteLocalRef (native_p3);
				}
			}
		}
		
		// The following are fields from: com.melvirio.jni.ContactICCardReaderInterface
		public static class InterfaceConsts {
			/// <summary>
			/// These are C# const values, so each one is compiled into every assembly that reads
			/// it; if the Java field changes, callers keep the old number until they are rebuilt
			/// against a new value here.
			/// </summary>
			[Register ("AID_INFO_CHANGED_NOTIFIER")]
			public const int AidInfoChangedNotifier = 19;
			
			/// <summary>
			/// Java byte fields appear here as sbyte and Java int fields as int. Many constants
			/// share a number, for example 1 is ApproveOffline, CannotPin, CardContact and
			/// ManualEntry, so a raw value can only be read in the context of its own group.
			/// </summary>
			[Register ("APPROVE_OFFLINE")]
			public const sbyte ApproveOffline = 1;
			
			[Register ("APPROVE_ONLINE")]
			public const sbyte ApproveOnline = 2;
			
			[Register ("APP_TAG")]
			public const string AppTag = "emvsample";
			
			[Register ("APP_VERSION")]
			public const string AppVersion = "000001";
			
			[Register ("CANNOT_PIN")]
			public const sbyte CannotPin = 1;
			
			[Register ("CAN_PIN")]
			public const sbyte CanPin = 0;
			
			[Register ("CAPK_INFO_CHANGED_NOTIFIER")]
			public const int CapkInfoChangedNotifier = 20;
			
			[Register ("CARD_CONTACT")]
			public const int CardContact = 1;
			
			[Register ("CARD_CONTACTLESS")]
			public const int CardContactless = 2;
			
			[Register ("CARD_CONTACTLESS_ANTISHAKE")]
			public const int CardContactlessAntishake = 30;
			
			[Register ("CARD_ERROR_NOTIFIER")]
			public const int CardErrorNotifier = 26;
			
			[Register ("CARD_INSERT_NOTIFIER")]
			public const int CardInsertNotifier = 23;
			
			[Register ("CARD_OPEN_ERROR_NOTIFIER")]
			public const int CardOpenErrorNotifier = 18;
			
			[Register ("CARD_REMOVE_NOTIFIER")]
			public const int CardRemoveNotifier = 25;
			
			[Register ("CARD_TAPED_NOTIFIER")]
			public const int CardTapedNotifier = 24;
			
			[Register ("CLOSE_MODE")]
			public const sbyte CloseMode = 6;
			
			[Register ("COMM_CONNECTED")]
			public const sbyte CommConnected = 2;
			
			[Register ("COMM_CONNECTED_NOTIFIER")]
			public const int CommConnectedNotifier = 7;
			
			[Register ("COMM_CONNECTING")]
			public const sbyte CommConnecting = 1;
			
			[Register ("COMM_CONNECTING_NOTIFIER")]
			public const int CommConnectingNotifier = 4;
			
			[Register ("COMM_CONNECT_ERROR_NOTIFIER")]
			public const int CommConnectErrorNotifier = 8;
			
			[Register ("COMM_DISCONNECTED")]
			public const sbyte CommDisconnected = 0;
			
			[Register ("COMM_READ_DATA_NOTIFIER")]
			public const int CommReadDataNotifier = 6;
			
			[Register ("COMM_WRITE_DATA_NOTIFIER")]
			public const int CommWriteDataNotifier = 5;
			
			[Register ("CONTACTLESS_EMV_KERNAL")]
			public const sbyte ContactlessEmvKernal = 2;
			
			[Register ("CONTACTLESS_ENTRY")]
			public const sbyte ContactlessEntry = 6;
			
			[Register ("CONTACTLESS_HAVE_MORE_CARD_NOTIFIER")]
			public const int ContactlessHaveMoreCardNotifier = 27;
			
			[Register ("CONTACT_EMV_KERNAL")]
			public const sbyte ContactEmvKernal = 1;
			
			[Register ("DECLINE_OFFLINE")]
			public const sbyte DeclineOffline = 3;
			
			[Register ("DECLINE_ONLINE")]
			public const sbyte DeclineOnline = 4;
			
			/// <summary>
			/// DefaultIdleTimeSeconds and IdleTimeSeconds are separate constants that both hold 60;
			/// changing one does not change the other.
			/// </summary>
			[Register ("DEFAULT_IDLE_TIME_SECONDS")]
			public const int DefaultIdleTimeSeconds = 60;
			
			
			[Register ("DOUBLE_KEY")]
			public const int DoubleKey = 1;
			
			[Register ("EMV_APP_SELECTED")]
			public const sbyte EmvAppSelected = 2;
			
			[Register ("EMV_CANDIDATE_LIST")]
			public const sbyte EmvCandidateList = 1;
			
			[Register ("EMV_DATA_AUTH")]
			public const sbyte EmvDataAuth = 4;
			
			[Register ("EMV_OFFLINE_PIN")]
			public const sbyte EmvOfflinePin = 5;
			
			[Register ("EMV_ONLINE_ENC_PIN")]
			public const sbyte EmvOnlineEncPin = 6;
			
			[Register ("EMV_PROCESS_NEXT_COMPLETED_NOTIFIER")]
			public const int EmvProcessNextCompletedNotifier = 16;
			
			[Register ("EMV_PROCESS_ONLINE")]
			public const sbyte EmvProcessOnline = 8;
			
			[Register ("EMV_READ_APP_DATA")]
			public const sbyte EmvReadAppData = 3;
			
			[Register ("EMV_START")]
			public const sbyte EmvStart = 0;
			
			[Register ("EMV_TRANS_ADMIN")]
			public const sbyte EmvTransAdmin = 7;
			
			[Register ("EMV_TRANS_CARD_RECORD")]
			public const sbyte EmvTransCardRecord = 10;
			
			[Register ("EMV_TRANS_CASH")]
			public const sbyte EmvTransCash = 1;
			
			[Register ("EMV_TRANS_CASHBACK")]
			public const sbyte EmvTransCashback = 9;
			
			[Register ("EMV_TRANS_EC_BALANCE")]
			public const sbyte EmvTransEcBalance = 11;
			
			[Register ("EMV_TRANS_GOODS_SERVICE")]
			public const sbyte EmvTransGoodsService = 0;
			
			[Register ("EMV_TRANS_INQUIRY")]
			public const sbyte EmvTransInquiry = 4;
			
			[Register ("EMV_TRANS_LOAD_RECORD")]
			public const sbyte EmvTransLoadRecord = 12;
			
			[Register ("EMV_TRANS_PAYMENT")]
			public const sbyte EmvTransPayment = 6;
			
			[Register ("EMV_TRANS_PRE_AUTH")]
			public const sbyte EmvTransPreAuth = 3;
			
			[Register ("EMV_TRANS_TRANSFER")]
			public const sbyte EmvTransTransfer = 5;
			
			[Register ("ERROR_AMOUNT_NOT_PRESENT")]
			public const sbyte ErrorAmountNotPresent = 31;
			
			[Register ("ERROR_AMOUNT_OVER_LIMIT")]
			public const sbyte ErrorAmountOverLimit = 16;
			
			[Register ("ERROR_AMOUNT_ZERO")]
			public const sbyte ErrorAmountZero = 17;
			
			[Register ("ERROR_ANOTHER_INTERFACE")]
			public const sbyte ErrorAnotherInterface = 38;
			
			[Register ("ERROR_APP_BLOCKED")]
			public const sbyte ErrorAppBlocked = 20;
			
			[Register ("ERROR_APP_DATA")]
			public const sbyte ErrorAppData = 6;
			
			[Register ("ERROR_APP_SELECT")]
			public const sbyte ErrorAppSelect = 3;
			
			[Register ("ERROR_CARD_BLOCKED")]
			public const sbyte ErrorCardBlocked = 2;
			
			[Register ("ERROR_CCC")]
			public const sbyte ErrorCcc = 32;
			
			[Register ("ERROR_CONTACT_DURING_CONTACTLESS")]
			public const sbyte ErrorContactDuringContactless = 22;
			
			[Register ("ERROR_DATA_AUTH")]
			public const sbyte ErrorDataAuth = 8;
			
			[Register ("ERROR_DATA_INVALID")]
			public const sbyte ErrorDataInvalid = 7;
			
			[Register ("ERROR_EXCHANGE_RR_DATA")]
			public const sbyte ErrorExchangeRrData = 33;
			
			[Register ("ERROR_EXPIRED_CARD")]
			public const sbyte ErrorExpiredCard = 5;
			
			[Register ("ERROR_GEN_AC")]
			public const sbyte ErrorGenAc = 9;
			
			[Register ("ERROR_GET_PDOL_DATA")]
			public const sbyte ErrorGetPdolData = 34;
			
			[Register ("ERROR_INIT_APP")]
			public const sbyte ErrorInitApp = 4;
			
			[Register ("ERROR_MSD_NOT_SUPPORTED")]
			public const sbyte ErrorMsdNotSupported = 30;
			
			[Register ("ERROR_NEED_ADVICE")]
			public const sbyte ErrorNeedAdvice = 14;
			
			[Register ("ERROR_NEXT_AID")]
			public const sbyte ErrorNextAid = 37;
			
			[Register ("ERROR_NO_APP")]
			public const sbyte ErrorNoApp = 1;
			
			[Register ("ERROR_OFFLINE_VERIFY")]
			public const sbyte ErrorOfflineVerify = 13;
			
			[Register ("ERROR_OTHER_CARD")]
			public const sbyte ErrorOtherCard = 18;
			
			[Register ("ERROR_PINENTERY_TIMEOUT")]
			public const sbyte ErrorPinenteryTimeout = 12;
			
			[Register ("ERROR_POWER_ON_AGAIN")]
			public const sbyte ErrorPowerOnAgain = 21;
			
			[Register ("ERROR_PROCESS_CMD")]
			public const sbyte ErrorProcessCmd = 10;
			
			[Register ("ERROR_RESTART")]
			public const sbyte ErrorRestart = 35;
			
			[Register ("ERROR_SEE_PHONE")]
			public const sbyte ErrorSeePhone = 36;
			
			[Register ("ERROR_SERVICE_NOT_ALLOWED")]
			public const sbyte ErrorServiceNotAllowed = 11;
			
			[Register ("ERROR_USER_CANCELLED")]
			public const sbyte ErrorUserCancelled = 15;
			
			[Register ("EXCEPTION_FILE_INFO_CHANGED_NOTIFIER")]
			public const int ExceptionFileInfoChangedNotifier = 21;
			
			
			[Register ("IDLE_TIME_SECONDS")]
			public const int IdleTimeSeconds = 60;
			
			/// <summary>
			/// -128 is the lowest sbyte, bit pattern 0x80. Widened to int it stays -128, not 128,
			/// so code that expects the unsigned value must mask it: -128 &amp; 0xFF gives 128.
			/// </summary>
			[Register ("INSERT_ENTRY")]
			public const sbyte InsertEntry = -128;
			
			[Register ("LOGOFF_MODE")]
			public const sbyte LogoffMode = 4;
			
			[Register ("LOGON_MODE")]
			public const sbyte LogonMode = 3;
			
			[Register ("MANUAL_ENTRY")]
			public const sbyte ManualEntry = 1;
			
			[Register ("MAX_AID")]
			public const int MaxAid = 20;
			
			[Register ("MAX_AMOUNT_LENGTH")]
			public const sbyte MaxAmountLength = 13;
			
			[Register ("MAX_CAPK")]
			public const int MaxCapk = 40;
			
			[Register ("MSR_OPEN_ERROR_NOTIFIER")]
			public const int MsrOpenErrorNotifier = 3;
			
			[Register ("MSR_READ_DATA_NOTIFIER")]
			public const int MsrReadDataNotifier = 1;
			
			[Register ("MSR_READ_ERROR_NOTIFIER")]
			public const int MsrReadErrorNotifier = 2;
			
			[Register ("OFFLINE_PIN_NOTIFIER")]
			public const int OfflinePinNotifier = 31;
			
			[Register ("ONLINE_DENIAL")]
			public const sbyte OnlineDenial = 0;

			[Register ("ONLINE_FAIL")]
			public const sbyte OnlineFail = -1;
			
			[Register ("ONLINE_SUCCESS")]
			public const sbyte OnlineSuccess = 1;
			
			[Register ("PACK8583_ERROR_NOTIFIER")]
			public const int Pack8583ErrorNotifier = 9;
			
			[Register ("PACK8583_SUCCESS_NOTIFIER")]
			public const int Pack8583SuccessNotifier = 10;
			
			[Register ("DEFAULT_KEY")]
			public static IList<byte> DefaultKey {
				get {
					// Unlike the const members, this reads the Java static field "DEFAULT_KEY.[B"
					// on every access and wraps the new local reference with TransferLocalRef, so
					// each read returns a new wrapper over the current Java array; keep one result
					// instead of reading it again inside a loop.
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.StaticFields.GetObjectValue ("DEFAULT_KEY.[B").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("PARAM_ADDITIONAL_TERMINAL_CAPABILITIES")]
			public const sbyte ParamAdditionalTerminalCapabilities = 17;
			
			[Register ("PARAM_BATCH")]
			public const sbyte ParamBatch = 3;
			
			[Register ("PARAM_COMM_PRIMARY_IP")]
			public const sbyte ParamCommPrimaryIp = 5;
			
			[Register ("PARAM_COMM_PRIMARY_PORT")]
			public const sbyte ParamCommPrimaryPort = 6;
			
			[Register ("PARAM_CONTACTLESS_FLOOR_LIMIT")]
			public const sbyte ParamContactlessFloorLimit = 22;
			
			[Register ("PARAM_CONTACTLESS_LIMIT")]
			public const sbyte ParamContactlessLimit = 21;
			
			[Register ("PARAM_COUNTRYCODE")]
			public const sbyte ParamCountrycode = 11;
			
			[Register ("PARAM_CURRENCY_CODE")]
			public const sbyte ParamCurrencyCode = 13;
			
			[Register ("PARAM_CURRENCY_EXPONENT")]
			public const sbyte ParamCurrencyExponent = 14;
			
			[Register ("PARAM_CVM_LIMIT")]
			public const sbyte ParamCvmLimit = 23;
			
			[Register ("PARAM_EC_TERM_TRANS_LIMIT")]
			public const sbyte ParamEcTermTransLimit = 20;
			
			[Register ("PARAM_FORCE_ONLINE")]
			public const sbyte ParamForceOnline = 9;
			
			[Register ("PARAM_IFD")]
			public const sbyte ParamIfd = 12;
			
			[Register ("PARAM_MERCHANT_NAME")]
			public const sbyte ParamMerchantName = 7;
			
			[Register ("PARAM_MID")]
			public const sbyte ParamMid = 2;
			
			[Register ("PARAM_RECEIPT")]
			public const sbyte ParamReceipt = 10;
			
			[Register ("PARAM_STATUS_CHECK")]
			public const sbyte ParamStatusCheck = 19;
			
			[Register ("PARAM_TERMINAL_CAPABILITIES")]
			public const sbyte ParamTerminalCapabilities = 16;
			
			[Register ("PARAM_TERMINAL_TYPE")]
			public const sbyte ParamTerminalType = 15;
			
			[Register ("PARAM_TID")]
			public const sbyte ParamTid = 1;
			
			[Register ("PARAM_TRACE")]
			public const sbyte ParamTrace = 4;
			
			[Register ("PARAM_TTQ")]
			public const sbyte ParamTtq = 18;
			
			[Register ("PARAM_UPLOAD_TYPE")]
			public const sbyte ParamUploadType = 8;
			
			[Register ("PINPAD_CUSTOM_UI")]
			public const int PinpadCustomUi = 1;
			
			[Register ("PINPAD_NONE")]
			public const int PinpadNone = 3;
			
			[Register ("PINPAD_SYSTEM_UI")]
			public const int PinpadSystemUi = 2;
			
			[Register ("PIN_CANCELLED_NOTIFIER")]
			public const int PinCancelledNotifier = 14;
			
			[Register ("PIN_ERROR_NOTIFIER")]
			public const int PinErrorNotifier = 13;
			
			[Register ("PIN_SUCCESS_NOTIFIER")]
			public const int PinSuccessNotifier = 12;
			
			[Register ("PIN_TIMEOUT_NOTIFIER")]
			public const int PinTimeoutNotifier = 15;
			
			[Register ("PREPROCESS_ERROR_NOTIFIER")]
			public const int PreprocessErrorNotifier = 29;
			
			[Register ("PRINT_PAUSE_TIMER_NOTIFIER")]
			public const int PrintPauseTimerNotifier = 28;
			
			[Register ("PROCESS_ADVICE_OFFLINE")]
			public const sbyte ProcessAdviceOffline = 6;
			
			[Register ("PROCESS_ADVICE_ONLINE")]
			public const sbyte ProcessAdviceOnline = 4;
			
			[Register ("PROCESS_BATCH")]
			public const sbyte ProcessBatch = 5;
			
			[Register ("PROCESS_CAPTURE_ONLINE")]
			public const sbyte ProcessCaptureOnline = 1;
			
			[Register ("PROCESS_CONFIMATION")]
			public const sbyte ProcessConfimation = 2;
			
			[Register ("PROCESS_NORMAL")]
			public const sbyte ProcessNormal = 0;
			
			[Register ("PROCESS_REVERSAL")]
			public const sbyte ProcessReversal = 3;
			
			[Register ("QUERY_CARD_RECORD")]
			public const sbyte QueryCardRecord = 2;
			
			[Register ("QUERY_SPECIFIC")]
			public const sbyte QuerySpecific = 3;
			
			[Register ("QUERY_TRANS_DETAIL")]
			public const sbyte QueryTransDetail = 4;
			
			[Register ("REMOVE_CARD_NOTIFIER")]
			public const int RemoveCardNotifier = 17;
			
			[Register ("REVOKED_CAPK_INFO_CHANGED_NOTIFIER")]
			public const int RevokedCapkInfoChangedNotifier = 22;
			
			[Register ("SCAN_ENTRY")]
			public const sbyte ScanEntry = 3;
			
			[Register ("SINGLE_KEY")]
			public const int SingleKey = 0;
			
			/// <summary>
			/// The SMART_CARD_EVENT values 0, 1, 9, 10 and 11 use a different numbering from the
			/// *_NOTIFIER values, for example SmartCardEventInsertCard is 0 while
			/// CardInsertNotifier is 23, so a value from one set must not be matched against the
			/// other.
			/// </summary>
			[Register ("SMART_CARD_EVENT_CONTALESS_ANTI_SHAKE")]
			public const int SmartCardEventContalessAntiShake = 11;
			
			[Register ("SMART_CARD_EVENT_CONTALESS_HAVE_MORE_CARD")]
			public const int SmartCardEventContalessHaveMoreCard = 10;
			
			[Register ("SMART_CARD_EVENT_INSERT_CARD")]
			public const int SmartCardEventInsertCard = 0;
			
			[Register ("SMART_CARD_EVENT_POWERON_ERROR")]
			public const int SmartCardEventPoweronError = 9;
			
			[Register ("SMART_CARD_EVENT_REMOVE_CARD")]
			public const int SmartCardEventRemoveCard = 1;
			
			[Register ("STATE_CONFIRM_BYPASS_PIN")]
			public const sbyte StateConfirmBypassPin = 19;
			
			[Register ("STATE_CONFIRM_CARD")]
			public const sbyte StateConfirmCard = 2;
			
			[Register ("STATE_CONFIRM_ID")]
			public const sbyte StateConfirmId = 18;
			
			[Register ("STATE_CONFIRM_REFERRAL")]
			public const sbyte StateConfirmReferral = 21;
			
			[Register ("STATE_INPUT_ADMIN_PASS")]
			public const sbyte StateInputAdminPass = 12;
			
			[Register ("STATE_INPUT_AMOUNT")]
			public const sbyte StateInputAmount = 3;
			
			[Register ("STATE_INPUT_AUTH_CODE")]
			public const sbyte StateInputAuthCode = 8;
			
			[Register ("STATE_INPUT_EXPIRE_DATE")]
			public const sbyte StateInputExpireDate = 4;
			
			[Register ("STATE_INPUT_OFFLINE_PIN")]
			public const sbyte StateInputOfflinePin = 15;
			
			[Register ("STATE_INPUT_ONLINE_PIN")]
			public const sbyte StateInputOnlinePin = 10;
			
			[Register ("STATE_INPUT_RRN")]
			public const sbyte StateInputRrn = 7;
			
			[Register ("STATE_INPUT_TICKET")]
			public const sbyte StateInputTicket = 6;
			
			[Register ("STATE_INPUT_TIP")]
			public const sbyte StateInputTip = 9;
			
			[Register ("STATE_INPUT_TRANS_DATE")]
			public const sbyte StateInputTransDate = 5;
			
			[Register ("STATE_PROCESS_EMV_CARD")]
			public const sbyte StateProcessEmvCard = 16;
			
			[Register ("STATE_PROCESS_ONLINE")]
			public const sbyte StateProcessOnline = 11;
			
			[Register ("STATE_REMOVE_CARD")]
			public const sbyte StateRemoveCard = 32;
			
			[Register ("STATE_REQUEST_CARD")]
			public const sbyte StateRequestCard = 1;
			
			[Register ("STATE_REQUEST_CARD_ERROR")]
			public const sbyte StateRequestCardError = 13;
			
			[Register ("STATE_SELECT_EMV_APP")]
			public const sbyte StateSelectEmvApp = 17;
			
			[Register ("STATE_SHOW_EMV_CARD_TRANS")]
			public const sbyte StateShowEmvCardTrans = 20;
			
			[Register ("STATE_SHOW_TRANS_INFO")]
			public const sbyte StateShowTransInfo = 14;
			
			[Register ("STATE_TRANS_END")]
			public const sbyte StateTransEnd = 40;
			
			[Register ("STATUS_COMPLETION")]
			public const sbyte StatusCompletion = 2;
			
			[Register ("STATUS_CONTINUE")]
			public const sbyte StatusContinue = 1;
			
			[Register ("STATUS_ERROR")]
			public const sbyte StatusError = 0;
			
			[Register ("SWIPE_ENTRY")]
			public const sbyte SwipeEntry = 2;
			
			[Register ("TEST_MODE")]
			public const sbyte TestMode = 5;
			
			[Register ("TIMER_FINISH")]
			public const sbyte TimerFinish = 1;
			
			[Register ("TIMER_IDLE")]
			public const sbyte TimerIdle = 0;
			
			/// <summary>
			/// Track1Error, Track2Error and Track3Error are the single bits 32, 16 and 64, so no
			/// two of them overlap; a value holding several of them can be tested bit by bit, for
			/// example 48 &amp; Track2Error gives 16, which is nonzero.
			/// </summary>
			[Register ("TRACK1_ERROR")]
			public const sbyte Track1Error = 32;
			
			[Register ("TRACK2_ERROR")]
			public const sbyte Track2Error = 16;
			
			[Register ("TRACK3_ERROR")]
			public const sbyte Track3Error = 64;
			
			[Register ("TRAN_GOODS")]
			public const sbyte TranGoods = 0;
			
			[Register ("TRAN_SETTLE")]
			public const sbyte TranSettle = 1;
			
			[Register ("TRY_CNT")]
			public const sbyte TryCnt = 3;

			/// <summary>
			/// TNocapture, TNoreceipt and TOffline are the distinct single bits 2, 4 and 8, so an
			/// OR of any of them can be split again with a bitwise AND, for example (2 | 8) &amp;
			/// TOffline gives 8.
			/// </summary>
			[Register ("T_NOCAPTURE")]
			public const sbyte TNocapture = 2;

			[Register ("T_NORECEIPT")]
			public const sbyte TNoreceipt = 4;

			[Register ("T_OFFLINE")]
			public const sbyte TOffline = 8;

			
			[Register ("WAIT_INSERT_CARD")]
			public const sbyte WaitInsertCard = 1;
			
			[Register ("WAIT_REMOVE_CARD")]
			public const sbyte WaitRemoveCard = 2;
			
			/// <summary>
			/// Debug, EnableBeep and EnableLED are const bool, so any branch that tests them is
			/// fixed when the code is built and cannot be switched while the program runs.
			/// </summary>
			[Register ("debug")]
			public const bool Debug = true;
			
			[Register ("enableBeep")]
			public const bool EnableBeep = true;
			
			[Register ("enableLED")]
			public const bool EnableLED = true;
		}
	}

}
