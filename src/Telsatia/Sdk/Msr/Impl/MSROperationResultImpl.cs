/*
 * Lets managed code use a Java object that holds an integer result code and an IMSRTrackData,
 * keeping nothing on the managed side beyond the object's handle. Reads and writes go out through
 * the static _members table, which invokes Java methods by name and signature. In the other
 * direction, each Register attribute names a handler getter whose delegate wraps a static n_
 * callback, so Java calls can reach managed overrides of the property and the method.
 */
using Android.Runtime;
using Com.Telsatia.Msr;
using Java.Interop;
using System;

namespace Com.Telsatia.Sdk.Msr.Impl
{
    [Register("com/telsatia/sdk/msr/impl/MSROperationResultImpl", DoNotGenerateAcw = true)]
	public class MSROperationResultImpl : global::Java.Lang.Object, IMSROperationResult
	{
		/// <summary>
		/// Values mirror the Java static fields registered under the same names; nothing in this
		/// class checks that ResultCode holds one of them.
		/// </summary>
		public static class InterfaceConsts {
			[Register ("ERR_INVALIDMEDIA")]
			public const int ErrInvalidmedia = (int) -102;

			[Register ("ERR_NOMEDIA")]
			public const int ErrNomedia = (int) -103;

			[Register ("ERR_READFAIL")]
			public const int ErrReadfail = (int) -101;

			[Register ("CANCEL")]
			public const int Cancel = (int) 2;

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

			[Register ("NONE")]
			public const int None = (int) 0;

			[Register ("SUCCESS")]
			public const int Success = (int) 1;
		}

		/// <summary>
		/// JNI handle of the Java class, taken from the peer type that _members resolved.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MSROperationResultImpl); }
		}

		/// <summary>
		/// Maps member IDs such as "getResultCode.()I" to Java methods of this class; the
		/// InvokeVirtual calls compare the runtime type with the type given here, so that for a
		/// managed subclass they reach this class's Java code without looping back into an
		/// override.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsatia/sdk/msr/impl/MSROperationResultImpl", typeof (MSROperationResultImpl));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected MSROperationResultImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe MSROperationResultImpl () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// The handle is already set when Java created the object first and then built this
			// managed peer; creating a second Java instance here would split the two.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance allocates the Java object for the runtime type, SetHandle
				// takes over its local reference, and only then can FinishCreateInstance run the
				// Java no-argument constructor on it.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegates for the Java-to-managed callbacks, each built on first request by its
		/// handler getter and reused afterwards.
		/// </summary>
		static Delegate cb_getMSRTrackData;
		static Delegate cb_getResultCode;
		static Delegate cb_setResultCode_I;
		static Delegate cb_setMSTrackData_Lcom_telsatia_msr_MSRTrackData_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of MSRTrackData, so the runtime can route Java's
		/// getMSRTrackData to n_GetMSRTrackData when a managed subclass overrides the property.
		/// </summary>
		static Delegate GetGetMSRTrackDataHandler ()
		{
			if (cb_getMSRTrackData == null)
				cb_getMSRTrackData = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr>) n_GetMSRTrackData);
			return cb_getMSRTrackData;
		}

		static IntPtr n_GetMSRTrackData (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the Java object without taking its reference, and reads
			// the virtual property so an override runs.
			global::Com.Telsatia.Sdk.Msr.Impl.MSROperationResultImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Msr.Impl.MSROperationResultImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null result becomes a zero handle, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__this.MSRTrackData);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Telsatia.Msr.IMSRTrackData MSRTrackData {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.msr.impl']/class[@name='MSROperationResultImpl']/method[@name='getMSRTrackData' and count(parameter)=0]"
			[Register ("getMSRTrackData", "()Lcom/telsatia/msr/MSRTrackData;", "GetGetMSRTrackDataHandler")]
			get {
				const string __id = "getMSRTrackData.()Lcom/telsatia/msr/MSRTrackData;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The returned local reference is taken over and released by GetObject; a zero
					// handle gives null.
					return global::Java.Lang.Object.GetObject<global::Com.Telsatia.Msr.IMSRTrackData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		static Delegate GetGetResultCodeHandler ()
		{
			if (cb_getResultCode == null)
				cb_getResultCode = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, int>) n_GetResultCode);
			return cb_getResultCode;
		}

		/// <summary>
		/// Same path as n_GetMSRTrackData, but the int needs no handle conversion.
		/// </summary>
		static int n_GetResultCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Sdk.Msr.Impl.MSROperationResultImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Msr.Impl.MSROperationResultImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ResultCode;
		}

		static Delegate GetSetResultCode_IHandler ()
		{
			if (cb_setResultCode_I == null)
				cb_setResultCode_I = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, int>) n_SetResultCode_I);
			return cb_setResultCode_I;
		}

		static void n_SetResultCode_I (IntPtr jnienv, IntPtr native__this, int resultCode)
		{
			global::Com.Telsatia.Sdk.Msr.Impl.MSROperationResultImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Msr.Impl.MSROperationResultImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Assigning the virtual property lets a managed override receive the value Java
			// passed.
			__this.ResultCode = resultCode;
		}
#pragma warning restore 0169

		public virtual unsafe int ResultCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.msr.impl']/class[@name='MSROperationResultImpl']/method[@name='getResultCode' and count(parameter)=0]"
			[Register ("getResultCode", "()I", "GetGetResultCodeHandler")]
			get {
				const string __id = "getResultCode.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.msr.impl']/class[@name='MSROperationResultImpl']/method[@name='setResultCode' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setResultCode", "(I)V", "GetSetResultCode_IHandler")]
			set {
				const string __id = "setResultCode.(I)V";
				try {
					// Setting ResultCode to ErrTimeout puts -4 into this one-slot stack array for
					// the Java setter.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		static Delegate GetSetMSTrackData_Lcom_telsatia_msr_MSRTrackData_Handler ()
		{
			if (cb_setMSTrackData_Lcom_telsatia_msr_MSRTrackData_ == null)
				cb_setMSTrackData_Lcom_telsatia_msr_MSRTrackData_ = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, IntPtr>) n_SetMSTrackData_Lcom_telsatia_msr_MSRTrackData_);
			return cb_setMSTrackData_Lcom_telsatia_msr_MSRTrackData_;
		}

		static void n_SetMSTrackData_Lcom_telsatia_msr_MSRTrackData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_trackData)
		{
			global::Com.Telsatia.Sdk.Msr.Impl.MSROperationResultImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Msr.Impl.MSROperationResultImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java still owns the reference passed into this call, so the wrapper does not take it
			// over.
			var trackData = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Msr.IMSRTrackData> (native_trackData, JniHandleOwnership.DoNotTransfer);
			__this.SetMSTrackData (trackData);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.msr.impl']/class[@name='MSROperationResultImpl']/method[@name='setMSTrackData' and count(parameter)=1 and parameter[1][@type='com.telsatia.msr.MSRTrackData']]"
		[Register ("setMSTrackData", "(Lcom/telsatia/msr/MSRTrackData;)V", "GetSetMSTrackData_Lcom_telsatia_msr_MSRTrackData_Handler")]
		public virtual unsafe void SetMSTrackData (global::Com.Telsatia.Msr.IMSRTrackData trackData)
		{
			const string __id = "setMSTrackData.(Lcom/telsatia/msr/MSRTrackData;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null goes to Java as a null reference; any other value must be a
				// Java.Lang.Object, or the cast throws InvalidCastException.
				__args [0] = new JniArgumentValue ((trackData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) trackData).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

	}
}
