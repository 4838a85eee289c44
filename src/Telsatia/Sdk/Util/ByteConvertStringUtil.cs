/*
 * Gives C# access to three static methods of a Java class: one takes a single byte and returns a
 * string, one takes a byte array and an upper-case flag and returns a string, and one is the Java
 * main entry. Every call marshals its arguments through JNI using the shared _members table. Any
 * returned Java string is converted into a managed string, and the local reference is freed.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsatia.Sdk.Util {
	[global::Android.Runtime.Register ("com/telsatia/sdk/util/ByteConvertStringUtil", DoNotGenerateAcw=true)]
	public class ByteConvertStringUtil : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsatia/sdk/util/ByteConvertStringUtil", typeof (ByteConvertStringUtil));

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

		protected ByteConvertStringUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		unsafe public ByteConvertStringUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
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
		/// Takes an sbyte because a Java byte is signed, so a C# byte above 127 must be cast first;
		/// for example, 0xFF is passed as -1.
		/// </summary>
		[global::Android.Runtime.Register ("byteToHexString", "(B)Ljava/lang/String;", "")]
		unsafe public static string ByteToHexString (sbyte src)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (src);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("byteToHexString.(B)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// src is copied into a Java array and copied back afterwards, and isUpperCase goes after
		/// it as a JNI boolean.
		/// </summary>
		[global::Android.Runtime.Register ("bytesToHexString", "([BZ)Ljava/lang/String;", "")]
		unsafe public static string BytesToHexString (byte[]? src, bool isUpperCase)
		{
			IntPtr native_src = JNIEnv.NewArray (src);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_src);
				__args [1] = new JniArgumentValue (isUpperCase);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("bytesToHexString.([BZ)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (src != null) {
					JNIEnv.CopyArray (native_src, src);
					JNIEnv.DeleteLocalRef (native_src);
				}
			}
		}

		/// <summary>
		/// Calls the Java main with args as a Java String[], converting each element to a Java
		/// string. After the call the array is copied back into args, so element changes made in
		/// Java reach the caller.
		/// </summary>
		[global::Android.Runtime.Register ("main", "([Ljava/lang/String;)V", "")]
		unsafe public static void Main (string[]? args)
		{
			IntPtr native_args = JNIEnv.NewArray (args);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_args);
				_members.StaticMethods.InvokeVoidMethod ("main.([Ljava/lang/String;)V", __args);
			} finally {
				if (args != null) {
					JNIEnv.CopyArray (native_args, args);
					JNIEnv.DeleteLocalRef (native_args);
				}
			}
		}

	}
}
