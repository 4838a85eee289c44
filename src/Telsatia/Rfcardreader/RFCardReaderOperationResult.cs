/*
 * Mirrors the Java operation-result interface of the RF card reader. An abstract class carries its
 * int result codes as constants, with zero and positive outcomes and negative errors. An obsolete
 * subclass exists only so that old references to the constants fail at compile time. A JNI invoker
 * lets managed code read a result object's card and result code: each getter looks up its Java
 * method ID once against the runtime class reference made in the constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsatia.Rfcardreader {

	/// <java-name>com/telsatia/rfcardreader/RFCardReaderOperationResult</java-name>
	[global::Android.Runtime.Register ("com/telsatia/rfcardreader/RFCardReaderOperationResult", DoNotGenerateAcw=true)]
	public abstract class RFCardReaderOperationResult : global::Java.Lang.Object {


		/// <summary>
		/// Each Register attribute maps a constant to the Java field of the same name. Negative
		/// values are errors, split into a general range from -1 to -4 and a device range below
		/// ErrDeviceBase.
		/// </summary>
		[Register ("ERR_CARD_UNREACHABLE")]
		public const int ErrCardUnreachable = (int) -103;

		[Register ("ERR_COMMUNICATION")]
		public const int ErrCommunication = (int) -101;

		[Register ("ERR_MULTI_CARD")]
		public const int ErrMultiCard = (int) -104;

		[Register ("ERR_PROTOCOL")]
		public const int ErrProtocol = (int) -102;

		[Register ("CANCEL")]
		public const int Cancel = (int) 2;

		/// <summary>
		/// The device error codes run downward from this base: for example, ErrMultiCard = -100 - 4
		/// = -104 and ErrCommunication = -100 - 1 = -101.
		/// </summary>
		[Register ("ERR_DEVICE_BASE")]
		public const int ErrDeviceBase = (int) -100;

		[Register ("ERR_GENERAL_ERROR")]
		public const int ErrGeneralError = (int) -1;

		[Register ("ERR_NO_INFO")]
		public const int ErrNoInfo = (int) -3;

		[Register ("ERR_NO_PERMISSION")]
		public const int ErrNoPermission = (int) -2;

		[Register ("ERR_TIMEOUT")]
		public const int ErrTimeout = (int) -4;

		/// <summary>
		/// The non-error outcomes are None 0, Success 1 and Cancel 2, so a code less than zero
		/// marks any error.
		/// </summary>
		[Register ("NONE")]
		public const int None = (int) 0;

		[Register ("SUCCESS")]
		public const int Success = (int) 1;
		/// <summary>
		/// The class is abstract, and this internal constructor allows subclasses only inside this
		/// assembly, so code elsewhere uses it only for its constants.
		/// </summary>
		internal RFCardReaderOperationResult () {}
	}

	/// <java-name>com/telsatia/rfcardreader/RFCardReaderOperationResult</java-name>
	[global::Android.Runtime.Register ("com/telsatia/rfcardreader/RFCardReaderOperationResult", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'RFCardReaderOperationResult' type. This type will be removed in a future release.", true)]
	public abstract class RFCardReaderOperationResultConsts : global::Com.Telsatia.Rfcardreader.RFCardReaderOperationResult {
		/// <summary>
		/// The Obsolete attribute with error set to true makes any reference to this type a compile
		/// error. The private constructor also blocks subclassing.
		/// </summary>
		private RFCardReaderOperationResultConsts () {}
	}

	/// <java-name>com/telsatia/rfcardreader/RFCardReaderOperationResult</java-name>
	[global::Android.Runtime.Register ("com/telsatia/rfcardreader/RFCardReaderOperationResult", DoNotGenerateAcw=true)]
	internal class IRFCardReaderOperationResultInvoker : global::Java.Lang.Object, IRFCardReaderOperationResult {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsatia/rfcardreader/RFCardReaderOperationResult", typeof (IRFCardReaderOperationResultInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// A global reference to the result object's runtime class, created in the constructor and
		/// deleted in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new IRFCardReaderOperationResult? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Telsatia.Rfcardreader.IRFCardReaderOperationResult> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.telsatia.rfcardreader.RFCardReaderOperationResult"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRFCardReaderOperationResultInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference is made global before the local one is deleted, so later method
			// ID lookups can still use it.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		IntPtr id_getCard;

		static Delegate cb_getCard;
		static Delegate GetGetCardHandler ()
		{
			if (cb_getCard == null)
				cb_getCard = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCard);
			return cb_getCard;
		}

		static IntPtr n_GetCard (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Rfcardreader.IRFCardReaderOperationResult __this = global::Java.Lang.Object.GetObject<Com.Telsatia.Rfcardreader.IRFCardReaderOperationResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle ( __this.Card);
		}

		public global::Com.Telsatia.Card.ICard? Card {
			get {
				if (id_getCard == IntPtr.Zero)
					id_getCard = JNIEnv.GetMethodID (class_ref, "getCard", "()Lcom/telsatia/card/Card;");
				// The returned local reference is handed to the wrapper with TransferLocalRef, and
				// a zero handle yields a null Card.
				return global::Java.Lang.Object.GetObject<Com.Telsatia.Card.ICard> (JNIEnv.CallObjectMethod (Handle, id_getCard), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getResultCode;

		static Delegate GetGetResultCodeHandler ()
		{
			if (cb_getResultCode == null)
				cb_getResultCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetResultCode);
			return cb_getResultCode;
		}

		static int n_GetResultCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Rfcardreader.IRFCardReaderOperationResult __this = global::Java.Lang.Object.GetObject<Com.Telsatia.Rfcardreader.IRFCardReaderOperationResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ResultCode;
		}

		IntPtr id_getResultCode;
		public int ResultCode {
			get {
				if (id_getResultCode == IntPtr.Zero)
					id_getResultCode = JNIEnv.GetMethodID (class_ref, "getResultCode", "()I");
				// Returns the Java int unchanged. Callers can compare it with the constants in
				// RFCardReaderOperationResult, for example Success 1 or ErrTimeout -4.
				return JNIEnv.CallIntMethod (Handle, id_getResultCode);
			}
		}
	}
}
