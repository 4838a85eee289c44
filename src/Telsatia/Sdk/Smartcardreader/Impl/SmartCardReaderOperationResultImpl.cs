/*
 * Wraps a Java smart-card-reader operation result over JNI. The result pairs an int result code
 * with an optional card. Public getters read Card and ResultCode from Java on each access. The
 * protected setters write them, so only a subclass or the Java side fills in a result. Each Java
 * method also has a static n_ callback with a cached delegate, so Java calls reach managed
 * overrides. InterfaceConsts mirrors the Java constant fields that name the result codes.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsatia.Sdk.Smartcardreader.Impl
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telsatia.sdk.smartcardreader.impl']/class[@name='SmartCardReaderOperationResultImpl']"
	[global::Android.Runtime.Register ("com/telsatia/sdk/smartcardreader/impl/SmartCardReaderOperationResultImpl", DoNotGenerateAcw=true)]
	public class SmartCardReaderOperationResultImpl : global::Java.Lang.Object, global::Com.Telsatia.Smartcardreader.ISmartCardReaderOperationResult
	{
		/// <summary>
		/// JNI lookup cache for this Java class, shared by every accessor and the constructor.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsatia/sdk/smartcardreader/impl/SmartCardReaderOperationResultImpl", typeof (SmartCardReaderOperationResultImpl));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected SmartCardReaderOperationResultImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telsatia.sdk.smartcardreader.impl']/class[@name='SmartCardReaderOperationResultImpl']/constructor[@name='SmartCardReaderOperationResultImpl' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SmartCardReaderOperationResultImpl () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An already attached Java object means a derived constructor or activation ran first,
			// so no second object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
		
		static Delegate? cb_getCard;
#pragma warning disable 0169
		static Delegate GetGetCardHandler ()
		{
			if (cb_getCard == null)
				cb_getCard = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCard);
			return cb_getCard;
		}

		/// <summary>
		/// Returns the managed Card as a new local JNI reference, which becomes Java's return
		/// value; a null card becomes a null reference.
		/// </summary>
		static IntPtr n_GetCard (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Sdk.Smartcardreader.Impl.SmartCardReaderOperationResultImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Smartcardreader.Impl.SmartCardReaderOperationResultImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Card);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Telsatia.Card.ICard? Card {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.smartcardreader.impl']/class[@name='SmartCardReaderOperationResultImpl']/method[@name='getCard' and count(parameter)=0]"
			[Register ("getCard", "()Lcom/telsatia/card/Card;", "GetGetCardHandler")]
			get {
				try {
					// Fetches the card from Java on every read. GetObject takes ownership of the
					// returned local reference and yields null when Java has no card.
					var __ret = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCard.()Lcom/telsatia/card/Card;", this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Telsatia.Card.ICard> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_getResultCode;
#pragma warning disable 0169
		static Delegate GetGetResultCodeHandler ()
		{
			if (cb_getResultCode == null)
				cb_getResultCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetResultCode);
			return cb_getResultCode;
		}

		static int n_GetResultCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Sdk.Smartcardreader.Impl.SmartCardReaderOperationResultImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Smartcardreader.Impl.SmartCardReaderOperationResultImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ResultCode;
		}
#pragma warning restore 0169

		public virtual unsafe global::System.Int32 ResultCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.smartcardreader.impl']/class[@name='SmartCardReaderOperationResultImpl']/method[@name='getResultCode' and count(parameter)=0]"
			[Register ("getResultCode", "()I", "GetGetResultCodeHandler")]
			get {
				try {
					// Reads the code from Java each time; compare it with the InterfaceConsts
					// values below.
					var __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("getResultCode.()I", this, null);
					return __ret;
				} finally {
				}
			}
		}

		static Delegate? cb_setCard_Lcom_telsatia_card_Card_;
#pragma warning disable 0169
		static Delegate GetSetCard_Lcom_telsatia_card_Card_Handler ()
		{
			if (cb_setCard_Lcom_telsatia_card_Card_ == null)
				cb_setCard_Lcom_telsatia_card_Card_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCard_Lcom_telsatia_card_Card_);
			return cb_setCard_Lcom_telsatia_card_Card_;
		}

		static void n_SetCard_Lcom_telsatia_card_Card_ (IntPtr jnienv, IntPtr native__this, IntPtr native_card)
		{
			global::Com.Telsatia.Sdk.Smartcardreader.Impl.SmartCardReaderOperationResultImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Smartcardreader.Impl.SmartCardReaderOperationResultImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The card reference is borrowed from Java, so DoNotTransfer leaves its ownership with
			// the caller; a null reference becomes a null card.
			global::Com.Telsatia.Card.ICard? card = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Card.ICard> (native_card, JniHandleOwnership.DoNotTransfer);
			__this.SetCard (card);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.smartcardreader.impl']/class[@name='SmartCardReaderOperationResultImpl']/method[@name='setCard' and count(parameter)=1 and parameter[1][@type='com.telsatia.card.Card']]"
		[Register ("setCard", "(Lcom/telsatia/card/Card;)V", "GetSetCard_Lcom_telsatia_card_Card_Handler")]
		protected virtual unsafe void SetCard (global::Com.Telsatia.Card.ICard? card)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null card clears the Java field with a null reference. A non-null card must be
				// a Java-backed object, since it is cast to Java.Lang.Object for its handle.
				__args [0] = new JniArgumentValue (card == null ? IntPtr.Zero : ((global::Java.Lang.Object) card).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setCard.(Lcom/telsatia/card/Card;)V", this, __args);
			} finally {
			}
		}

		static Delegate? cb_setResultCode_I;
#pragma warning disable 0169
		static Delegate GetSetResultCode_IHandler ()
		{
			if (cb_setResultCode_I == null)
				cb_setResultCode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetResultCode_I);
			return cb_setResultCode_I;
		}

		static void n_SetResultCode_I (IntPtr jnienv, IntPtr native__this, int resultCode)
		{
			global::Com.Telsatia.Sdk.Smartcardreader.Impl.SmartCardReaderOperationResultImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Smartcardreader.Impl.SmartCardReaderOperationResultImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetResultCode (resultCode);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.smartcardreader.impl']/class[@name='SmartCardReaderOperationResultImpl']/method[@name='setResultCode' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setResultCode", "(I)V", "GetSetResultCode_IHandler")]
		protected virtual unsafe void SetResultCode (int resultCode)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (resultCode);
				// Writes the raw int into Java without checking it against the InterfaceConsts
				// values.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setResultCode.(I)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Values of the Java constant fields, compiled in as C# constants so no JNI lookup is
		/// needed to read them. None, Success and Cancel are 0, 1 and 2, while every ERR_ value is
		/// negative: -1 to -4, plus ErrDeviceBase at -100. For the listed codes, a negative
		/// ResultCode therefore means one of the ERR_ constants.
		/// </summary>
		public static class InterfaceConsts {
			

			// Metadata.xml XPath interface reference: path="/api/package[@name='com.telsatia.sdk.smartcardreader.impl']/class[@name='SmartCardReaderOperationResultImpl']/field[@name='CANCEL']"
			[Register ("CANCEL")]
			public const int Cancel = (int) 2;
			

			// Metadata.xml XPath interface reference: path="/api/package[@name='com.telsatia.sdk.smartcardreader.impl']/class[@name='SmartCardReaderOperationResultImpl']/field[@name='ERR_DEVICE_BASE']"
			[Register ("ERR_DEVICE_BASE")]
			public const int ErrDeviceBase = (int) -100;
			

			// Metadata.xml XPath interface reference: path="/api/package[@name='com.telsatia.sdk.smartcardreader.impl']/class[@name='SmartCardReaderOperationResultImpl']/field[@name='ERR_GENERAL_ERROR']"
			[Register ("ERR_GENERAL_ERROR")]
			public const int ErrGeneralError = (int) -1;
			

			// Metadata.xml XPath interface reference: path="/api/package[@name='com.telsatia.sdk.smartcardreader.impl']/class[@name='SmartCardReaderOperationResultImpl']/field[@name='ERR_NO_INFO']"
			[Register ("ERR_NO_INFO")]
			public const int ErrNoInfo = (int) -3;
			

			// Metadata.xml XPath interface reference: path="/api/package[@name='com.telsatia.sdk.smartcardreader.impl']/class[@name='SmartCardReaderOperationResultImpl']/field[@name='ERR_NO_PERMISSION']"
			[Register ("ERR_NO_PERMISSION")]
			public const int ErrNoPermission = (int) -2;
			

			// Metadata.xml XPath interface reference: path="/api/package[@name='com.telsatia.sdk.smartcardreader.impl']/class[@name='SmartCardReaderOperationResultImpl']/field[@name='ERR_TIMEOUT']"
			[Register ("ERR_TIMEOUT")]
			public const int ErrTimeout = (int) -4;
			

			// Metadata.xml XPath interface reference: path="/api/package[@name='com.telsatia.sdk.smartcardreader.impl']/class[@name='SmartCardReaderOperationResultImpl']/field[@name='NONE']"
			[Register ("NONE")]
			public const int None = (int) 0;
			

			// Metadata.xml XPath interface reference: path="/api/package[@name='com.telsatia.sdk.smartcardreader.impl']/class[@name='SmartCardReaderOperationResultImpl']/field[@name='SUCCESS']"
			[Register ("SUCCESS")]
			public const int Success = (int) 1;
		}
	}
}
