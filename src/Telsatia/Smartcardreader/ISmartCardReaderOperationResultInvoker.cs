/*
 * Lets managed code read an operation result held by a Java object, such as those returned by
 * WaitForCardPresent and WaitForCardAbsent on the device invoker, and lets Java call into a
 * managed implementation. After the handle is validated against the interface class, a global
 * reference to the object's concrete class is kept. The Card and ResultCode getters look up and
 * cache their JNI method IDs against that reference on first use. The n_ methods forward Java
 * calls to the managed peer, and Dispose releases the class reference.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsatia.Smartcardreader {
	/// <summary>
	/// <para>The SmartCardReaderOperationResult Class defines the methods that allow you to access SmartCardReader device, e.g Confirm the operation Success or Fail</para>
	/// <para>public interface com.telsatia.smartcardreader.SmartCardReaderOperationResult</para>
	/// </summary>
	/// <simplified-syntax>Interface SmartCardReader.OperationResult</simplified-syntax>
	[global::Android.Runtime.Register ("com/telsatia/smartcardreader/SmartCardReaderOperationResult", DoNotGenerateAcw=true)]
	internal class ISmartCardReaderOperationResultInvoker : global::Java.Lang.Object, global::Com.Telsatia.Smartcardreader.ISmartCardReaderOperationResult {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsatia/smartcardreader/SmartCardReaderOperationResult", typeof (ISmartCardReaderOperationResultInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>Creates a new instance of the Com.Telsatia.Smartcardreader.ISmartCardReaderOperationResult type from the specified <c><![CDATA[Handle]]></c>, optionally invoking a constructor, possibly causing the initialization of a derived type.</summary>
		public static new global::Com.Telsatia.Smartcardreader.ISmartCardReaderOperationResult GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Telsatia.Smartcardreader.ISmartCardReaderOperationResult> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws InvalidCastException naming the object's real Java class when the handle does
			// not implement the result interface, before the base constructor receives it.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.telsatia.smartcardreader.SmartCardReaderOperationResult"));
			return handle;
		}


		IntPtr class_ref;

		/// <summary>
		/// Zeroing class_ref after deleting it lets a second Dispose skip DeleteGlobalRef.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISmartCardReaderOperationResultInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a short-lived local reference; it is promoted to a global
			// reference for class_ref and then deleted.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}



		static Delegate cb_getCard;
#pragma warning disable 0169
		static Delegate GetGetCardHandler ()
		{
			if (cb_getCard == null)
				cb_getCard = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCard);
			return cb_getCard;
		}

		static IntPtr n_GetCard (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Smartcardreader.ISmartCardReaderOperationResult __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Smartcardreader.ISmartCardReaderOperationResult> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle turns the managed card into a local JNI reference for the Java
			// caller.
			return JNIEnv.ToLocalJniHandle (__this.Card);
		}
#pragma warning restore 0169

		IntPtr id_getCard;
		public unsafe global::Com.Telsatia.Card.ICard Card {
			get {
				if (id_getCard == IntPtr.Zero)
					id_getCard = JNIEnv.GetMethodID (class_ref, "getCard", "()Lcom/telsatia/card/Card;");
				// CallObjectMethod returns a local reference, and TransferLocalRef gives that
				// reference to the returned card peer to release. The ! adds no runtime check on a
				// null result.
				return global::Java.Lang.Object.GetObject<global::Com.Telsatia.Card.ICard> (JNIEnv.CallObjectMethod  (Handle, id_getCard), JniHandleOwnership.TransferLocalRef)!;
			}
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
			global::Com.Telsatia.Smartcardreader.ISmartCardReaderOperationResult __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Smartcardreader.ISmartCardReaderOperationResult> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.ResultCode;
		}
#pragma warning restore 0169

		IntPtr id_getResultCode;
		public unsafe int ResultCode {
			get {
				if (id_getResultCode == IntPtr.Zero)
					id_getResultCode = JNIEnv.GetMethodID (class_ref, "getResultCode", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getResultCode);
			}
		}

	}
}
