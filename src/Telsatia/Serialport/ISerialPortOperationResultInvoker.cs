/*
 * Exposes a Java SerialPortOperationResult, with a result code, a byte payload and its length, to
 * managed code over JNI, and lets Java call managed implementations of it. Getters resolve and
 * cache their method IDs on first use against the instance's runtime class. Each getter makes a
 * fresh JNI call on every read, so nothing is cached between reads.
 */
using System;
using Android.Runtime;

namespace Com.Telsatia.Serialport
{
	[global::Android.Runtime.Register ("com/telsatia/serialport/SerialPortOperationResult", DoNotGenerateAcw=true)]
	internal partial class ISerialPortOperationResultInvoker : global::Java.Lang.Object, global::Com.Telsatia.Serialport.ISerialPortOperationResult
	{
		static nint java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/telsatia/serialport/SerialPortOperationResult", typeof (ISerialPortOperationResultInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::Com.Telsatia.Serialport.ISerialPortOperationResult GetObject (nint handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject <global::Com.Telsatia.Serialport.ISerialPortOperationResult> (handle, transfer);
		}

		/// <summary>
		/// Rejects handles whose Java object is not a SerialPortOperationResult by throwing
		/// InvalidCastException before the base constructor runs.
		/// </summary>
		static IntPtr Validate (nint handle)
		{
			return JNIEnv.IsInstanceOf (handle, java_class_ref) ? handle : throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",  JNIEnv.GetClassNameFromInstance (handle), "com.telsatia.serialport.SerialPortOperationResult"));
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		IntPtr class_ref;
		/// <summary>
		/// Keeps a global reference to the runtime class until Dispose, which deletes it and zeroes
		/// the field so a repeated Dispose does no second delete.
		/// </summary>
		public ISerialPortOperationResultInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getDataLength;
#pragma warning disable 0169
		static Delegate GetGetDataLengthHandler ()
		{
			if (cb_getDataLength == null)
				cb_getDataLength = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDataLength);
			return cb_getDataLength;
		}

		static int n_GetDataLength (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Serialport.ISerialPortOperationResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DataLength;
		}
#pragma warning restore 0169

		IntPtr id_getDataLength;
		/// <summary>
		/// DataLength comes from a separate Java call from GetData. The code does not tie the two
		/// together or check them against each other.
		/// </summary>
		public int DataLength {
			get {
				if (id_getDataLength == IntPtr.Zero)
					id_getDataLength = JNIEnv.GetMethodID (class_ref, "getDataLength", "()I");
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getDataLength);
			}
		}

		static Delegate cb_getData;
#pragma warning disable 0169
		static Delegate GetGetDataHandler ()
		{
			if (cb_getData == null)
				cb_getData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetData);
			return cb_getData;
		}

		/// <summary>
		/// JNIEnv.NewArray copies the managed byte array into a new Java array and returns its
		/// handle to the Java caller.
		/// </summary>
		static IntPtr n_GetData (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Serialport.ISerialPortOperationResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetData ());
		}
#pragma warning restore 0169

		IntPtr id_getData;
		/// <summary>
		/// Every call copies the Java byte array into a new managed array. Callers that read the
		/// data more than once should keep the returned array rather than call again.
		/// </summary>
		public byte[] GetData ()
		{
			if (id_getData == IntPtr.Zero)
				id_getData = JNIEnv.GetMethodID (class_ref, "getData", "()[B");
			// TransferLocalRef hands the returned local reference to GetArray, which copies the
			// bytes into the managed array and releases the reference.
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getData), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate cb_getResultCode;
#pragma warning disable 0169
		static Delegate GetGetResultCodeHandler ()
		{
			if (cb_getResultCode == null)
				cb_getResultCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetResultCode);
			return cb_getResultCode;
		}

		static int n_GetResultCode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Serialport.ISerialPortOperationResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ResultCode;
		}
#pragma warning restore 0169

		IntPtr id_getResultCode;
		/// <summary>
		/// Read through "()I" on each access. The meaning of each code is defined by the Java
		/// implementation.
		/// </summary>
		public int ResultCode {
			get {
				if (id_getResultCode == IntPtr.Zero)
					id_getResultCode = JNIEnv.GetMethodID (class_ref, "getResultCode", "()I");
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getResultCode);
			}
		}
	}
}
