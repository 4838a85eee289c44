/*
 * Wraps a Java class whose static subByteArray methods take a byte array plus either a length or
 * an offset and a length, and return a new byte array. Each call copies the input into a Java
 * array and invokes the method by JNI descriptor through the shared _members table. It then turns
 * the result into a new managed array and copies the Java array back over the input before freeing
 * it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsatia.Sdk.Util {
	[global::Android.Runtime.Register ("com/telsatia/sdk/util/ByteConvert2", DoNotGenerateAcw=true)]
	public class ByteConvert2 : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsatia/sdk/util/ByteConvert2", typeof (ByteConvert2));

		internal static new nint class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This constructor is protected rather than internal because the class is not sealed, so
		/// managed subclasses can chain to it when the runtime wraps an existing Java object.
		/// </summary>
		protected ByteConvert2 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		unsafe public ByteConvert2 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// The int goes in slot 1 as length, following the descriptor ([BI)[B, and it is passed
		/// unchecked.
		/// </summary>
		[global::Android.Runtime.Register ("subByteArray", "([BI)[B", "")]
		unsafe public static byte[] SubByteArray (byte[]? byteArray, int length)
		{
			IntPtr native_byteArray = JNIEnv.NewArray (byteArray);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_byteArray);
				__args [1] = new JniArgumentValue (length);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("subByteArray.([BI)[B", __args);
				// The returned array is a managed copy, separate from both the Java result and
				// byteArray.
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (byteArray != null) {
					JNIEnv.CopyArray (native_byteArray, byteArray);
					JNIEnv.DeleteLocalRef (native_byteArray);
				}
			}
		}

		/// <summary>
		/// Offset comes before length in both the parameters and the descriptor [BII, so
		/// SubByteArray(a, 3, 5) fills its slots with a, 3 and 5.
		/// </summary>
		[global::Android.Runtime.Register ("subByteArray", "([BII)[B", "")]
		unsafe public static byte[] SubByteArray (byte[]? byteArray, int offset, int length)
		{
			IntPtr native_byteArray = JNIEnv.NewArray (byteArray);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_byteArray);
				__args [1] = new JniArgumentValue (offset);
				__args [2] = new JniArgumentValue (length);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("subByteArray.([BII)[B", __args);
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (byteArray != null) {
					JNIEnv.CopyArray (native_byteArray, byteArray);
					JNIEnv.DeleteLocalRef (native_byteArray);
				}
			}
		}

	}
}
