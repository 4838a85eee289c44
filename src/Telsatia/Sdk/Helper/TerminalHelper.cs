/*
 * Binds a Java class that reports which terminal model the code runs on. Each read of TerminalType
 * calls the Java static getTerminalType and returns an int to be compared with the constants
 * below. GetProductModel sends a string to the Java static getProductModel and returns its string
 * result. Instances carry no state of their own; the constructors only create or wrap the Java
 * object.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsatia.Sdk.Helper {
	[global::Android.Runtime.Register ("com/telsatia/sdk/helper/TerminalHelper", DoNotGenerateAcw=true)]
	public class TerminalHelper : global::Java.Lang.Object {

		/// <summary>
		/// Values mirror the Java constants named in Register and are not in declaration order. Q1
		/// is 1, M0 is 2, Wizarpad1 is 3, Q2 is 4, Q1v2 is 5, Melvirio1 is 0, and -1 means no type.
		/// Compare against these constants, not their positions.
		/// </summary>
		[global::Android.Runtime.Register ("TERMINAL_TYPE_NONE")]
		public const int TerminalTypeNone = (int) -1;
		[global::Android.Runtime.Register ("TERMINAL_TYPE_WIZARHAND_M0")]
		public const int TerminalTypeWizarhandM0 = (int) 2;
		[global::Android.Runtime.Register ("TERMINAL_TYPE_WIZARHAND_Q1")]
		public const int TerminalTypeWizarhandQ1 = (int) 1;
		[global::Android.Runtime.Register ("TERMINAL_TYPE_WIZARHAND_Q1v2")]
		public const int TERMINALTYPEWIZARHANDQ1v2 = (int) 5;
		[global::Android.Runtime.Register ("TERMINAL_TYPE_WIZARHAND_Q2")]
		public const int TerminalTypeWizarhandQ2 = (int) 4;
		[global::Android.Runtime.Register ("TERMINAL_TYPE_WIZARPAD_1")]
		public const int TerminalTypeWizarpad1 = (int) 3;
		/// <summary>
		/// Melvirio1 is 0, not -1, so a result of zero names a real model rather than no type.
		/// </summary>
		[global::Android.Runtime.Register ("TERMINAL_TYPE_MELVIRIO_1")]
		public const int TerminalTypeMelvirio1 = (int) 0;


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

		protected TerminalHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe TerminalHelper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor has already bound a Java object, returning here keeps a
			// second one from being created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// No value is cached, so every read makes a separate JNI call into Java.
		/// </summary>
		public static unsafe int TerminalType {
			[global::Android.Runtime.Register ("getTerminalType", "()I", "")]
			get {
				try {
					int __rm = _members.StaticMethods.InvokeInt32Method ("getTerminalType.()I", null);
					return __rm;
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("getProductModel", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string? GetProductModel (string? prop)
		{
			IntPtr native_prop = JNIEnv.NewString (prop);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_prop);
				JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod ("getProductModel.(Ljava/lang/String;)Ljava/lang/String;", __args);
				// GetString frees the returned local reference here, and the finally frees the
				// argument's, so neither leaks when the call throws.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_prop);
			}
		}

		/// <summary>
		/// Holds the JNI class name and the managed type; every member above finds its Java class
		/// and methods through this one shared instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsatia/sdk/helper/TerminalHelper", typeof (TerminalHelper));
	}
}
