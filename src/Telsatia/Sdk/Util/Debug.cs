/*
 * Forwards log messages to static methods of the Java class com/telsatia/sdk/util/Debug, with
 * overloads for one or two strings and an optional Throwable. Each method converts the managed
 * strings into Java local references and packs them into a stack-allocated argument block in the
 * order of the Java signature. It then calls the void Java method. The string references are
 * deleted in finally, so they are freed even when the Java call throws.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Telsatia.Sdk.Util {
	[Register("com/telsatia/sdk/util/Debug", DoNotGenerateAcw = true)]
	public class Debug : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers("com/telsatia/sdk/util/Debug", typeof(Debug));

		/// <summary>
		/// Gives other bindings the raw handle of the Java class, resolved once through _members.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base class the Java class and managed type of
		/// this exact binding. It compares them with the instance's runtime type when deciding how
		/// to dispatch calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java object has to be wrapped; transfer says whether this instance
		/// takes ownership of javaReference.
		/// </summary>
		protected Debug(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
		}

		[Register(".ctor", "()V", "")]
		public unsafe Debug() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			// Skips creation when the Java object for this instance already exists, so one managed
			// instance never gets two Java peers.
			if (Handle != IntPtr.Zero)
				return;
			try {
				// Passing GetType() lets creation account for a managed subclass. SetHandle sits
				// between the two calls so this instance owns the new Java reference before
				// construction is finished.
				JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
				SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance("()V", this, null);
			} finally {
			}
		}

		[Register("debug", "(Ljava/lang/String;)V", "")]
		public static unsafe void InvokeDebug(string paramString1) {
			IntPtr nativeString1 = JNIEnv.NewString(paramString1);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(nativeString1);
				_members.StaticMethods.InvokeVoidMethod("debug.(Ljava/lang/String;)V", args);
			} finally {
				// Deleting in finally keeps local references from piling up in the JNI local
				// reference table when the Java call throws.
				JNIEnv.DeleteLocalRef(nativeString1);
			}
		}

		[Register("debug", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void InvokeDebug(string paramString1, string paramString2) {
			IntPtr nativeString1 = JNIEnv.NewString(paramString1);
			IntPtr nativeString2 = JNIEnv.NewString(paramString2);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(nativeString1);
				args[1] = new JniArgumentValue(nativeString2);
				_members.StaticMethods.InvokeVoidMethod("debug.(Ljava/lang/String;Ljava/lang/String;)V", args);
			} finally {
				JNIEnv.DeleteLocalRef(nativeString1);
				JNIEnv.DeleteLocalRef(nativeString2);
			}
		}

		[Register("debug", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public static unsafe void InvokeDebug(string paramString1, string paramString2, Java.Lang.Throwable paramThrowable) {
			IntPtr nativeString1 = JNIEnv.NewString(paramString1);
			IntPtr nativeString2 = JNIEnv.NewString(paramString2);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[3];
				args[0] = new JniArgumentValue(nativeString1);
				args[1] = new JniArgumentValue(nativeString2);
				// The Throwable is passed by its own handle, so no local reference is created or
				// deleted for it. A null Throwable reaches Java as null.
				args[2] = new JniArgumentValue(paramThrowable == null ? IntPtr.Zero : paramThrowable.Handle);
				_members.StaticMethods.InvokeVoidMethod("debug.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", args);
			} finally {
				JNIEnv.DeleteLocalRef(nativeString1);
				JNIEnv.DeleteLocalRef(nativeString2);
			}
		}

		[Register("verbose", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void Verbose(string paramString1, string paramString2) {
			IntPtr nativeString1 = JNIEnv.NewString(paramString1);
			IntPtr nativeString2 = JNIEnv.NewString(paramString2);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(nativeString1);
				args[1] = new JniArgumentValue(nativeString2);
				_members.StaticMethods.InvokeVoidMethod("verbose.(Ljava/lang/String;Ljava/lang/String;)V", args);
			} finally {
				JNIEnv.DeleteLocalRef(nativeString1);
				JNIEnv.DeleteLocalRef(nativeString2);
			}
		}

		[Register("verbose", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public static unsafe void Verbose(string paramString1, string paramString2, Java.Lang.Throwable paramThrowable) {
			IntPtr nativeString1 = JNIEnv.NewString(paramString1);
			IntPtr nativeString2 = JNIEnv.NewString(paramString2);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[3];
				args[0] = new JniArgumentValue(nativeString1);
				args[1] = new JniArgumentValue(nativeString2);
				args[2] = new JniArgumentValue(paramThrowable == null ? IntPtr.Zero : paramThrowable.Handle);
				_members.StaticMethods.InvokeVoidMethod("verbose.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", args);
			} finally {
				JNIEnv.DeleteLocalRef(nativeString1);
				JNIEnv.DeleteLocalRef(nativeString2);
			}
		}
	}
}
