/*
 * Exposes two static byte-array helpers of the Java class com/telsatia/sdk/util/ByteUtil to
 * managed code. Each call copies the managed arrays into new Java arrays and invokes the Java
 * static method through the shared _members table. The returned Java array becomes a new managed
 * array. The Java argument arrays are then copied back into the caller's arrays and freed.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Telsatia.Sdk.Util {
	[Register("com/telsatia/sdk/util/ByteUtil", DoNotGenerateAcw = true)]
	public class ByteUtil : Java.Lang.Object {
		/// <summary>
		/// Resolves the Java class by its JNI name and caches method lookups, so each
		/// name-and-signature string passed to the Invoke calls must match the Java declaration
		/// exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("com/telsatia/sdk/util/ByteUtil", typeof(ByteUtil));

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

		protected ByteUtil(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
		}

		[Register(".ctor", "()V", "")]
		public unsafe ByteUtil() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			// A non-zero Handle means a Java object already exists for this instance, so a second
			// one is not created.
			if (Handle != IntPtr.Zero)
				return;
			try {
				JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
				SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance("()V", this, null);
			} finally {
			}
		}

		[Register("concat", "([B[B)[B", "")]
		public static unsafe byte[] Concat(byte[] first, byte[] second) {
			IntPtr nativeFirst = JNIEnv.NewArray(first);
			IntPtr nativeSecond = JNIEnv.NewArray(second);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(nativeFirst);
				args[1] = new JniArgumentValue(nativeSecond);
				JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("concat.([B[B)[B", args);
				return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
			} finally {
				// A null argument produced no Java array, so there is nothing to copy back or
				// delete. Otherwise the copy-back makes any change the Java code made to its
				// argument visible in the caller's array.
				if (first != null) {
					JNIEnv.CopyArray(nativeFirst, first);
					JNIEnv.DeleteLocalRef(nativeFirst);
				}
				if (second != null) {
					JNIEnv.CopyArray(nativeSecond, second);
					JNIEnv.DeleteLocalRef(nativeSecond);
				}
			}
		}

		[Register("generateDataForCode128", "([B)[B", "")]
		public static unsafe byte[] GenerateDataForCode128(byte[] data) {
			IntPtr nativeData = JNIEnv.NewArray(data);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(nativeData);
				JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("generateDataForCode128.([B)[B", args);
				// TransferLocalRef lets GetArray build a fresh managed byte[] from the Java result
				// and release the returned local reference in the same step.
				return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
			} finally {
				if (data != null) {
					JNIEnv.CopyArray(nativeData, data);
					JNIEnv.DeleteLocalRef(nativeData);
				}
			}
		}
	}
}
