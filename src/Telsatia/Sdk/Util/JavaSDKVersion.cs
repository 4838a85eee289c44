/*
 * Reads an int version code through a static property backed by the static Java method
 * getJavaSDKVersionCode of com/telsatia/sdk/util/JavaSDKVersion.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Telsatia.Sdk.Util {
	[Register("com/telsatia/sdk/util/JavaSDKVersion", DoNotGenerateAcw = true)]
	public class JavaSDKVersion : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers("com/telsatia/sdk/util/JavaSDKVersion", typeof(JavaSDKVersion));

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

		protected JavaSDKVersion(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
		}

		[Register(".ctor", "()V", "")]
		public unsafe JavaSDKVersion() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			if (Handle != IntPtr.Zero)
				return;
			try {
				JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
				SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Nothing is cached, so each read of this property makes a new JNI call. The Java method
		/// takes no arguments, so null replaces the argument block.
		/// </summary>
		public static unsafe int JavaSDKVersionCode {
			[Register("getJavaSDKVersionCode", "()I", "")]
			get {
				try {
					int result = _members.StaticMethods.InvokeInt32Method("getJavaSDKVersionCode.()I", null);
					return result;
				} finally {
				}
			}
		}
	}
}
