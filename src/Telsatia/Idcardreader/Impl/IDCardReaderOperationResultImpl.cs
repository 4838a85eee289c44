/*
 * Wraps a Java result object that carries an integer result code and an ID card from a reader
 * operation. The ResultCode and IDCard properties read and write through the Java getters and
 * setters, so the values live on the Java object, not in managed fields. The n_ methods run the
 * other way: when Java calls those getters or setters on a managed subclass, they forward to the
 * C# properties. The Get...Handler methods cache the delegates for those n_ methods, and
 * InterfaceConsts mirrors the Java result-code constants.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsatia.Idcardreader.Impl
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telsatia.idcardreader.impl']/class[@name='IDCardReaderOperationResultImpl']"
	[global::Android.Runtime.Register ("com/telsatia/idcardreader/impl/IDCardReaderOperationResultImpl", DoNotGenerateAcw=true)]
	public class IDCardReaderOperationResultImpl : global::Java.Lang.Object, global::Com.Fenrabex.Telsatia.Idcardreader.IDCardReaderOperationResult, IOperationResult {
		/// <summary>
		/// Values for ResultCode: None is 0, Success is 1 and Cancel is 2. The error codes are
		/// negative, from -1 to -4, and ErrDeviceBase is -100, set well apart from them.
		/// </summary>
		public static class InterfaceConsts {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.idcardreader.impl']/class[@name='IDCardReaderOperationResultImpl']/field[@name='NONE']/@value"
			[Register ("NONE")]
			public const int None = 0;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.idcardreader.impl']/class[@name='IDCardReaderOperationResultImpl']/field[@name='SUCCESS']/@value"
			[Register ("SUCCESS")]
			public const int Success = 1;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.idcardreader.impl']/class[@name='IDCardReaderOperationResultImpl']/field[@name='CANCEL']/@value"
			[Register ("CANCEL")]
			public const int Cancel = 2;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.idcardreader.impl']/class[@name='IDCardReaderOperationResultImpl']/field[@name='ERR_GENERAL_ERROR']/@value"
			[Register ("ERR_GENERAL_ERROR")]
			public const int ErrGeneralError = -1;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.idcardreader.impl']/class[@name='IDCardReaderOperationResultImpl']/field[@name='ERR_NO_PERMISSION']/@value"
			[Register ("ERR_NO_PERMISSION")]
			public const int ErrNoPermission = -2;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.idcardreader.impl']/class[@name='IDCardReaderOperationResultImpl']/field[@name='ERR_NO_INFO']/@value"
			[Register ("ERR_NO_INFO")]
			public const int ErrNoInfo = -3;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.idcardreader.impl']/class[@name='IDCardReaderOperationResultImpl']/field[@name='ERR_TIMEOUT']/@value"
			[Register ("ERR_TIMEOUT")]
			public const int ErrTimeout = -4;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.idcardreader.impl']/class[@name='IDCardReaderOperationResultImpl']/field[@name='ERR_DEVICE_BASE']/@value"
			[Register ("ERR_DEVICE_BASE")]
			public const int ErrDeviceBase = -100;
		}

		/// <summary>
		/// Cached delegates for the Java-to-managed property callbacks; each is built once by its
		/// Get...Handler method and kept alive here.
		/// </summary>
		static Delegate cb_getIDCard;
		static Delegate cb_setIDCard_Lcom_fenrabex_telsatia_idcardreader_IDCard_;
		static Delegate cb_getResultCode;
		static Delegate cb_setResultCode_I;

		/// <summary>
		/// Shared by every property call, the constructor and class_ref; it is initialised before
		/// any of them first reads it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsatia/idcardreader/impl/IDCardReaderOperationResultImpl", typeof (IDCardReaderOperationResultImpl));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected IDCardReaderOperationResultImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telsatia.idcardreader.impl']/class[@name='IDCardReaderOperationResultImpl']/constructor[@name='IDCardReaderOperationResultImpl' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe IDCardReaderOperationResultImpl ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer already exists, so construction stops here
			// without creating another Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passes the runtime type so a managed subclass gets its own Java class. The local
				// reference is owned by SetHandle before the Java constructor runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate GetGetIDCardHandler ()
		{
			if (cb_getIDCard == null)
				cb_getIDCard = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIDCard);
			return cb_getIDCard;
		}

		/// <summary>
		/// Called from Java for getIDCard. It reads the C# IDCard property, which may be
		/// overridden, and returns a new local reference that Java owns.
		/// </summary>
		static IntPtr n_GetIDCard (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Idcardreader.Impl.IDCardReaderOperationResultImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Idcardreader.Impl.IDCardReaderOperationResultImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.IDCard);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetIDCard_Lcom_fenrabex_telsatia_idcardreader_IDCard_Handler ()
		{
			if (cb_setIDCard_Lcom_fenrabex_telsatia_idcardreader_IDCard_ == null)
				cb_setIDCard_Lcom_fenrabex_telsatia_idcardreader_IDCard_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetIDCard_Lcom_fenrabex_telsatia_idcardreader_IDCard_);
			return cb_setIDCard_Lcom_fenrabex_telsatia_idcardreader_IDCard_;
		}

		/// <summary>
		/// Both references come from Java and are only borrowed, so neither wrapper takes ownership
		/// of them.
		/// </summary>
		static void n_SetIDCard_Lcom_fenrabex_telsatia_idcardreader_IDCard_ (IntPtr jnienv, IntPtr native__this, IntPtr native_card)
		{
			global::Com.Telsatia.Idcardreader.Impl.IDCardReaderOperationResultImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Idcardreader.Impl.IDCardReaderOperationResultImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Fenrabex.Telsatia.Idcardreader.IDCard card = global::Java.Lang.Object.GetObject<global::Com.Fenrabex.Telsatia.Idcardreader.IDCard> (native_card, JniHandleOwnership.DoNotTransfer);
			__this.IDCard = card;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.idcardreader.impl']/class[@name='IDCardReaderOperationResultImpl']/method[@name='getIDCard' and count(parameter)=0]"
		public virtual unsafe global::Com.Fenrabex.Telsatia.Idcardreader.IDCard IDCard {
			[Register ("getIDCard", "()Lcom/fenrabex/telsatia/idcardreader/IDCard;", "GetGetIDCardHandler")]
			get {
				try {
					// Each read calls Java again and wraps the returned reference, taking over its
					// local reference; no card is cached on the managed side.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getIDCard.()Lcom/fenrabex/telsatia/idcardreader/IDCard;", this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Fenrabex.Telsatia.Idcardreader.IDCard> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setIDCard", "(Lcom/fenrabex/telsatia/idcardreader/IDCard;)V", "GetSetIDCard_Lcom_fenrabex_telsatia_idcardreader_IDCard_Handler")]
			set {
				const string __id = "setIDCard.(Lcom/fenrabex/telsatia/idcardreader/IDCard;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Assigning null passes a null reference to Java. Any other value must derive
					// from Java.Lang.Object, or the cast throws InvalidCastException.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		static Delegate GetGetResultCodeHandler ()
		{
			if (cb_getResultCode == null)
				cb_getResultCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetResultCode);
			return cb_getResultCode;
		}

		/// <summary>
		/// The int goes back to Java as is; a primitive needs no reference conversion.
		/// </summary>
		static int n_GetResultCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Idcardreader.Impl.IDCardReaderOperationResultImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Idcardreader.Impl.IDCardReaderOperationResultImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ResultCode;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetResultCode_IHandler ()
		{
			if (cb_setResultCode_I == null)
				cb_setResultCode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetResultCode_I);
			return cb_setResultCode_I;
		}

		/// <summary>
		/// code is stored through the C# ResultCode setter, so a managed override of the setter
		/// sees it.
		/// </summary>
		static void n_SetResultCode_I (IntPtr jnienv, IntPtr native__this, int code)
		{
			global::Com.Telsatia.Idcardreader.Impl.IDCardReaderOperationResultImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Idcardreader.Impl.IDCardReaderOperationResultImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResultCode = code;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.idcardreader.impl']/class[@name='IDCardReaderOperationResultImpl']/method[@name='getResultCode' and count(parameter)=0]"
		public virtual unsafe int ResultCode {
			[Register ("getResultCode", "()I", "GetGetResultCodeHandler")]
			get {
				const string __id = "getResultCode.()I";
				try {
					// No caching: each read crosses into Java and returns the int the Java getter
					// yields.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setResultCode", "(I)V", "GetSetResultCode_IHandler")]
			set {
				const string __id = "setResultCode.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Any int is accepted; nothing here checks it against the values in
					// InterfaceConsts.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}
	}
}
