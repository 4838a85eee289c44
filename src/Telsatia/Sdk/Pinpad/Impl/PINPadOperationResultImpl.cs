/*
 * Wraps a Java result object that carries an int result code and a byte array. Readers call
 * ResultCode and GetEncryptedPINBlock; only subclasses can call the protected SetResultCode and
 * SetPINBlock. Each call crosses JNI through _members, and byte arrays are copied between the
 * managed and Java heaps, never shared. The n_ methods bring Java calls back into managed
 * overrides. Among the InterfaceConsts, Success (1) and Cancel (2) are positive, None is 0, and
 * all five ERR codes are negative, running from ErrGeneralError -1 to ErrDeviceBase -100.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsatia.Sdk.Pinpad.Impl
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telsatia.sdk.pinpad.impl']/class[@name='PINPadOperationResultImpl']"
	[global::Android.Runtime.Register ("com/telsatia/sdk/pinpad/impl/PINPadOperationResultImpl", DoNotGenerateAcw=true)]
	public class PINPadOperationResultImpl : global::Java.Lang.Object, global::Com.Telsatia.Pinpad.IPINPadOperationResult
	{
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.telsatia.sdk.pinpad.impl']/class[@name='PINPadOperationResultImpl']/interface[@name='PINPadOperationResult']"
		public static class InterfaceConsts {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.sdk.pinpad.impl']/class[@name='PINPadOperationResultImpl']/interface[@name='PINPadOperationResult']/field[@name='CANCEL']"
			[Register ("CANCEL")]
			public const int Cancel = (int) 2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.sdk.pinpad.impl']/class[@name='PINPadOperationResultImpl']/interface[@name='PINPadOperationResult']/field[@name='ERR_DEVICE_BASE']"
			[Register ("ERR_DEVICE_BASE")]
			public const int ErrDeviceBase = (int) -100;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.sdk.pinpad.impl']/class[@name='PINPadOperationResultImpl']/interface[@name='PINPadOperationResult']/field[@name='ERR_GENERAL_ERROR']"
			[Register ("ERR_GENERAL_ERROR")]
			public const int ErrGeneralError = (int) -1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.sdk.pinpad.impl']/class[@name='PINPadOperationResultImpl']/interface[@name='PINPadOperationResult']/field[@name='ERR_NO_INFO']"
			[Register ("ERR_NO_INFO")]
			public const int ErrNoInfo = (int) -3;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.sdk.pinpad.impl']/class[@name='PINPadOperationResultImpl']/interface[@name='PINPadOperationResult']/field[@name='ERR_NO_PERMISSION']"
			[Register ("ERR_NO_PERMISSION")]
			public const int ErrNoPermission = (int) -2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.sdk.pinpad.impl']/class[@name='PINPadOperationResultImpl']/interface[@name='PINPadOperationResult']/field[@name='ERR_TIMEOUT']"
			[Register ("ERR_TIMEOUT")]
			public const int ErrTimeout = (int) -4;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.sdk.pinpad.impl']/class[@name='PINPadOperationResultImpl']/interface[@name='PINPadOperationResult']/field[@name='NONE']"
			[Register ("NONE")]
			public const int None = (int) 0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.sdk.pinpad.impl']/class[@name='PINPadOperationResultImpl']/interface[@name='PINPadOperationResult']/field[@name='SUCCESS']"
			[Register ("SUCCESS")]
			public const int Success = (int) 1;
		}
		
		internal new static IntPtr class_ref {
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

		/// <summary>
		/// Wraps an existing Java reference, either owning it or leaving it with the caller
		/// according to transfer.
		/// </summary>
		protected PINPadOperationResultImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getResultCode;
#pragma warning disable 0169
		static Delegate GetGetResultCodeHandler ()
		{
			if (cb_getResultCode == null)
				cb_getResultCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetResultCode);
			return cb_getResultCode;
		}

		static int n_GetResultCode (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the JNI call frame; the virtual
			// ResultCode getter then lets an override supply the value.
			global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadOperationResultImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadOperationResultImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ResultCode;
		}
#pragma warning restore 0169

		public virtual unsafe int ResultCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.pinpad.impl']/class[@name='PINPadOperationResultImpl']/method[@name='getResultCode' and count(parameter)=0]"
			[Register ("getResultCode", "()I", "GetGetResultCodeHandler")]
			get {
				try {
					// The code is read from Java on each access; compare it with the
					// InterfaceConsts values, for example a result below 0 is one of the ERR
					// codes.
					int __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("getResultCode.()I", this, null);
					return __ret;
				} finally {
				}
			}
		}

		static Delegate cb_getEncryptedPINBlock;
#pragma warning disable 0169
		static Delegate GetGetEncryptedPINBlockHandler ()
		{
			if (cb_getEncryptedPINBlock == null)
				cb_getEncryptedPINBlock = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEncryptedPINBlock);
			return cb_getEncryptedPINBlock;
		}

		static IntPtr n_GetEncryptedPINBlock (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadOperationResultImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadOperationResultImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewArray copies the managed bytes into a new Java byte array, or gives zero for
			// null, and Java receives that array as the return value.
			return JNIEnv.NewArray (__this.GetEncryptedPINBlock ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.pinpad.impl']/class[@name='PINPadOperationResultImpl']/method[@name='getEncryptedPINBlock' and count(parameter)=0]"
		[Register ("getEncryptedPINBlock", "()[B", "GetGetEncryptedPINBlockHandler")]
		public virtual unsafe byte[] GetEncryptedPINBlock ()
		{
			try {
				// The [B in the signature marks a Java byte array result, returned as a local
				// reference.
				JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getEncryptedPINBlock.()[B", this, null);
				// GetArray copies the Java bytes into a new managed byte[], and TransferLocalRef
				// releases the local reference afterwards. Changing the returned array does not
				// change the Java object's bytes, and a Java null gives null.
				return (byte[]) JNIEnv.GetArray (__result.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		static Delegate cb_setPINBlock_arrayB;
#pragma warning disable 0169
		static Delegate GetSetPINBlock_arrayBHandler ()
		{
			if (cb_setPINBlock_arrayB == null)
				cb_setPINBlock_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPINBlock_arrayB);
			return cb_setPINBlock_arrayB;
		}

		static void n_SetPINBlock_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_PINBlock)
		{
			global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadOperationResultImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadOperationResultImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java array is copied into a fresh managed array; DoNotTransfer leaves the
			// reference with the JNI frame.
			byte[] PINBlock = (byte[]) JNIEnv.GetArray (native_PINBlock, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetPINBlock (PINBlock);
			// Copies any changes the override made to the managed array back into the caller's
			// Java array, so edits made in place behave as they would in Java; a null array skips
			// the copy.
			if (PINBlock != null)
				JNIEnv.CopyArray (PINBlock, native_PINBlock);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.pinpad.impl']/class[@name='PINPadOperationResultImpl']/method[@name='setPINBlock' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("setPINBlock", "([B)V", "GetSetPINBlock_arrayBHandler")]
		protected virtual unsafe void SetPINBlock (byte[] PINBlock)
		{
			// The managed bytes are copied into a new Java array for the call; a null PINBlock
			// becomes a Java null.
			IntPtr native_PINBlock = JNIEnv.NewArray (PINBlock);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_PINBlock);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setPINBlock.([B)V", this, __args);
			} finally {
				// After the call, the bytes are copied back so that changes Java made to the array
				// contents show up in PINBlock; the local reference is then deleted. For a null
				// PINBlock there is nothing to copy or free.
				if (PINBlock != null) {
					JNIEnv.CopyArray (native_PINBlock, PINBlock);
					JNIEnv.DeleteLocalRef (native_PINBlock);
				}
			}
		}

		static Delegate cb_setResultCode_I;
#pragma warning disable 0169
		static Delegate GetSetResultCode_IHandler ()
		{
			if (cb_setResultCode_I == null)
				cb_setResultCode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetResultCode_I);
			return cb_setResultCode_I;
		}

		static void n_SetResultCode_I (IntPtr jnienv, IntPtr native__this, int resultCode)
		{
			global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadOperationResultImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadOperationResultImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Sends Java's setResultCode to the virtual SetResultCode so a subclass override sees
			// the code.
			__this.SetResultCode (resultCode);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.pinpad.impl']/class[@name='PINPadOperationResultImpl']/method[@name='setResultCode' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setResultCode", "(I)V", "GetSetResultCode_IHandler")]
		protected virtual unsafe void SetResultCode (int resultCode)
		{
			// Protected, like SetPINBlock, so only subclasses can change the result from C#;
			// resultCode goes to Java unchecked.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (resultCode);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setResultCode.(I)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telsatia.sdk.pinpad.impl']/class[@name='PINPadOperationResultImpl']/constructor[@name='PINPadOperationResultImpl' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PINPadOperationResultImpl () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An existing handle means the Java object is already built, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// The peer owns the local reference from StartCreateInstance before
				// FinishCreateInstance runs the ()V constructor.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Ties the JNI class name to this managed type; every member above resolves its Java
		/// method through it.
		/// </summary>
		private static readonly Android.Runtime.XAPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/telsatia/sdk/pinpad/impl/PINPadOperationResultImpl", typeof (PINPadOperationResultImpl));
	}
}
