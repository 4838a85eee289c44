/*
 * Exposes the static methods of a Java class to open and close a reader, poll it, cancel a poll,
 * and read per-track data, data length and error values. Each method returns the Java int result
 * unchanged. Arguments are packed into a stack-allocated JNI argument block, and each method is
 * found by name and signature through the shared _members table. Only GetTrackData takes an array:
 * it is copied into a Java array before the call and back afterwards, so the caller's array can
 * receive the bytes. The instance constructor exists, but every operation is static.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Melvirio.Jni {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.melvirio.jni']/class[@name='MsrInterface']"
	[global::Android.Runtime.Register ("com/melvirio/jni/MsrInterface", DoNotGenerateAcw=true)]
	public partial class MsrInterface : global::Java.Lang.Object {
		internal static IntPtr class_ref {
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

		protected MsrInterface (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/melvirio/jni/MsrInterface", typeof (MsrInterface));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.melvirio.jni']/class[@name='MsrInterface']/constructor[@name='MsrInterface' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MsrInterface () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Creation is skipped when a Java object is already attached to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.melvirio.jni']/class[@name='MsrInterface']/method[@name='cancelPoll' and count(parameter)=0]"
		[Register ("cancelPoll", "()I", "")]
		public static unsafe int CancelPoll ()
		{
			// No poll state is tracked on the managed side. The call goes straight to Java and its
			// int result is returned.
			try {
				var __rm = _members.StaticMethods.InvokeInt32Method ("cancelPoll.()I", null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.melvirio.jni']/class[@name='MsrInterface']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()I", "")]
		public static unsafe int Close ()
		{
			try {
				var __rm = _members.StaticMethods.InvokeInt32Method ("close.()I", null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.melvirio.jni']/class[@name='MsrInterface']/method[@name='getTrackData' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='int']]"
		[Register ("getTrackData", "(I[BI)I", "")]
		public static unsafe int GetTrackData (int p0, byte[] p1, int p2)
		{
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				var __rm = _members.StaticMethods.InvokeInt32Method ("getTrackData.(I[BI)I", __args);
				return __rm;
			} finally {
				// Copy-back runs in finally, so p1 holds whatever the Java method left in its
				// array even if the call throws. The local reference is then released.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.melvirio.jni']/class[@name='MsrInterface']/method[@name='getTrackDataLength' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getTrackDataLength", "(I)I", "")]
		public static unsafe int GetTrackDataLength (int p0)
		{
			// GetTrackDataLength, GetTrackError and Poll each take one int, placed in a one-slot
			// argument block.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.StaticMethods.InvokeInt32Method ("getTrackDataLength.(I)I", __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.melvirio.jni']/class[@name='MsrInterface']/method[@name='getTrackError' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getTrackError", "(I)I", "")]
		public static unsafe int GetTrackError (int p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.StaticMethods.InvokeInt32Method ("getTrackError.(I)I", __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.melvirio.jni']/class[@name='MsrInterface']/method[@name='open' and count(parameter)=0]"
		[Register ("open", "()I", "")]
		public static unsafe int Open ()
		{
			try {
				var __rm = _members.StaticMethods.InvokeInt32Method ("open.()I", null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.melvirio.jni']/class[@name='MsrInterface']/method[@name='poll' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("poll", "(I)I", "")]
		public static unsafe int Poll (int p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// The int argument and the returned int are passed through without any check or
				// translation.
				var __rm = _members.StaticMethods.InvokeInt32Method ("poll.(I)I", __args);
				return __rm;
			} finally {
			}
		}
	}
}
