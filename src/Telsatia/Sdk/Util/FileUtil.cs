/*
 * Lets managed code call the static Java method deleteFile of com/telsatia/sdk/util/FileUtil with
 * a path string. The path becomes a Java string local reference that is freed in finally. The Java
 * method returns void, so no result is passed back to the caller.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Telsatia.Sdk.Util {
	[Register("com/telsatia/sdk/util/FileUtil", DoNotGenerateAcw = true)]
	public class FileUtil : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers("com/telsatia/sdk/util/FileUtil", typeof(FileUtil));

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

		protected FileUtil(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
		}

		[Register(".ctor", "()V", "")]
		public unsafe FileUtil() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			if (Handle != IntPtr.Zero)
				return;
			try {
				JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
				SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance("()V", this, null);
			} finally {
			}
		}

		[Register("deleteFile", "(Ljava/lang/String;)V", "")]
		public static unsafe void DeleteFile(string filePath) {
			IntPtr nativeFilePath = JNIEnv.NewString(filePath);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(nativeFilePath);
				_members.StaticMethods.InvokeVoidMethod("deleteFile.(Ljava/lang/String;)V", args);
			} finally {
				// Freeing here runs even if deleteFile throws, so the string reference is never
				// left in the JNI local reference table.
				JNIEnv.DeleteLocalRef(nativeFilePath);
			}
		}
	}
}
