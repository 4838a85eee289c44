/*
 * Wraps a Java object that implements MSRTrackData and exposes per-track access. GetTrackData
 * returns a byte array for an int argument, and GetTrackError returns an int for an int argument.
 * Construction checks the handle's type and keeps a global reference to the object's class. Each
 * method uses it for a lazily cached method ID. The static n_ functions convert in the opposite
 * direction when Java calls a managed implementation.
 */
using System;
using Android.Runtime;

namespace Com.Telsatia.Msr
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.telsatia.msr']/interface[@abstract='true'and @name='MSRTrackData']"
	[Register ("com/telsatia/msr/MSRTrackData", DoNotGenerateAcw=true)]
	internal partial class IMSRTrackDataInvoker : global::Java.Lang.Object, global::Com.Telsatia.Msr.IMSRTrackData
	{
		static nint java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The peer members bind the MSRTrackData Java name to this invoker.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/telsatia/msr/MSRTrackData", typeof (IMSRTrackDataInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static Com.Telsatia.Msr.IMSRTrackData? GetObject (nint handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject <Com.Telsatia.Msr.IMSRTrackData> (handle, transfer);
		}

		/// <summary>
		/// Fails with InvalidCastException naming the actual Java class when the handle is not an
		/// MSRTrackData instance.
		/// </summary>
		static IntPtr Validate (nint handle)
		{
			return JNIEnv.IsInstanceOf (handle, java_class_ref) ? handle : throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",  JNIEnv.GetClassNameFromInstance (handle), "com.telsatia.msr.MSRTrackData"));
		}

		/// <summary>
		/// Deletes the class reference at most once, then lets the base release the wrapped object.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		IntPtr class_ref;
		/// <summary>
		/// The type check runs before base, and the class lookup runs after it, because the lookup
		/// needs Handle set by the base constructor.
		/// </summary>
		public IMSRTrackDataInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getTrackData_I;
#pragma warning disable 0169
		static Delegate GetGetTrackData_IHandler ()
		{
			if (cb_getTrackData_I == null)
				cb_getTrackData_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetTrackData_I);
			return cb_getTrackData_I;
		}

		/// <summary>
		/// JNIEnv.NewArray builds a Java byte array from the managed result and returns it as the
		/// JNI handle Java receives.
		/// </summary>
		static IntPtr n_GetTrackData_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Telsatia.Msr.IMSRTrackData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetTrackData (p0));
		}
#pragma warning restore 0169

		IntPtr id_getTrackData_I;
		/// <summary>
		/// The int argument is sent to Java getTrackData as is, with no range check here.
		/// </summary>
		public unsafe byte[]? GetTrackData (int p0)
		{
			if (id_getTrackData_I == IntPtr.Zero)
				id_getTrackData_I = JNIEnv.GetMethodID (class_ref, "getTrackData", "(I)[B");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// GetArray turns the returned Java byte[] into a managed byte array. TransferLocalRef
			// releases the local reference, and a null Java array gives null.
			return (byte[]?) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getTrackData_I, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate? cb_getTrackError_I;
#pragma warning disable 0169
		static Delegate GetGetTrackError_IHandler ()
		{
			if (cb_getTrackError_I == null)
				cb_getTrackError_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetTrackError_I);
			return cb_getTrackError_I;
		}

		/// <summary>
		/// Returns the managed GetTrackError result unchanged to Java.
		/// </summary>
		static int n_GetTrackError_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Telsatia.Msr.IMSRTrackData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetTrackError (p0);
		}
#pragma warning restore 0169

		IntPtr id_getTrackError_I;
		/// <summary>
		/// Looks up "(I)I" once per instance, then passes p0 in a single stack-allocated argument
		/// slot.
		/// </summary>
		public unsafe int GetTrackError (int p0)
		{
			if (id_getTrackError_I == IntPtr.Zero)
				id_getTrackError_I = JNIEnv.GetMethodID (class_ref, "getTrackError", "(I)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getTrackError_I, __args);
		}

	}
}
