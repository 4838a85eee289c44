/*
 * Wraps a Java RF card reader operation result that holds a card and an int result code, both
 * readable and writable. Each property accessor calls the matching Java getter or setter virtually
 * through the shared _members table. Java calls the static n_ callbacks, which find the managed
 * wrapper and forward to the same properties, so a managed subclass can override them.
 * InterfaceConsts holds the result codes as C# constants: zero for none, positive values for
 * success or cancel, and negative values for errors.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsatia.Sdk.Rfcardreader.Impl
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telsatia.sdk.rfcardreader.impl']/class[@name='RFCardReaderOperationResultImpl']"
	[global::Android.Runtime.Register ("com/telsatia/sdk/rfcardreader/impl/RFCardReaderOperationResultImpl", DoNotGenerateAcw=true)]
	public class RFCardReaderOperationResultImpl : global::Java.Lang.Object, global::Com.Telsatia.Rfcardreader.IRFCardReaderOperationResult {

		/// <summary>
		/// These are C# const values, so the compiler copies them into callers; changing a value
		/// here needs callers rebuilt, and nothing here checks them against the Java fields.
		/// </summary>
		public static class InterfaceConsts {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.sdk.rfcardreader.impl']/class[@name='RFCardReaderOperationResultImpl']/interface[@name='RFCardReaderOperationResultImpl.InterfaceConsts']/field[@name='ERR_CARD_UNREACHABLE']"
			[Register ("ERR_CARD_UNREACHABLE")]
			public const int ErrCardUnreachable = (int) -103;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.sdk.rfcardreader.impl']/class[@name='RFCardReaderOperationResultImpl']/interface[@name='RFCardReaderOperationResultImpl.InterfaceConsts']/field[@name='ERR_COMMUNICATION']"
			[Register ("ERR_COMMUNICATION")]
			public const int ErrCommunication = (int) -101;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.sdk.rfcardreader.impl']/class[@name='RFCardReaderOperationResultImpl']/interface[@name='RFCardReaderOperationResultImpl.InterfaceConsts']/field[@name='ERR_MULTI_CARD']"
			[Register ("ERR_MULTI_CARD")]
			public const int ErrMultiCard = (int) -104;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.sdk.rfcardreader.impl']/class[@name='RFCardReaderOperationResultImpl']/interface[@name='RFCardReaderOperationResultImpl.InterfaceConsts']/field[@name='ERR_PROTOCOL']"
			[Register ("ERR_PROTOCOL")]
			public const int ErrProtocol = (int) -102;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.sdk.rfcardreader.impl']/class[@name='RFCardReaderOperationResultImpl']/interface[@name='RFCardReaderOperationResultImpl.InterfaceConsts']/field[@name='CANCEL']"
			[Register ("CANCEL")]
			public const int Cancel = (int) 2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.sdk.rfcardreader.impl']/class[@name='RFCardReaderOperationResultImpl']/interface[@name='RFCardReaderOperationResultImpl.InterfaceConsts']/field[@name='ERR_DEVICE_BASE']"
			[Register ("ERR_DEVICE_BASE")]
			public const int ErrDeviceBase = (int) -100;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.sdk.rfcardreader.impl']/class[@name='RFCardReaderOperationResultImpl']/interface[@name='RFCardReaderOperationResultImpl.InterfaceConsts']/field[@name='ERR_GENERAL_ERROR']"
			[Register ("ERR_GENERAL_ERROR")]
			public const int ErrGeneralError = (int) -1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.sdk.rfcardreader.impl']/class[@name='RFCardReaderOperationResultImpl']/interface[@name='RFCardReaderOperationResultImpl.InterfaceConsts']/field[@name='ERR_NO_INFO']"
			[Register ("ERR_NO_INFO")]
			public const int ErrNoInfo = (int) -3;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.sdk.rfcardreader.impl']/class[@name='RFCardReaderOperationResultImpl']/interface[@name='RFCardReaderOperationResultImpl.InterfaceConsts']/field[@name='ERR_NO_PERMISSION']"
			[Register ("ERR_NO_PERMISSION")]
			public const int ErrNoPermission = (int) -2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.sdk.rfcardreader.impl']/class[@name='RFCardReaderOperationResultImpl']/interface[@name='RFCardReaderOperationResultImpl.InterfaceConsts']/field[@name='ERR_TIMEOUT']"
			[Register ("ERR_TIMEOUT")]
			public const int ErrTimeout = (int) -4;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.sdk.rfcardreader.impl']/class[@name='RFCardReaderOperationResultImpl']/interface[@name='RFCardReaderOperationResultImpl.InterfaceConsts']/field[@name='NONE']"
			[Register ("NONE")]
			public const int None = (int) 0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.sdk.rfcardreader.impl']/class[@name='RFCardReaderOperationResultImpl']/interface[@name='RFCardReaderOperationResultImpl.InterfaceConsts']/field[@name='SUCCESS']"
			[Register ("SUCCESS")]
			public const int Success = (int) 1;
		}

		/// <summary>
		/// Returns the JNI class handle held by _members; new hides the base member of the same
		/// name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Points the base class at this binding's Java class instead of the one for
		/// Java.Lang.Object.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes ownership
		/// of that reference.
		/// </summary>
		protected RFCardReaderOperationResultImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telsatia.sdk.rfcardreader.impl']/class[@name='RFCardReaderOperationResultImpl']/constructor[@name='RFCardReaderOperationResultImpl' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe RFCardReaderOperationResultImpl () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set, so no second Java object is created for this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle is stored before FinishCreateInstance so that this wrapper is already
				// bound when the Java constructor runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Stays null until GetGetCardHandler first runs, and is then reused on every later call.
		/// </summary>
		static Delegate cb_getCard;
#pragma warning disable 0169
		static Delegate GetGetCardHandler ()
		{
			if (cb_getCard == null)
				cb_getCard = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCard);
			return cb_getCard;
		}

		/// <summary>
		/// Called from Java: reads Card from the managed wrapper and hands Java a new local
		/// reference to that card's Java object.
		/// </summary>
		static IntPtr n_GetCard (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Sdk.Rfcardreader.Impl.RFCardReaderOperationResultImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Rfcardreader.Impl.RFCardReaderOperationResultImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Card);
		}
#pragma warning restore 0169

		/// <summary>
		/// Stays null until its handler getter first runs, and is then reused on every later call.
		/// </summary>
		static Delegate cb_setCard_Lcom_telsatia_card_Card_;
#pragma warning disable 0169
		static Delegate GetSetCard_Lcom_telsatia_card_Card_Handler ()
		{
			if (cb_setCard_Lcom_telsatia_card_Card_ == null)
				cb_setCard_Lcom_telsatia_card_Card_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCard_Lcom_telsatia_card_Card_);
			return cb_setCard_Lcom_telsatia_card_Card_;
		}

		/// <summary>
		/// Called from Java with a card reference: wraps it as ICard without taking ownership,
		/// because the reference still belongs to the Java caller, then assigns it through the Card
		/// setter.
		/// </summary>
		static void n_SetCard_Lcom_telsatia_card_Card_ (IntPtr jnienv, IntPtr native__this, IntPtr native_card)
		{
			global::Com.Telsatia.Sdk.Rfcardreader.Impl.RFCardReaderOperationResultImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Rfcardreader.Impl.RFCardReaderOperationResultImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var card = (global::Com.Telsatia.Card.ICard) global::Java.Lang.Object.GetObject<global::Com.Telsatia.Card.ICard> (native_card, JniHandleOwnership.DoNotTransfer);
			__this.Card = card;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reading calls Java getCard and writing calls Java setCard, so the value lives on the
		/// Java object and no managed field caches it.
		/// </summary>
		public virtual unsafe global::Com.Telsatia.Card.ICard Card {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.rfcardreader.impl']/class[@name='RFCardReaderOperationResultImpl']/method[@name='getCard' and count(parameter)=0]"
			[Register ("getCard", "()Lcom/telsatia/card/Card;", "GetGetCardHandler")]
			get {
				const string __id = "getCard.()Lcom/telsatia/card/Card;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The returned local reference is handed to GetObject, which wraps it as ICard
					// and takes over that reference.
					return global::Java.Lang.Object.GetObject<global::Com.Telsatia.Card.ICard> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.rfcardreader.impl']/class[@name='RFCardReaderOperationResultImpl']/method[@name='setCard' and count(parameter)=1 and parameter[1][@type='com.telsatia.card.Card']]"
			[Register ("setCard", "(Lcom/telsatia/card/Card;)V", "GetSetCard_Lcom_telsatia_card_Card_Handler")]
			set {
				const string __id = "setCard.(Lcom/telsatia/card/Card;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null card becomes a zero handle, so Java receives null; any other value
					// must be a Java.Lang.Object, or the cast throws InvalidCastException.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Stays null until GetGetResultCodeHandler first runs, and is then reused on every later
		/// call.
		/// </summary>
		static Delegate cb_getResultCode;
#pragma warning disable 0169
		static Delegate GetGetResultCodeHandler ()
		{
			if (cb_getResultCode == null)
				cb_getResultCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetResultCode);
			return cb_getResultCode;
		}

		/// <summary>
		/// Called from Java: returns ResultCode from the managed wrapper, so a managed override
		/// answers Java's getResultCode.
		/// </summary>
		static int n_GetResultCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Sdk.Rfcardreader.Impl.RFCardReaderOperationResultImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Rfcardreader.Impl.RFCardReaderOperationResultImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ResultCode;
		}
#pragma warning restore 0169

		/// <summary>
		/// Stays null until its handler getter first runs, and is then reused on every later call.
		/// </summary>
		static Delegate cb_setResultCode_I;
#pragma warning disable 0169
		static Delegate GetSetResultCode_IHandler ()
		{
			if (cb_setResultCode_I == null)
				cb_setResultCode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetResultCode_I);
			return cb_setResultCode_I;
		}

		/// <summary>
		/// Called from Java with a plain int, which needs no conversion; it is written through the
		/// ResultCode setter.
		/// </summary>
		static void n_SetResultCode_I (IntPtr jnienv, IntPtr native__this, int resultCode)
		{
			global::Com.Telsatia.Sdk.Rfcardreader.Impl.RFCardReaderOperationResultImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Rfcardreader.Impl.RFCardReaderOperationResultImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ResultCode = resultCode;
		}
#pragma warning restore 0169

		/// <summary>
		/// Neither accessor checks the value against InterfaceConsts: setting, say, 7 is passed
		/// straight to Java setResultCode, and reading returns whatever Java getResultCode gives.
		/// </summary>
		public virtual unsafe int ResultCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.rfcardreader.impl']/class[@name='RFCardReaderOperationResultImpl']/method[@name='getResultCode' and count(parameter)=0]"
			[Register ("getResultCode", "()I", "GetGetResultCodeHandler")]
			get {
				const string __id = "getResultCode.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.rfcardreader.impl']/class[@name='RFCardReaderOperationResultImpl']/method[@name='setResultCode' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setResultCode", "(I)V", "GetSetResultCode_IHandler")]
			set {
				const string __id = "setResultCode.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The int is passed by value as the single JNI argument of setResultCode(I)V.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// The Java class path must match the Register attribute on the class; every __id lookup in
		/// this class resolves against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsatia/sdk/rfcardreader/impl/RFCardReaderOperationResultImpl", typeof (RFCardReaderOperationResultImpl));
	}
}
