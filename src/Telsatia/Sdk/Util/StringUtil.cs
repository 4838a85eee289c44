/*
 * Wraps static conversion helpers of com/telsatia/sdk/util/StringUtil: string to byte[], two
 * byte[] to formatted string overloads, and a lookup of a string in a string array. Arguments
 * become Java local references for the call, and arrays are copied back into the caller's managed
 * arrays afterwards. Each returned Java object is turned into a managed value with its local
 * reference released.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Text;

namespace Com.Telsatia.Sdk.Util {
	[Register("com/telsatia/sdk/util/StringUtil", DoNotGenerateAcw = true)]
	public class StringUtil : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers("com/telsatia/sdk/util/StringUtil", typeof(StringUtil));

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

		protected StringUtil(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
		}

		[Register(".ctor", "()V", "")]
		public unsafe StringUtil() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			if (Handle != IntPtr.Zero)
				return;
			try {
				JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
				SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance("()V", this, null);
			} finally {
			}
		}

		[Register("convert2ByteArray", "(Ljava/lang/String;)[B", "")]
		public static unsafe byte[] Convert2ByteArray(string data) {
			IntPtr nativeData = JNIEnv.NewString(data);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(nativeData);
				JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("convert2ByteArray.(Ljava/lang/String;)[B", args);
				// The returned Java byte[] becomes a new managed array; which encoding produced
				// the bytes is chosen in the Java method.
				return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
			} finally {
				JNIEnv.DeleteLocalRef(nativeData);
			}
		}

		[Register("getFormatString", "([B)Ljava/lang/String;", "")]
		public static unsafe string GetFormatString(byte[] bytes) {
			IntPtr nativeBytes = JNIEnv.NewArray(bytes);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(nativeBytes);
				JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("getFormatString.([B)Ljava/lang/String;", args);
				// GetString with TransferLocalRef builds a managed string from the Java result and
				// releases the returned reference.
				return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (bytes != null) {
					JNIEnv.CopyArray(nativeBytes, bytes);
					JNIEnv.DeleteLocalRef(nativeBytes);
				}
			}
		}

		[Register("getFormatString", "([BI)Ljava/lang/String;", "")]
		public static unsafe string GetFormatString(byte[] bytes, int length) {
			IntPtr nativeBytes = JNIEnv.NewArray(bytes);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(nativeBytes);
				args[1] = new JniArgumentValue(length);
				JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("getFormatString.([BI)Ljava/lang/String;", args);
				return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copy-back and release run only for a non-null array, since a null one produced
				// no Java array to free.
				if (bytes != null) {
					JNIEnv.CopyArray(nativeBytes, bytes);
					JNIEnv.DeleteLocalRef(nativeBytes);
				}
			}
		}

		[Register("isExist", "([Ljava/lang/String;Ljava/lang/String;)Z", "")]
		public static unsafe bool IsExist(string[] ss, string str) {
			// ss becomes a Java String[] holding Java strings for its elements. The comparison
			// with str is carried out entirely in Java.
			IntPtr nativeArray = JNIEnv.NewArray(ss);
			IntPtr nativeStr = JNIEnv.NewString(str);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(nativeArray);
				args[1] = new JniArgumentValue(nativeStr);
				bool result = _members.StaticMethods.InvokeBooleanMethod("isExist.([Ljava/lang/String;Ljava/lang/String;)Z", args);
				return result;
			} finally {
				if (ss != null) {
					// Copying back writes the Java array's strings into ss. ss keeps its length
					// and keeps its contents unless Java changed an element.
					JNIEnv.CopyArray(nativeArray, ss);
					JNIEnv.DeleteLocalRef(nativeArray);
				}
				JNIEnv.DeleteLocalRef(nativeStr);
			}
		}
	}
}
