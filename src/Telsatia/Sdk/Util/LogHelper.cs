/*
 * Forwards messages to static methods of the Java class com/telsatia/sdk/util/LogHelper, each of
 * which takes an Android TextView along with the text; two also take an int. Each method creates a
 * Java string local reference for the message and passes the TextView by its existing handle.
 * After the void Java call, only the string reference is deleted in finally. Three methods are
 * marked obsolete but still forward the call the same way.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Telsatia.Sdk.Util {
	[Register("com/telsatia/sdk/util/LogHelper", DoNotGenerateAcw = true)]
	public class LogHelper : Java.Lang.Object {
		/// <summary>
		/// Every name-and-signature string below is looked up against the Java class through this
		/// table, so each must match its Java declaration.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("com/telsatia/sdk/util/LogHelper", typeof(LogHelper));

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

		protected LogHelper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
		}

		[Register(".ctor", "()V", "")]
		public unsafe LogHelper() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			if (Handle != IntPtr.Zero)
				return;
			try {
				JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
				SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance("()V", this, null);
			} finally {
			}
		}

		[Obsolete("deprecated")]
		[Register("info", "(Landroid/widget/TextView;Ljava/lang/String;)V", "")]
		public static unsafe void Info(Android.Widget.TextView text, string infoMsg) {
			IntPtr nativeInfoMsg = JNIEnv.NewString(infoMsg);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				// A null TextView is sent to Java as null rather than rejected here, and handling
				// it is up to the Java method.
				args[0] = new JniArgumentValue(text == null ? IntPtr.Zero : text.Handle);
				args[1] = new JniArgumentValue(nativeInfoMsg);
				_members.StaticMethods.InvokeVoidMethod("info.(Landroid/widget/TextView;Ljava/lang/String;)V", args);
			} finally {
				JNIEnv.DeleteLocalRef(nativeInfoMsg);
			}
		}

		[Register("infoAppendMsg", "(Ljava/lang/String;Landroid/widget/TextView;)V", "")]
		public static unsafe void InfoAppendMsg(string msg, Android.Widget.TextView text) {
			IntPtr nativeMsg = JNIEnv.NewString(msg);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(nativeMsg);
				args[1] = new JniArgumentValue(text == null ? IntPtr.Zero : text.Handle);
				_members.StaticMethods.InvokeVoidMethod("infoAppendMsg.(Ljava/lang/String;Landroid/widget/TextView;)V", args);
			} finally {
				JNIEnv.DeleteLocalRef(nativeMsg);
			}
		}

		[Register("infoAppendMsgAndColor", "(Landroid/widget/TextView;Ljava/lang/String;I)V", "")]
		public static unsafe void InfoAppendMsgAndColor(Android.Widget.TextView text, string infoMsg, int order) {
			IntPtr nativeInfoMsg = JNIEnv.NewString(infoMsg);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[3];
				args[0] = new JniArgumentValue(text == null ? IntPtr.Zero : text.Handle);
				args[1] = new JniArgumentValue(nativeInfoMsg);
				args[2] = new JniArgumentValue(order);
				_members.StaticMethods.InvokeVoidMethod("infoAppendMsgAndColor.(Landroid/widget/TextView;Ljava/lang/String;I)V", args);
			} finally {
				JNIEnv.DeleteLocalRef(nativeInfoMsg);
			}
		}

		[Register("infoAppendMsgForFailed", "(Ljava/lang/String;Landroid/widget/TextView;)V", "")]
		public static unsafe void InfoAppendMsgForFailed(string msg, Android.Widget.TextView text) {
			IntPtr nativeMsg = JNIEnv.NewString(msg);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(nativeMsg);
				args[1] = new JniArgumentValue(text == null ? IntPtr.Zero : text.Handle);
				_members.StaticMethods.InvokeVoidMethod("infoAppendMsgForFailed.(Ljava/lang/String;Landroid/widget/TextView;)V", args);
			} finally {
				JNIEnv.DeleteLocalRef(nativeMsg);
			}
		}

		[Register("infoAppendMsgForSuccess", "(Ljava/lang/String;Landroid/widget/TextView;)V", "")]
		public static unsafe void InfoAppendMsgForSuccess(string msg, Android.Widget.TextView text) {
			IntPtr nativeMsg = JNIEnv.NewString(msg);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(nativeMsg);
				args[1] = new JniArgumentValue(text == null ? IntPtr.Zero : text.Handle);
				_members.StaticMethods.InvokeVoidMethod("infoAppendMsgForSuccess.(Ljava/lang/String;Landroid/widget/TextView;)V", args);
			} finally {
				JNIEnv.DeleteLocalRef(nativeMsg);
			}
		}

		[Obsolete("deprecated")]
		[Register("infoException", "(Landroid/widget/TextView;Ljava/lang/String;)V", "")]
		public static unsafe void InfoException(Android.Widget.TextView text, string infoMsg) {
			IntPtr nativeInfoMsg = JNIEnv.NewString(infoMsg);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(text == null ? IntPtr.Zero : text.Handle);
				args[1] = new JniArgumentValue(nativeInfoMsg);
				_members.StaticMethods.InvokeVoidMethod("infoException.(Landroid/widget/TextView;Ljava/lang/String;)V", args);
			} finally {
				JNIEnv.DeleteLocalRef(nativeInfoMsg);
			}
		}

		[Register("infoMsgAndColor", "(Landroid/widget/TextView;Ljava/lang/String;I)V", "")]
		public static unsafe void InfoMsgAndColor(Android.Widget.TextView text, string infoMsg, int order) {
			IntPtr nativeInfoMsg = JNIEnv.NewString(infoMsg);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[3];
				args[0] = new JniArgumentValue(text == null ? IntPtr.Zero : text.Handle);
				args[1] = new JniArgumentValue(nativeInfoMsg);
				args[2] = new JniArgumentValue(order);
				_members.StaticMethods.InvokeVoidMethod("infoMsgAndColor.(Landroid/widget/TextView;Ljava/lang/String;I)V", args);
			} finally {
				JNIEnv.DeleteLocalRef(nativeInfoMsg);
			}
		}

		[Obsolete("deprecated")]
		[Register("infoWarning", "(Landroid/widget/TextView;Ljava/lang/String;)V", "")]
		public static unsafe void InfoWarning(Android.Widget.TextView text, string infoMsg) {
			IntPtr nativeInfoMsg = JNIEnv.NewString(infoMsg);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(text == null ? IntPtr.Zero : text.Handle);
				args[1] = new JniArgumentValue(nativeInfoMsg);
				_members.StaticMethods.InvokeVoidMethod("infoWarning.(Landroid/widget/TextView;Ljava/lang/String;)V", args);
			} finally {
				// Only the message reference is deleted. The TextView handle belongs to its
				// managed object and stays valid after the call.
				JNIEnv.DeleteLocalRef(nativeInfoMsg);
			}
		}
	}
}
