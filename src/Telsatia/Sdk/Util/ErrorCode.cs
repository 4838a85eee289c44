/*
 * Passes an int error code to one of two Java static methods of com/telsatia/sdk/util/ErrorCode
 * and returns the Java result unchanged. Only an int crosses the boundary, so no local references
 * are created and nothing needs releasing.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Telsatia.Sdk.Util {
	[Register("com/telsatia/sdk/util/ErrorCode", DoNotGenerateAcw = true)]
	public class ErrorCode : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers("com/telsatia/sdk/util/ErrorCode", typeof(ErrorCode));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected ErrorCode(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
		}

		[Register(".ctor", "()V", "")]
		public unsafe ErrorCode() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			if (Handle != IntPtr.Zero)
				return;
			try {
				JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
				SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance("()V", this, null);
			} finally {
			}
		}

		[Register("transfer2HardWareErrorCode", "(I)I", "")]
		public static unsafe int Transfer2HardWareErrorCode(int errorCode) {
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(errorCode);
				int result = _members.StaticMethods.InvokeInt32Method("transfer2HardWareErrorCode.(I)I", args);
				return result;
			} finally {
			}
		}

		[Register("transfer2SoftWareErrorCode", "(I)I", "")]
		public static unsafe int Transfer2SoftWareErrorCode(int errorCode) {
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(errorCode);
				int result = _members.StaticMethods.InvokeInt32Method("transfer2SoftWareErrorCode.(I)I", args);
				return result;
			} finally {
			}
		}
	}
}
