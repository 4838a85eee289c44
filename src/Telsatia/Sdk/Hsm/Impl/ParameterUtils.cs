/*
 * Binds a Java class of static methods that each take one value. Each method converts its argument
 * to a JNI value, calls the Java static method of the same name and returns that method's boolean.
 * The exception is CheckX500PrincipalForCN, which returns a string. What each check accepts is
 * decided on the Java side and can't be read from this code. String and array arguments become
 * local references, which are freed in finally blocks after the call.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsatia.Sdk.Hsm.Impl {
	[global::Android.Runtime.Register ("com/telsatia/sdk/hsm/impl/ParameterUtils", DoNotGenerateAcw=true)]
	public class ParameterUtils : global::Java.Lang.Object {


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

		protected ParameterUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ParameterUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("checkAlgorithm", "(I)Z", "")]
		public static unsafe bool CheckAlgorithm (int algorithm)
		{
			try {
				// A one-element stackalloc array holds the single JNI argument; it lives only for
				// the duration of this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (algorithm);
				bool __rm = _members.StaticMethods.InvokeBooleanMethod ("checkAlgorithm.(I)Z", __args);
				return __rm;
			} finally {
			}
		}

		[global::Android.Runtime.Register ("checkAlgorithmKeySize", "(I)Z", "")]
		public static unsafe bool CheckAlgorithmKeySize (int algorithm)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (algorithm);
				bool __rm = _members.StaticMethods.InvokeBooleanMethod ("checkAlgorithmKeySize.(I)Z", __args);
				return __rm;
			} finally {
			}
		}

		[global::Android.Runtime.Register ("checkAlias", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool CheckAlias (string? @alias)
		{
			// The Java string made here is a local reference, which the finally frees whether or
			// not the call throws.
			IntPtr native_alias = JNIEnv.NewString (@alias);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_alias);
				bool __rm = _members.StaticMethods.InvokeBooleanMethod ("checkAlias.(Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_alias);
			}
		}

		[global::Android.Runtime.Register ("checkBuff", "([B)Z", "")]
		public static unsafe bool CheckBuff (byte[]? buff)
		{
			// NewArray copies buff into a new Java byte array, so Java works on a copy rather than
			// on the managed bytes.
			IntPtr native_buff = JNIEnv.NewArray (buff);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_buff);
				bool __rm = _members.StaticMethods.InvokeBooleanMethod ("checkBuff.([B)Z", __args);
				return __rm;
			} finally {
				// After the call, CopyArray writes the Java array back into buff, so a change Java
				// made reaches the caller. For example, if Java set byte 0 of a 4-byte array,
				// buff[0] shows that value on return. For a null buff, neither the copy-back nor
				// DeleteLocalRef runs.
				if (buff != null) {
					JNIEnv.CopyArray (native_buff, buff);
					JNIEnv.DeleteLocalRef (native_buff);
				}
			}
		}

		[global::Android.Runtime.Register ("checkCertFormat", "(I)Z", "")]
		public static unsafe bool CheckCertFormat (int certFormat)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (certFormat);
				bool __rm = _members.StaticMethods.InvokeBooleanMethod ("checkCertFormat.(I)Z", __args);
				return __rm;
			} finally {
			}
		}

		[global::Android.Runtime.Register ("checkCertType", "(I)Z", "")]
		public static unsafe bool CheckCertType (int certType)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (certType);
				bool __rm = _members.StaticMethods.InvokeBooleanMethod ("checkCertType.(I)Z", __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Only the int crosses to Java; no array or string is created, so there is nothing to
		/// free.
		/// </summary>
		[global::Android.Runtime.Register ("checkLengthByInt", "(I)Z", "")]
		public static unsafe bool CheckLengthByInt (int length)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (length);
				bool __rm = _members.StaticMethods.InvokeBooleanMethod ("checkLengthByInt.(I)Z", __args);
				return __rm;
			} finally {
			}
		}

		[global::Android.Runtime.Register ("checkRootCertType", "(I)Z", "")]
		public static unsafe bool CheckRootCertType (int certType)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (certType);
				bool __rm = _members.StaticMethods.InvokeBooleanMethod ("checkRootCertType.(I)Z", __args);
				return __rm;
			} finally {
			}
		}

		[global::Android.Runtime.Register ("checkX500PrincipalForCN", "(Ljavax/security/auth/x500/X500Principal;)Ljava/lang/String;", "")]
		public static unsafe string? CheckX500PrincipalForCN (global::Javax.Security.Auth.X500.X500Principal? subject)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null subject is sent as a zero handle. A non-null subject passes its own
				// existing handle rather than a new local reference, so the finally has nothing to
				// free.
				__args [0] = new JniArgumentValue (subject == null ? IntPtr.Zero : ((global::Java.Lang.Object) subject).Handle);
				JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod ("checkX500PrincipalForCN.(Ljavax/security/auth/x500/X500Principal;)Ljava/lang/String;", __args);
				// Through TransferLocalRef, GetString releases the local reference of the string
				// result.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Shared lookup for this class's Java methods. Each key joins a method name and its
		/// signature, such as checkBuff.([B)Z for a byte array in and a boolean out.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsatia/sdk/hsm/impl/ParameterUtils", typeof (ParameterUtils));
	}
}
