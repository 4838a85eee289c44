/*
 * Exposes a Java class's constants to C#. Each member's Register attribute names its Java field,
 * and the class maps to com/melvirio/emvsample/constant/Constant with DoNotGenerateAcw=true, so no
 * Android callable wrapper is built for it. Nearly all members are C# consts, whose values sit in
 * this code and are copied into callers at build time. Only DefaultKey is fetched from Java at run
 * time, through _members. Java byte fields appear as sbyte, whose range is -128 to 127, so
 * InsertEntry is -128 and casting it to byte gives 128. Numbers repeat across name prefixes:
 * ApproveOffline, CannotPin, CardContact and ManualEntry are all 1, so compare a value only
 * against members of the group it came from.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Melvirio.Emvsample.Constant {
	/// <java-name>com/melvirio/emvsample/constant/Constant</java-name>
	[global::Android.Runtime.Register ("com/melvirio/emvsample/constant/Constant", DoNotGenerateAcw=true)]
	public abstract class Constant : global::Java.Lang.Object {
		/// <java-name>AID_INFO_CHANGED_NOTIFIER</java-name>
		[global::Android.Runtime.Register ("AID_INFO_CHANGED_NOTIFIER")]
		public const int AidInfoChangedNotifier = (int) 19;

		/// <java-name>APPROVE_OFFLINE</java-name>
		[global::Android.Runtime.Register ("APPROVE_OFFLINE")]
		public const sbyte ApproveOffline = (sbyte) 1;

		/// <java-name>APPROVE_ONLINE</java-name>
		[global::Android.Runtime.Register ("APPROVE_ONLINE")]
		public const sbyte ApproveOnline = (sbyte) 2;

		/// <java-name>APP_TAG</java-name>
		[global::Android.Runtime.Register ("APP_TAG")]
		public const string AppTag = "emvsample";

		/// <java-name>APP_VERSION</java-name>
		[global::Android.Runtime.Register ("APP_VERSION")]
		public const string AppVersion = "000001";

		/// <java-name>CANNOT_PIN</java-name>
		[global::Android.Runtime.Register ("CANNOT_PIN")]
		public const sbyte CannotPin = (sbyte) 1;

		/// <java-name>CAN_PIN</java-name>
		[global::Android.Runtime.Register ("CAN_PIN")]
		public const sbyte CanPin = (sbyte) 0;

		/// <java-name>CAPK_INFO_CHANGED_NOTIFIER</java-name>
		[global::Android.Runtime.Register ("CAPK_INFO_CHANGED_NOTIFIER")]
		public const int CapkInfoChangedNotifier = (int) 20;

		/// <java-name>CARD_CONTACT</java-name>
		[global::Android.Runtime.Register ("CARD_CONTACT")]
		public const int CardContact = (int) 1;

		/// <java-name>CARD_CONTACTLESS</java-name>
		[global::Android.Runtime.Register ("CARD_CONTACTLESS")]
		public const int CardContactless = (int) 2;

		/// <java-name>CARD_CONTACTLESS_ANTISHAKE</java-name>
		[global::Android.Runtime.Register ("CARD_CONTACTLESS_ANTISHAKE")]
		public const int CardContactlessAntishake = (int) 30;

		/// <java-name>CARD_ERROR_NOTIFIER</java-name>
		[global::Android.Runtime.Register ("CARD_ERROR_NOTIFIER")]
		public const int CardErrorNotifier = (int) 26;

		/// <java-name>CARD_INSERT_NOTIFIER</java-name>
		[global::Android.Runtime.Register ("CARD_INSERT_NOTIFIER")]
		public const int CardInsertNotifier = (int) 23;

		/// <java-name>CARD_OPEN_ERROR_NOTIFIER</java-name>
		[global::Android.Runtime.Register ("CARD_OPEN_ERROR_NOTIFIER")]
		public const int CardOpenErrorNotifier = (int) 18;

		/// <java-name>CARD_REMOVE_NOTIFIER</java-name>
		[global::Android.Runtime.Register ("CARD_REMOVE_NOTIFIER")]
		public const int CardRemoveNotifier = (int) 25;

		/// <java-name>CARD_TAPED_NOTIFIER</java-name>
		[global::Android.Runtime.Register ("CARD_TAPED_NOTIFIER")]
		public const int CardTapedNotifier = (int) 24;

		/// <java-name>CLOSE_MODE</java-name>
		[global::Android.Runtime.Register ("CLOSE_MODE")]
		public const sbyte CloseMode = (sbyte) 6;

		/// <java-name>COMM_CONNECTED</java-name>
		[global::Android.Runtime.Register ("COMM_CONNECTED")]
		public const sbyte CommConnected = (sbyte) 2;

		/// <java-name>COMM_CONNECTED_NOTIFIER</java-name>
		[global::Android.Runtime.Register ("COMM_CONNECTED_NOTIFIER")]
		public const int CommConnectedNotifier = (int) 7;

		/// <java-name>COMM_CONNECTING</java-name>
		[global::Android.Runtime.Register ("COMM_CONNECTING")]
		public const sbyte CommConnecting = (sbyte) 1;

		/// <java-name>COMM_CONNECTING_NOTIFIER</java-name>
		[global::Android.Runtime.Register ("COMM_CONNECTING_NOTIFIER")]
		public const int CommConnectingNotifier = (int) 4;

		/// <java-name>COMM_CONNECT_ERROR_NOTIFIER</java-name>
		[global::Android.Runtime.Register ("COMM_CONNECT_ERROR_NOTIFIER")]
		public const int CommConnectErrorNotifier = (int) 8;

		/// <java-name>COMM_DISCONNECTED</java-name>
		[global::Android.Runtime.Register ("COMM_DISCONNECTED")]
		public const sbyte CommDisconnected = (sbyte) 0;

		/// <java-name>COMM_READ_DATA_NOTIFIER</java-name>
		[global::Android.Runtime.Register ("COMM_READ_DATA_NOTIFIER")]
		public const int CommReadDataNotifier = (int) 6;

		/// <java-name>COMM_WRITE_DATA_NOTIFIER</java-name>
		[global::Android.Runtime.Register ("COMM_WRITE_DATA_NOTIFIER")]
		public const int CommWriteDataNotifier = (int) 5;

		/// <java-name>CONTACTLESS_EMV_KERNAL</java-name>
		[global::Android.Runtime.Register ("CONTACTLESS_EMV_KERNAL")]
		public const sbyte ContactlessEmvKernal = (sbyte) 2;

		/// <java-name>CONTACTLESS_ENTRY</java-name>
		[global::Android.Runtime.Register ("CONTACTLESS_ENTRY")]
		public const sbyte ContactlessEntry = (sbyte) 6;

		/// <java-name>CONTACTLESS_HAVE_MORE_CARD_NOTIFIER</java-name>
		[global::Android.Runtime.Register ("CONTACTLESS_HAVE_MORE_CARD_NOTIFIER")]
		public const int ContactlessHaveMoreCardNotifier = (int) 27;

		/// <java-name>CONTACT_EMV_KERNAL</java-name>
		[global::Android.Runtime.Register ("CONTACT_EMV_KERNAL")]
		public const sbyte ContactEmvKernal = (sbyte) 1;

		/// <java-name>DECLINE_OFFLINE</java-name>
		[global::Android.Runtime.Register ("DECLINE_OFFLINE")]
		public const sbyte DeclineOffline = (sbyte) 3;

		/// <java-name>DECLINE_ONLINE</java-name>
		[global::Android.Runtime.Register ("DECLINE_ONLINE")]
		public const sbyte DeclineOnline = (sbyte) 4;

		/// <java-name>DEFAULT_IDLE_TIME_SECONDS</java-name>
		[global::Android.Runtime.Register ("DEFAULT_IDLE_TIME_SECONDS")]
		public const int DefaultIdleTimeSeconds = (int) 60;

		/// <java-name>DOUBLE_KEY</java-name>
		[global::Android.Runtime.Register ("DOUBLE_KEY")]
		public const int DoubleKey = (int) 1;

		/// <java-name>EMV_APP_SELECTED</java-name>
		[global::Android.Runtime.Register ("EMV_APP_SELECTED")]
		public const sbyte EmvAppSelected = (sbyte) 2;

		/// <java-name>EMV_CANDIDATE_LIST</java-name>
		[global::Android.Runtime.Register ("EMV_CANDIDATE_LIST")]
		public const sbyte EmvCandidateList = (sbyte) 1;

		/// <java-name>EMV_DATA_AUTH</java-name>
		[global::Android.Runtime.Register ("EMV_DATA_AUTH")]
		public const sbyte EmvDataAuth = (sbyte) 4;

		/// <java-name>EMV_OFFLINE_PIN</java-name>
		[global::Android.Runtime.Register ("EMV_OFFLINE_PIN")]
		public const sbyte EmvOfflinePin = (sbyte) 5;

		/// <java-name>EMV_ONLINE_ENC_PIN</java-name>
		[global::Android.Runtime.Register ("EMV_ONLINE_ENC_PIN")]
		public const sbyte EmvOnlineEncPin = (sbyte) 6;

		/// <java-name>EMV_PROCESS_NEXT_COMPLETED_NOTIFIER</java-name>
		[global::Android.Runtime.Register ("EMV_PROCESS_NEXT_COMPLETED_NOTIFIER")]
		public const int EmvProcessNextCompletedNotifier = (int) 16;

		/// <java-name>EMV_PROCESS_ONLINE</java-name>
		[global::Android.Runtime.Register ("EMV_PROCESS_ONLINE")]
		public const sbyte EmvProcessOnline = (sbyte) 8;

		/// <java-name>EMV_READ_APP_DATA</java-name>
		[global::Android.Runtime.Register ("EMV_READ_APP_DATA")]
		public const sbyte EmvReadAppData = (sbyte) 3;

		/// <java-name>EMV_START</java-name>
		[global::Android.Runtime.Register ("EMV_START")]
		public const sbyte EmvStart = (sbyte) 0;

		/// <java-name>EMV_TRANS_ADMIN</java-name>
		[global::Android.Runtime.Register ("EMV_TRANS_ADMIN")]
		public const sbyte EmvTransAdmin = (sbyte) 7;

		/// <java-name>EMV_TRANS_CARD_RECORD</java-name>
		[global::Android.Runtime.Register ("EMV_TRANS_CARD_RECORD")]
		public const sbyte EmvTransCardRecord = (sbyte) 10;

		/// <java-name>EMV_TRANS_CASH</java-name>
		[global::Android.Runtime.Register ("EMV_TRANS_CASH")]
		public const sbyte EmvTransCash = (sbyte) 1;

		/// <java-name>EMV_TRANS_CASHBACK</java-name>
		[global::Android.Runtime.Register ("EMV_TRANS_CASHBACK")]
		public const sbyte EmvTransCashback = (sbyte) 9;

		/// <java-name>EMV_TRANS_EC_BALANCE</java-name>
		[global::Android.Runtime.Register ("EMV_TRANS_EC_BALANCE")]
		public const sbyte EmvTransEcBalance = (sbyte) 11;

		/// <java-name>EMV_TRANS_GOODS_SERVICE</java-name>
		[global::Android.Runtime.Register ("EMV_TRANS_GOODS_SERVICE")]
		public const sbyte EmvTransGoodsService = (sbyte) 0;

		/// <java-name>EMV_TRANS_INQUIRY</java-name>
		[global::Android.Runtime.Register ("EMV_TRANS_INQUIRY")]
		public const sbyte EmvTransInquiry = (sbyte) 4;

		/// <java-name>EMV_TRANS_LOAD_RECORD</java-name>
		[global::Android.Runtime.Register ("EMV_TRANS_LOAD_RECORD")]
		public const sbyte EmvTransLoadRecord = (sbyte) 12;

		/// <java-name>EMV_TRANS_PAYMENT</java-name>
		[global::Android.Runtime.Register ("EMV_TRANS_PAYMENT")]
		public const sbyte EmvTransPayment = (sbyte) 6;

		/// <java-name>EMV_TRANS_PRE_AUTH</java-name>
		[global::Android.Runtime.Register ("EMV_TRANS_PRE_AUTH")]
		public const sbyte EmvTransPreAuth = (sbyte) 3;

		/// <java-name>EMV_TRANS_TRANSFER</java-name>
		[global::Android.Runtime.Register ("EMV_TRANS_TRANSFER")]
		public const sbyte EmvTransTransfer = (sbyte) 5;

		/// <java-name>ERROR_AMOUNT_NOT_PRESENT</java-name>
		[global::Android.Runtime.Register ("ERROR_AMOUNT_NOT_PRESENT")]
		public const sbyte ErrorAmountNotPresent = (sbyte) 31;

		/// <java-name>ERROR_AMOUNT_OVER_LIMIT</java-name>
		[global::Android.Runtime.Register ("ERROR_AMOUNT_OVER_LIMIT")]
		public const sbyte ErrorAmountOverLimit = (sbyte) 16;

		/// <java-name>ERROR_AMOUNT_ZERO</java-name>
		[global::Android.Runtime.Register ("ERROR_AMOUNT_ZERO")]
		public const sbyte ErrorAmountZero = (sbyte) 17;

		/// <java-name>ERROR_ANOTHER_INTERFACE</java-name>
		[global::Android.Runtime.Register ("ERROR_ANOTHER_INTERFACE")]
		public const sbyte ErrorAnotherInterface = (sbyte) 38;

		/// <java-name>ERROR_APP_BLOCKED</java-name>
		[global::Android.Runtime.Register ("ERROR_APP_BLOCKED")]
		public const sbyte ErrorAppBlocked = (sbyte) 20;

		/// <java-name>ERROR_APP_DATA</java-name>
		[global::Android.Runtime.Register ("ERROR_APP_DATA")]
		public const sbyte ErrorAppData = (sbyte) 6;

		/// <java-name>ERROR_APP_SELECT</java-name>
		[global::Android.Runtime.Register ("ERROR_APP_SELECT")]
		public const sbyte ErrorAppSelect = (sbyte) 3;

		/// <java-name>ERROR_CARD_BLOCKED</java-name>
		[global::Android.Runtime.Register ("ERROR_CARD_BLOCKED")]
		public const sbyte ErrorCardBlocked = (sbyte) 2;

		/// <java-name>ERROR_CCC</java-name>
		[global::Android.Runtime.Register ("ERROR_CCC")]
		public const sbyte ErrorCcc = (sbyte) 32;

		/// <java-name>ERROR_CONTACT_DURING_CONTACTLESS</java-name>
		[global::Android.Runtime.Register ("ERROR_CONTACT_DURING_CONTACTLESS")]
		public const sbyte ErrorContactDuringContactless = (sbyte) 22;

		/// <java-name>ERROR_DATA_AUTH</java-name>
		[global::Android.Runtime.Register ("ERROR_DATA_AUTH")]
		public const sbyte ErrorDataAuth = (sbyte) 8;

		/// <java-name>ERROR_DATA_INVALID</java-name>
		[global::Android.Runtime.Register ("ERROR_DATA_INVALID")]
		public const sbyte ErrorDataInvalid = (sbyte) 7;

		/// <java-name>ERROR_EXCHANGE_RR_DATA</java-name>
		[global::Android.Runtime.Register ("ERROR_EXCHANGE_RR_DATA")]
		public const sbyte ErrorExchangeRrData = (sbyte) 33;

		/// <java-name>ERROR_EXPIRED_CARD</java-name>
		[global::Android.Runtime.Register ("ERROR_EXPIRED_CARD")]
		public const sbyte ErrorExpiredCard = (sbyte) 5;

		/// <java-name>ERROR_GEN_AC</java-name>
		[global::Android.Runtime.Register ("ERROR_GEN_AC")]
		public const sbyte ErrorGenAc = (sbyte) 9;

		/// <java-name>ERROR_GET_PDOL_DATA</java-name>
		[global::Android.Runtime.Register ("ERROR_GET_PDOL_DATA")]
		public const sbyte ErrorGetPdolData = (sbyte) 34;

		/// <java-name>ERROR_INIT_APP</java-name>
		[global::Android.Runtime.Register ("ERROR_INIT_APP")]
		public const sbyte ErrorInitApp = (sbyte) 4;

		/// <java-name>ERROR_MSD_NOT_SUPPORTED</java-name>
		[global::Android.Runtime.Register ("ERROR_MSD_NOT_SUPPORTED")]
		public const sbyte ErrorMsdNotSupported = (sbyte) 30;

		/// <java-name>ERROR_NEED_ADVICE</java-name>
		[global::Android.Runtime.Register ("ERROR_NEED_ADVICE")]
		public const sbyte ErrorNeedAdvice = (sbyte) 14;

		/// <java-name>ERROR_NEXT_AID</java-name>
		[global::Android.Runtime.Register ("ERROR_NEXT_AID")]
		public const sbyte ErrorNextAid = (sbyte) 37;

		/// <java-name>ERROR_NO_APP</java-name>
		[global::Android.Runtime.Register ("ERROR_NO_APP")]
		public const sbyte ErrorNoApp = (sbyte) 1;

		/// <java-name>ERROR_OFFLINE_VERIFY</java-name>
		[global::Android.Runtime.Register ("ERROR_OFFLINE_VERIFY")]
		public const sbyte ErrorOfflineVerify = (sbyte) 13;

		/// <java-name>ERROR_OTHER_CARD</java-name>
		[global::Android.Runtime.Register ("ERROR_OTHER_CARD")]
		public const sbyte ErrorOtherCard = (sbyte) 18;

		/// <java-name>ERROR_PINENTERY_TIMEOUT</java-name>
		[global::Android.Runtime.Register ("ERROR_PINENTERY_TIMEOUT")]
		public const sbyte ErrorPinenteryTimeout = (sbyte) 12;

		/// <java-name>ERROR_POWER_ON_AGAIN</java-name>
		[global::Android.Runtime.Register ("ERROR_POWER_ON_AGAIN")]
		public const sbyte ErrorPowerOnAgain = (sbyte) 21;

		/// <java-name>ERROR_PROCESS_CMD</java-name>
		[global::Android.Runtime.Register ("ERROR_PROCESS_CMD")]
		public const sbyte ErrorProcessCmd = (sbyte) 10;

		/// <java-name>ERROR_RESTART</java-name>
		[global::Android.Runtime.Register ("ERROR_RESTART")]
		public const sbyte ErrorRestart = (sbyte) 35;

		/// <java-name>ERROR_SEE_PHONE</java-name>
		[global::Android.Runtime.Register ("ERROR_SEE_PHONE")]
		public const sbyte ErrorSeePhone = (sbyte) 36;

		/// <java-name>ERROR_SERVICE_NOT_ALLOWED</java-name>
		[global::Android.Runtime.Register ("ERROR_SERVICE_NOT_ALLOWED")]
		public const sbyte ErrorServiceNotAllowed = (sbyte) 11;

		/// <java-name>ERROR_USER_CANCELLED</java-name>
		[global::Android.Runtime.Register ("ERROR_USER_CANCELLED")]
		public const sbyte ErrorUserCancelled = (sbyte) 15;

		/// <java-name>EXCEPTION_FILE_INFO_CHANGED_NOTIFIER</java-name>
		[global::Android.Runtime.Register ("EXCEPTION_FILE_INFO_CHANGED_NOTIFIER")]
		public const int ExceptionFileInfoChangedNotifier = (int) 21;

		/// <java-name>IDLE_TIME_SECONDS</java-name>
		[global::Android.Runtime.Register ("IDLE_TIME_SECONDS")]
		public const int IdleTimeSeconds = (int) 60;

		/// <java-name>INSERT_ENTRY</java-name>
		[global::Android.Runtime.Register ("INSERT_ENTRY")]
		public const sbyte InsertEntry = unchecked ((sbyte) -128);

		/// <java-name>LOGOFF_MODE</java-name>
		[global::Android.Runtime.Register ("LOGOFF_MODE")]
		public const sbyte LogoffMode = (sbyte) 4;

		/// <java-name>LOGON_MODE</java-name>
		[global::Android.Runtime.Register ("LOGON_MODE")]
		public const sbyte LogonMode = (sbyte) 3;

		/// <java-name>MANUAL_ENTRY</java-name>
		[global::Android.Runtime.Register ("MANUAL_ENTRY")]
		public const sbyte ManualEntry = (sbyte) 1;

		/// <java-name>MAX_AID</java-name>
		[global::Android.Runtime.Register ("MAX_AID")]
		public const int MaxAid = (int) 20;

		/// <java-name>MAX_AMOUNT_LENGTH</java-name>
		[global::Android.Runtime.Register ("MAX_AMOUNT_LENGTH")]
		public const sbyte MaxAmountLength = (sbyte) 13;

		/// <java-name>MAX_CAPK</java-name>
		[global::Android.Runtime.Register ("MAX_CAPK")]
		public const int MaxCapk = (int) 40;

		/// <java-name>MSR_OPEN_ERROR_NOTIFIER</java-name>
		[global::Android.Runtime.Register ("MSR_OPEN_ERROR_NOTIFIER")]
		public const int MsrOpenErrorNotifier = (int) 3;

		/// <java-name>MSR_READ_DATA_NOTIFIER</java-name>
		[global::Android.Runtime.Register ("MSR_READ_DATA_NOTIFIER")]
		public const int MsrReadDataNotifier = (int) 1;

		/// <java-name>MSR_READ_ERROR_NOTIFIER</java-name>
		[global::Android.Runtime.Register ("MSR_READ_ERROR_NOTIFIER")]
		public const int MsrReadErrorNotifier = (int) 2;

		/// <java-name>OFFLINE_PIN_NOTIFIER</java-name>
		[global::Android.Runtime.Register ("OFFLINE_PIN_NOTIFIER")]
		public const int OfflinePinNotifier = (int) 31;

		/// <java-name>ONLINE_DENIAL</java-name>
		[global::Android.Runtime.Register ("ONLINE_DENIAL")]
		public const sbyte OnlineDenial = (sbyte) 0;

		/// <java-name>ONLINE_FAIL</java-name>
		[global::Android.Runtime.Register ("ONLINE_FAIL")]
		public const sbyte OnlineFail = unchecked ((sbyte) -1);

		/// <java-name>ONLINE_SUCCESS</java-name>
		[global::Android.Runtime.Register ("ONLINE_SUCCESS")]
		public const sbyte OnlineSuccess = (sbyte) 1;

		/// <java-name>PACK8583_ERROR_NOTIFIER</java-name>
		[global::Android.Runtime.Register ("PACK8583_ERROR_NOTIFIER")]
		public const int Pack8583ErrorNotifier = (int) 9;

		/// <java-name>PACK8583_SUCCESS_NOTIFIER</java-name>
		[global::Android.Runtime.Register ("PACK8583_SUCCESS_NOTIFIER")]
		public const int Pack8583SuccessNotifier = (int) 10;

		/// <java-name>PARAM_ADDITIONAL_TERMINAL_CAPABILITIES</java-name>
		[global::Android.Runtime.Register ("PARAM_ADDITIONAL_TERMINAL_CAPABILITIES")]
		public const sbyte ParamAdditionalTerminalCapabilities = (sbyte) 17;

		/// <java-name>PARAM_BATCH</java-name>
		[global::Android.Runtime.Register ("PARAM_BATCH")]
		public const sbyte ParamBatch = (sbyte) 3;

		/// <java-name>PARAM_COMM_PRIMARY_IP</java-name>
		[global::Android.Runtime.Register ("PARAM_COMM_PRIMARY_IP")]
		public const sbyte ParamCommPrimaryIp = (sbyte) 5;

		/// <java-name>PARAM_COMM_PRIMARY_PORT</java-name>
		[global::Android.Runtime.Register ("PARAM_COMM_PRIMARY_PORT")]
		public const sbyte ParamCommPrimaryPort = (sbyte) 6;

		/// <java-name>PARAM_CONTACTLESS_FLOOR_LIMIT</java-name>
		[global::Android.Runtime.Register ("PARAM_CONTACTLESS_FLOOR_LIMIT")]
		public const sbyte ParamContactlessFloorLimit = (sbyte) 22;

		/// <java-name>PARAM_CONTACTLESS_LIMIT</java-name>
		[global::Android.Runtime.Register ("PARAM_CONTACTLESS_LIMIT")]
		public const sbyte ParamContactlessLimit = (sbyte) 21;

		/// <java-name>PARAM_COUNTRYCODE</java-name>
		[global::Android.Runtime.Register ("PARAM_COUNTRYCODE")]
		public const sbyte ParamCountrycode = (sbyte) 11;

		/// <java-name>PARAM_CURRENCY_CODE</java-name>
		[global::Android.Runtime.Register ("PARAM_CURRENCY_CODE")]
		public const sbyte ParamCurrencyCode = (sbyte) 13;

		/// <java-name>PARAM_CURRENCY_EXPONENT</java-name>
		[global::Android.Runtime.Register ("PARAM_CURRENCY_EXPONENT")]
		public const sbyte ParamCurrencyExponent = (sbyte) 14;

		/// <java-name>PARAM_CVM_LIMIT</java-name>
		[global::Android.Runtime.Register ("PARAM_CVM_LIMIT")]
		public const sbyte ParamCvmLimit = (sbyte) 23;

		/// <java-name>PARAM_EC_TERM_TRANS_LIMIT</java-name>
		[global::Android.Runtime.Register ("PARAM_EC_TERM_TRANS_LIMIT")]
		public const sbyte ParamEcTermTransLimit = (sbyte) 20;

		/// <java-name>PARAM_FORCE_ONLINE</java-name>
		[global::Android.Runtime.Register ("PARAM_FORCE_ONLINE")]
		public const sbyte ParamForceOnline = (sbyte) 9;

		/// <java-name>PARAM_IFD</java-name>
		[global::Android.Runtime.Register ("PARAM_IFD")]
		public const sbyte ParamIfd = (sbyte) 12;

		/// <java-name>PARAM_MERCHANT_NAME</java-name>
		[global::Android.Runtime.Register ("PARAM_MERCHANT_NAME")]
		public const sbyte ParamMerchantName = (sbyte) 7;

		/// <java-name>PARAM_MID</java-name>
		[global::Android.Runtime.Register ("PARAM_MID")]
		public const sbyte ParamMid = (sbyte) 2;

		/// <java-name>PARAM_RECEIPT</java-name>
		[global::Android.Runtime.Register ("PARAM_RECEIPT")]
		public const sbyte ParamReceipt = (sbyte) 10;

		/// <java-name>PARAM_STATUS_CHECK</java-name>
		[global::Android.Runtime.Register ("PARAM_STATUS_CHECK")]
		public const sbyte ParamStatusCheck = (sbyte) 19;

		/// <java-name>PARAM_TERMINAL_CAPABILITIES</java-name>
		[global::Android.Runtime.Register ("PARAM_TERMINAL_CAPABILITIES")]
		public const sbyte ParamTerminalCapabilities = (sbyte) 16;

		/// <java-name>PARAM_TERMINAL_TYPE</java-name>
		[global::Android.Runtime.Register ("PARAM_TERMINAL_TYPE")]
		public const sbyte ParamTerminalType = (sbyte) 15;

		/// <java-name>PARAM_TID</java-name>
		[global::Android.Runtime.Register ("PARAM_TID")]
		public const sbyte ParamTid = (sbyte) 1;

		/// <java-name>PARAM_TRACE</java-name>
		[global::Android.Runtime.Register ("PARAM_TRACE")]
		public const sbyte ParamTrace = (sbyte) 4;

		/// <java-name>PARAM_TTQ</java-name>
		[global::Android.Runtime.Register ("PARAM_TTQ")]
		public const sbyte ParamTtq = (sbyte) 18;

		/// <java-name>PARAM_UPLOAD_TYPE</java-name>
		[global::Android.Runtime.Register ("PARAM_UPLOAD_TYPE")]
		public const sbyte ParamUploadType = (sbyte) 8;

		/// <java-name>PINPAD_CUSTOM_UI</java-name>
		[global::Android.Runtime.Register ("PINPAD_CUSTOM_UI")]
		public const int PinpadCustomUi = (int) 1;

		/// <java-name>PINPAD_NONE</java-name>
		[global::Android.Runtime.Register ("PINPAD_NONE")]
		public const int PinpadNone = (int) 3;

		/// <java-name>PINPAD_SYSTEM_UI</java-name>
		[global::Android.Runtime.Register ("PINPAD_SYSTEM_UI")]
		public const int PinpadSystemUi = (int) 2;

		/// <java-name>PIN_CANCELLED_NOTIFIER</java-name>
		[global::Android.Runtime.Register ("PIN_CANCELLED_NOTIFIER")]
		public const int PinCancelledNotifier = (int) 14;

		/// <java-name>PIN_ERROR_NOTIFIER</java-name>
		[global::Android.Runtime.Register ("PIN_ERROR_NOTIFIER")]
		public const int PinErrorNotifier = (int) 13;

		/// <java-name>PIN_SUCCESS_NOTIFIER</java-name>
		[global::Android.Runtime.Register ("PIN_SUCCESS_NOTIFIER")]
		public const int PinSuccessNotifier = (int) 12;

		/// <java-name>PIN_TIMEOUT_NOTIFIER</java-name>
		[global::Android.Runtime.Register ("PIN_TIMEOUT_NOTIFIER")]
		public const int PinTimeoutNotifier = (int) 15;

		/// <java-name>PREPROCESS_ERROR_NOTIFIER</java-name>
		[global::Android.Runtime.Register ("PREPROCESS_ERROR_NOTIFIER")]
		public const int PreprocessErrorNotifier = (int) 29;

		/// <java-name>PRINT_PAUSE_TIMER_NOTIFIER</java-name>
		[global::Android.Runtime.Register ("PRINT_PAUSE_TIMER_NOTIFIER")]
		public const int PrintPauseTimerNotifier = (int) 28;

		/// <java-name>PROCESS_ADVICE_OFFLINE</java-name>
		[global::Android.Runtime.Register ("PROCESS_ADVICE_OFFLINE")]
		public const sbyte ProcessAdviceOffline = (sbyte) 6;

		/// <java-name>PROCESS_ADVICE_ONLINE</java-name>
		[global::Android.Runtime.Register ("PROCESS_ADVICE_ONLINE")]
		public const sbyte ProcessAdviceOnline = (sbyte) 4;

		/// <java-name>PROCESS_BATCH</java-name>
		[global::Android.Runtime.Register ("PROCESS_BATCH")]
		public const sbyte ProcessBatch = (sbyte) 5;

		/// <java-name>PROCESS_CAPTURE_ONLINE</java-name>
		[global::Android.Runtime.Register ("PROCESS_CAPTURE_ONLINE")]
		public const sbyte ProcessCaptureOnline = (sbyte) 1;

		/// <java-name>PROCESS_CONFIMATION</java-name>
		[global::Android.Runtime.Register ("PROCESS_CONFIMATION")]
		public const sbyte ProcessConfimation = (sbyte) 2;

		/// <java-name>PROCESS_NORMAL</java-name>
		[global::Android.Runtime.Register ("PROCESS_NORMAL")]
		public const sbyte ProcessNormal = (sbyte) 0;

		/// <java-name>PROCESS_REVERSAL</java-name>
		[global::Android.Runtime.Register ("PROCESS_REVERSAL")]
		public const sbyte ProcessReversal = (sbyte) 3;

		/// <java-name>QUERY_CARD_RECORD</java-name>
		[global::Android.Runtime.Register ("QUERY_CARD_RECORD")]
		public const sbyte QueryCardRecord = (sbyte) 2;

		/// <java-name>QUERY_SPECIFIC</java-name>
		[global::Android.Runtime.Register ("QUERY_SPECIFIC")]
		public const sbyte QuerySpecific = (sbyte) 3;

		/// <java-name>QUERY_TRANS_DETAIL</java-name>
		[global::Android.Runtime.Register ("QUERY_TRANS_DETAIL")]
		public const sbyte QueryTransDetail = (sbyte) 4;

		/// <java-name>REMOVE_CARD_NOTIFIER</java-name>
		[global::Android.Runtime.Register ("REMOVE_CARD_NOTIFIER")]
		public const int RemoveCardNotifier = (int) 17;

		/// <java-name>REVOKED_CAPK_INFO_CHANGED_NOTIFIER</java-name>
		[global::Android.Runtime.Register ("REVOKED_CAPK_INFO_CHANGED_NOTIFIER")]
		public const int RevokedCapkInfoChangedNotifier = (int) 22;

		/// <java-name>SCAN_ENTRY</java-name>
		[global::Android.Runtime.Register ("SCAN_ENTRY")]
		public const sbyte ScanEntry = (sbyte) 3;

		/// <java-name>SINGLE_KEY</java-name>
		[global::Android.Runtime.Register ("SINGLE_KEY")]
		public const int SingleKey = (int) 0;

		/// <java-name>SMART_CARD_EVENT_CONTALESS_ANTI_SHAKE</java-name>
		[global::Android.Runtime.Register ("SMART_CARD_EVENT_CONTALESS_ANTI_SHAKE")]
		public const int SmartCardEventContalessAntiShake = (int) 11;

		/// <java-name>SMART_CARD_EVENT_CONTALESS_HAVE_MORE_CARD</java-name>
		[global::Android.Runtime.Register ("SMART_CARD_EVENT_CONTALESS_HAVE_MORE_CARD")]
		public const int SmartCardEventContalessHaveMoreCard = (int) 10;

		/// <java-name>SMART_CARD_EVENT_INSERT_CARD</java-name>
		[global::Android.Runtime.Register ("SMART_CARD_EVENT_INSERT_CARD")]
		public const int SmartCardEventInsertCard = (int) 0;

		/// <java-name>SMART_CARD_EVENT_POWERON_ERROR</java-name>
		[global::Android.Runtime.Register ("SMART_CARD_EVENT_POWERON_ERROR")]
		public const int SmartCardEventPoweronError = (int) 9;

		/// <java-name>SMART_CARD_EVENT_REMOVE_CARD</java-name>
		[global::Android.Runtime.Register ("SMART_CARD_EVENT_REMOVE_CARD")]
		public const int SmartCardEventRemoveCard = (int) 1;

		/// <java-name>STATE_CONFIRM_BYPASS_PIN</java-name>
		[global::Android.Runtime.Register ("STATE_CONFIRM_BYPASS_PIN")]
		public const sbyte StateConfirmBypassPin = (sbyte) 19;

		/// <java-name>STATE_CONFIRM_CARD</java-name>
		[global::Android.Runtime.Register ("STATE_CONFIRM_CARD")]
		public const sbyte StateConfirmCard = (sbyte) 2;

		/// <java-name>STATE_CONFIRM_ID</java-name>
		[global::Android.Runtime.Register ("STATE_CONFIRM_ID")]
		public const sbyte StateConfirmId = (sbyte) 18;

		/// <java-name>STATE_CONFIRM_REFERRAL</java-name>
		[global::Android.Runtime.Register ("STATE_CONFIRM_REFERRAL")]
		public const sbyte StateConfirmReferral = (sbyte) 21;

		/// <java-name>STATE_INPUT_ADMIN_PASS</java-name>
		[global::Android.Runtime.Register ("STATE_INPUT_ADMIN_PASS")]
		public const sbyte StateInputAdminPass = (sbyte) 12;

		/// <java-name>STATE_INPUT_AMOUNT</java-name>
		[global::Android.Runtime.Register ("STATE_INPUT_AMOUNT")]
		public const sbyte StateInputAmount = (sbyte) 3;

		/// <java-name>STATE_INPUT_AUTH_CODE</java-name>
		[global::Android.Runtime.Register ("STATE_INPUT_AUTH_CODE")]
		public const sbyte StateInputAuthCode = (sbyte) 8;

		/// <java-name>STATE_INPUT_EXPIRE_DATE</java-name>
		[global::Android.Runtime.Register ("STATE_INPUT_EXPIRE_DATE")]
		public const sbyte StateInputExpireDate = (sbyte) 4;

		/// <java-name>STATE_INPUT_OFFLINE_PIN</java-name>
		[global::Android.Runtime.Register ("STATE_INPUT_OFFLINE_PIN")]
		public const sbyte StateInputOfflinePin = (sbyte) 15;

		/// <java-name>STATE_INPUT_ONLINE_PIN</java-name>
		[global::Android.Runtime.Register ("STATE_INPUT_ONLINE_PIN")]
		public const sbyte StateInputOnlinePin = (sbyte) 10;

		/// <java-name>STATE_INPUT_RRN</java-name>
		[global::Android.Runtime.Register ("STATE_INPUT_RRN")]
		public const sbyte StateInputRrn = (sbyte) 7;

		/// <java-name>STATE_INPUT_TICKET</java-name>
		[global::Android.Runtime.Register ("STATE_INPUT_TICKET")]
		public const sbyte StateInputTicket = (sbyte) 6;

		/// <java-name>STATE_INPUT_TIP</java-name>
		[global::Android.Runtime.Register ("STATE_INPUT_TIP")]
		public const sbyte StateInputTip = (sbyte) 9;

		/// <java-name>STATE_INPUT_TRANS_DATE</java-name>
		[global::Android.Runtime.Register ("STATE_INPUT_TRANS_DATE")]
		public const sbyte StateInputTransDate = (sbyte) 5;

		/// <java-name>STATE_PROCESS_EMV_CARD</java-name>
		[global::Android.Runtime.Register ("STATE_PROCESS_EMV_CARD")]
		public const sbyte StateProcessEmvCard = (sbyte) 16;

		/// <java-name>STATE_PROCESS_ONLINE</java-name>
		[global::Android.Runtime.Register ("STATE_PROCESS_ONLINE")]
		public const sbyte StateProcessOnline = (sbyte) 11;

		/// <java-name>STATE_REMOVE_CARD</java-name>
		[global::Android.Runtime.Register ("STATE_REMOVE_CARD")]
		public const sbyte StateRemoveCard = (sbyte) 32;

		/// <java-name>STATE_REQUEST_CARD</java-name>
		[global::Android.Runtime.Register ("STATE_REQUEST_CARD")]
		public const sbyte StateRequestCard = (sbyte) 1;

		/// <java-name>STATE_REQUEST_CARD_ERROR</java-name>
		[global::Android.Runtime.Register ("STATE_REQUEST_CARD_ERROR")]
		public const sbyte StateRequestCardError = (sbyte) 13;

		/// <java-name>STATE_SELECT_EMV_APP</java-name>
		[global::Android.Runtime.Register ("STATE_SELECT_EMV_APP")]
		public const sbyte StateSelectEmvApp = (sbyte) 17;

		/// <java-name>STATE_SHOW_EMV_CARD_TRANS</java-name>
		[global::Android.Runtime.Register ("STATE_SHOW_EMV_CARD_TRANS")]
		public const sbyte StateShowEmvCardTrans = (sbyte) 20;

		/// <java-name>STATE_SHOW_TRANS_INFO</java-name>
		[global::Android.Runtime.Register ("STATE_SHOW_TRANS_INFO")]
		public const sbyte StateShowTransInfo = (sbyte) 14;

		/// <java-name>STATE_TRANS_END</java-name>
		[global::Android.Runtime.Register ("STATE_TRANS_END")]
		public const sbyte StateTransEnd = (sbyte) 40;

		/// <java-name>STATUS_COMPLETION</java-name>
		[global::Android.Runtime.Register ("STATUS_COMPLETION")]
		public const sbyte StatusCompletion = (sbyte) 2;

		/// <java-name>STATUS_CONTINUE</java-name>
		[global::Android.Runtime.Register ("STATUS_CONTINUE")]
		public const sbyte StatusContinue = (sbyte) 1;

		/// <java-name>STATUS_ERROR</java-name>
		[global::Android.Runtime.Register ("STATUS_ERROR")]
		public const sbyte StatusError = (sbyte) 0;

		/// <java-name>SWIPE_ENTRY</java-name>
		[global::Android.Runtime.Register ("SWIPE_ENTRY")]
		public const sbyte SwipeEntry = (sbyte) 2;

		/// <java-name>TEST_MODE</java-name>
		[global::Android.Runtime.Register ("TEST_MODE")]
		public const sbyte TestMode = (sbyte) 5;

		/// <java-name>TIMER_FINISH</java-name>
		[global::Android.Runtime.Register ("TIMER_FINISH")]
		public const sbyte TimerFinish = (sbyte) 1;

		/// <java-name>TIMER_IDLE</java-name>
		[global::Android.Runtime.Register ("TIMER_IDLE")]
		public const sbyte TimerIdle = (sbyte) 0;

		/// <java-name>TRACK1_ERROR</java-name>
		[global::Android.Runtime.Register ("TRACK1_ERROR")]
		public const sbyte Track1Error = (sbyte) 32;

		/// <java-name>TRACK2_ERROR</java-name>
		[global::Android.Runtime.Register ("TRACK2_ERROR")]
		public const sbyte Track2Error = (sbyte) 16;

		/// <java-name>TRACK3_ERROR</java-name>
		[global::Android.Runtime.Register ("TRACK3_ERROR")]
		public const sbyte Track3Error = (sbyte) 64;

		/// <java-name>TRAN_GOODS</java-name>
		[global::Android.Runtime.Register ("TRAN_GOODS")]
		public const sbyte TranGoods = (sbyte) 0;

		/// <java-name>TRAN_SETTLE</java-name>
		[global::Android.Runtime.Register ("TRAN_SETTLE")]
		public const sbyte TranSettle = (sbyte) 1;

		/// <java-name>TRY_CNT</java-name>
		[global::Android.Runtime.Register ("TRY_CNT")]
		public const sbyte TryCnt = (sbyte) 3;

		/// <java-name>T_NOCAPTURE</java-name>
		[global::Android.Runtime.Register ("T_NOCAPTURE")]
		public const sbyte TNocapture = (sbyte) 2;

		/// <java-name>T_NORECEIPT</java-name>
		[global::Android.Runtime.Register ("T_NORECEIPT")]
		public const sbyte TNoreceipt = (sbyte) 4;

		/// <java-name>T_OFFLINE</java-name>
		[global::Android.Runtime.Register ("T_OFFLINE")]
		public const sbyte TOffline = (sbyte) 8;

		/// <java-name>WAIT_INSERT_CARD</java-name>
		[global::Android.Runtime.Register ("WAIT_INSERT_CARD")]
		public const sbyte WaitInsertCard = (sbyte) 1;

		/// <java-name>WAIT_REMOVE_CARD</java-name>
		[global::Android.Runtime.Register ("WAIT_REMOVE_CARD")]
		public const sbyte WaitRemoveCard = (sbyte) 2;

		/// <summary>
		/// Debug, EnableBeep and EnableLED are bool consts set to true, and the compiler folds them
		/// in wherever they are used. A test such as if (Constant.Debug) is therefore decided at
		/// compile time, and the compiler treats the code under a false const branch as
		/// unreachable. Changing one of these values here takes effect in another assembly only
		/// after that assembly is rebuilt, because it holds its own copy of the value. Its Java
		/// name, debug, is lowercase, unlike the upper-case names registered above.
		/// </summary>
		[global::Android.Runtime.Register ("debug")]
		public const bool Debug = true;

		/// <summary>
		/// EnableBeep is likewise fixed at true, and as a const it cannot be switched at run time.
		/// Anything that needs to turn the beep on and off while the app runs has to read a value
		/// other than this field.
		/// </summary>
		[global::Android.Runtime.Register ("enableBeep")]
		public const bool EnableBeep = true;

		/// <summary>
		/// EnableLED keeps the capital LED in both its Java name, enableLED, and its C# name. Other
		/// members turn an upper-case Java name into a mixed-case C# name, so this one does not
		/// follow that pattern. Like the two flags above it is a compile-time true.
		/// </summary>
		[global::Android.Runtime.Register ("enableLED")]
		public const bool EnableLED = true;

		/// <summary>
		/// The constructor is internal and the class abstract, so no instance can be created, and
		/// only types in this assembly can derive from it, as ConstantConsts does. Every member
		/// shown is const or static, so callers reach them through the type name; Constant.MaxAid,
		/// for example, evaluates to 20 with no object involved.
		/// </summary>
		internal Constant ()
		{
		}

		/// <summary>
		/// DefaultKey is the one value not held in C#. Each read goes to the Java static field
		/// DEFAULT_KEY, a byte array, and returns it wrapped as an IList&lt;byte&gt;. The getter
		/// repeats the JNI lookup and builds a new wrapper on every access, so code that uses the
		/// key several times, such as in a loop, should read it once into a local. Elements are
		/// unsigned in C#, from 0 to 255, while Java bytes are signed, so a Java byte of -1 shows
		/// up here as 255.
		/// </summary>
		[global::Android.Runtime.Register ("DEFAULT_KEY")]
		public static global::System.Collections.Generic.IList<byte> DefaultKey {
			// The getter keeps no cache of its own. It depends only on _members, which the type
			// initializer sets before this getter first runs.
			get {
				// The lookup key joins the Java field name and its JNI type signature with a dot.
				// [B is the JNI signature for byte[], so the lookup matches only a static field
				// with this name and that array type.
				const string __id = "DEFAULT_KEY.[B";
			
			// GetObjectValue reads the static field through the JniPeerMembers in _members and
			// returns a JNI local reference. A local reference is valid only on the calling thread
			// and only within the current native frame, so __v is handed straight to the wrapper
			// below and not kept.
			var __v = _members.StaticFields.GetObjectValue (__id);
			// FromJniHandle builds the C# array wrapper from the raw handle. TransferLocalRef
			// gives the local reference to the wrapper, which then takes charge of releasing it,
			// so the getter must not delete or reuse __v afterwards.
			return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// _members ties this type to the Java class by its JNI name, the same string given in the
		/// class's Register attribute. It supplies the static-field access that DefaultKey uses. As
		/// a static readonly field it is set once, when the type is initialized. Consts need no
		/// such setup because they are replaced by their values at compile time, so reading
		/// Constant.MaxCapk (40) never touches _members or Java.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/melvirio/emvsample/constant/Constant", typeof (Constant));

	}
}
