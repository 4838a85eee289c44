/*
 * Exposes a Java class to .NET through a JNI binding. The static Get turns a .NET string into a
 * Java string, calls the Java static get with it and converts the Java string result back. The
 * instance members only let the runtime create or wrap Java objects of this class.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsatia.Sdk.Helper {
	[global::Android.Runtime.Register ("com/telsatia/sdk/helper/SystemPropertyHelper", DoNotGenerateAcw=true)]
	public class SystemPropertyHelper : global::Java.Lang.Object {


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

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists; the
		/// transfer value says whether the wrapper takes ownership of the given reference.
		/// </summary>
		protected SystemPropertyHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SystemPropertyHelper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The Java object is allocated and bound to this wrapper with SetHandle before
				// FinishCreateInstance runs the Java no-argument constructor. TransferLocalRef
				// hands the local reference to the wrapper to manage.
				JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("get", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string? Get (string? propertyName)
		{
			IntPtr native_propertyName = JNIEnv.NewString (propertyName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_propertyName);
				JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod ("get.(Ljava/lang/String;)Ljava/lang/String;", __args);
				// TransferLocalRef lets GetString free the returned local reference after it reads
				// the text.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The argument string's local reference is freed here even when the Java call
				// throws.
				JNIEnv.DeleteLocalRef (native_propertyName);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsatia/sdk/helper/SystemPropertyHelper", typeof (SystemPropertyHelper));
	}
}
