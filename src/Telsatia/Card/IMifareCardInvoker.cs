/*
 * Lets managed code call a Java object that implements the card interface through JNI, and lets
 * Java code call a managed implementation of the same methods. The constructor checks the handle
 * and keeps a global reference to the object's runtime class. Each managed method looks up its
 * Java method ID on that class once, caches it per instance, packs its arguments into a stack
 * buffer and calls through JNIEnv. Byte arrays are copied into new Java arrays for the call and
 * copied back afterwards, so changes made on either side are visible to the caller. The static n_
 * methods and their Get…Handler accessors handle the reverse direction by finding the managed
 * object for a Java handle and forwarding the call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsatia.Card {
	/// <summary>
	/// The attribute ties this type to the Java type name. DoNotGenerateAcw stops the build from
	/// creating a Java wrapper class for it, because the Java type already exists.
	/// </summary>
	[Register ("com/telsatia/card/MifareCard", DoNotGenerateAcw=true)]
	internal class IMifareCardInvoker : global::Java.Lang.Object, global::Com.Telsatia.Card.IMifareCard {
		/// <summary>
		/// Shared by all instances; it resolves and holds the Java type
		/// com/telsatia/card/MifareCard, which Validate checks handles against.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsatia/card/MifareCard", typeof (IMifareCardInvoker));

		/// <summary>
		/// This is the interface's class reference, not the instance's concrete class. The
		/// per-instance class_ref holds the concrete class.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the concrete runtime class captured in the constructor rather than the interface
		/// class, so base-class lookups run against the type the object actually has.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// A global reference owned by this instance. It is created in the constructor and deleted
		/// once in Dispose. It is also the class that every method ID below is looked up on.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a handle. The transfer flag decides whether the caller's
		/// JNI reference is taken over or left alone.
		/// </summary>
		public static global::Com.Telsatia.Card.IMifareCard GetObject (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Telsatia.Card.IMifareCard> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes ownership of the handle. A handle that does not
		/// implement the Java interface is rejected with InvalidCastException, and no peer is
		/// created for it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.telsatia.card.MifareCard"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference before the base class releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			// Zeroing the field means a second Dispose call skips DeleteGlobalRef instead of
			// deleting the same reference twice.
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMifareCardInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is only valid in the current JNI
			// frame. It is promoted to a global reference so later calls on other frames can use
			// it, and the local reference is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached across all instances. It is built on first request by GetDecreaseValue_IIIHandler
		/// and reused after that.
		/// </summary>
		static Delegate cb_decreaseValue_III;
#pragma warning disable 0169
		static Delegate GetDecreaseValue_IIIHandler ()
		{
			if (cb_decreaseValue_III == null)
				cb_decreaseValue_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, bool>) n_DecreaseValue_III);
			return cb_decreaseValue_III;
		}

		/// <summary>
		/// Entry point for Java calling into a managed implementation. DoNotTransfer leaves the
		/// caller's reference with Java while the managed peer is resolved, and the boolean result
		/// goes straight back to Java.
		/// </summary>
		static bool n_DecreaseValue_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
		{
			global::Com.Telsatia.Card.IMifareCard __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Card.IMifareCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DecreaseValue (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Stored per instance because a method ID belongs to the class it was looked up on, and
		/// different instances may wrap different concrete classes.
		/// </summary>
		IntPtr id_decreaseValue_III;
		public unsafe bool DecreaseValue (int p0, int p1, int p2)
		{
			// Zero means the method has not been looked up yet. The first call pays for
			// GetMethodID, and later calls reuse the cached ID.
			if (id_decreaseValue_III == IntPtr.Zero)
				id_decreaseValue_III = JNIEnv.GetMethodID (class_ref, "decreaseValue", "(III)Z");
			// JNI takes its arguments as a jvalue array. stackalloc keeps that array off the heap,
			// and it is freed when the method returns. The order must match the "(III)Z"
			// signature.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			return JNIEnv.CallBooleanMethod  (Handle, id_decreaseValue_III, __args);
		}

		static Delegate cb_increaseValue_III;
#pragma warning disable 0169
		static Delegate GetIncreaseValue_IIIHandler ()
		{
			if (cb_increaseValue_III == null)
				cb_increaseValue_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, bool>) n_IncreaseValue_III);
			return cb_increaseValue_III;
		}

		static bool n_IncreaseValue_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
		{
			global::Com.Telsatia.Card.IMifareCard __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Card.IMifareCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IncreaseValue (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_increaseValue_III;
		/// <summary>
		/// Follows the same lookup-and-call path as DecreaseValue, against the Java "increaseValue"
		/// method.
		/// </summary>
		public unsafe bool IncreaseValue (int p0, int p1, int p2)
		{
			if (id_increaseValue_III == IntPtr.Zero)
				id_increaseValue_III = JNIEnv.GetMethodID (class_ref, "increaseValue", "(III)Z");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			return JNIEnv.CallBooleanMethod  (Handle, id_increaseValue_III, __args);
		}

		static Delegate cb_readBlock_II;
#pragma warning disable 0169
		static Delegate GetReadBlock_IIHandler ()
		{
			if (cb_readBlock_II == null)
				cb_readBlock_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_ReadBlock_II);
			return cb_readBlock_II;
		}

		/// <summary>
		/// The managed byte[] result is copied into a new Java array, and its handle is returned to
		/// the Java caller.
		/// </summary>
		static IntPtr n_ReadBlock_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Telsatia.Card.IMifareCard __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Card.IMifareCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.ReadBlock (p0, p1));
		}
#pragma warning restore 0169

		IntPtr id_readBlock_II;
		/// <summary>
		/// Follows the same lookup pattern as above, but the Java method returns an object
		/// reference instead of a primitive.
		/// </summary>
		public unsafe byte[] ReadBlock (int p0, int p1)
		{
			if (id_readBlock_II == IntPtr.Zero)
				id_readBlock_II = JNIEnv.GetMethodID (class_ref, "readBlock", "(II)[B");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// TransferLocalRef hands the returned local reference to GetArray, which frees it
			// after copying the elements into a managed byte[].
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_readBlock_II, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate cb_readValue_II;
#pragma warning disable 0169
		static Delegate GetReadValue_IIHandler ()
		{
			if (cb_readValue_II == null)
				cb_readValue_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_ReadValue_II);
			return cb_readValue_II;
		}

		static IntPtr n_ReadValue_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Telsatia.Card.IMifareCard __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Card.IMifareCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The caller receives a new local reference to the result's Java object. It is not a
			// reference this code keeps.
			return JNIEnv.ToLocalJniHandle (__this.ReadValue (p0, p1));
		}
#pragma warning restore 0169

		IntPtr id_readValue_II;
		public unsafe global::Com.Telsatia.Card.MoneyValue ReadValue (int p0, int p1)
		{
			if (id_readValue_II == IntPtr.Zero)
				id_readValue_II = JNIEnv.GetMethodID (class_ref, "readValue", "(II)Lcom/telsatia/card/MoneyValue;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// TransferLocalRef lets the returned reference be taken over by the managed MoneyValue
			// peer that GetObject returns.
			return global::Java.Lang.Object.GetObject<global::Com.Telsatia.Card.MoneyValue> (JNIEnv.CallObjectMethod  (Handle, id_readValue_II, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_transmit_arrayBI;
#pragma warning disable 0169
		static Delegate GetTransmit_arrayBIHandler ()
		{
			if (cb_transmit_arrayBI == null)
				cb_transmit_arrayBI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_Transmit_arrayBI);
			return cb_transmit_arrayBI;
		}

		/// <summary>
		/// Java passes the input array by handle. It is copied into a managed byte[], and the
		/// managed Transmit may change that copy.
		/// </summary>
		static IntPtr n_Transmit_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Telsatia.Card.IMifareCard __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Card.IMifareCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.NewArray (__this.Transmit (p0, p1));
			// Writes the managed copy back into the Java array so Java sees any in-place changes.
			// The result array is created before this step, so the two copies are independent.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_transmit_arrayBI;
		/// <summary>
		/// The managed array is copied into a fresh Java array for the call. The Java side may
		/// modify that array as well as return a separate result.
		/// </summary>
		public unsafe byte[] Transmit (byte[] p0, int p1)
		{
			if (id_transmit_arrayBI == IntPtr.Zero)
				id_transmit_arrayBI = JNIEnv.GetMethodID (class_ref, "transmit", "([BI)[B");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			// The result is converted and its local reference released before the input array is
			// synced back.
			byte[] __ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_transmit_arrayBI, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			// Copying back makes changes Java made to the input array visible in the caller's p0.
			// The local reference to the temporary Java array is then deleted so it does not pile
			// up when calls are repeated in one JNI frame.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}

		static Delegate cb_verifyKeyA_IarrayB;
#pragma warning disable 0169
		static Delegate GetVerifyKeyA_IarrayBHandler ()
		{
			if (cb_verifyKeyA_IarrayB == null)
				cb_verifyKeyA_IarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, bool>) n_VerifyKeyA_IarrayB);
			return cb_verifyKeyA_IarrayB;
		}

		/// <summary>
		/// Mirrors n_Transmit: the key array is copied into managed memory and written back after
		/// the call, and only the boolean result is returned.
		/// </summary>
		static bool n_VerifyKeyA_IarrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Telsatia.Card.IMifareCard __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Card.IMifareCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.VerifyKeyA (p0, p1);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_verifyKeyA_IarrayB;
		/// <summary>
		/// Works like Transmit for the array argument. The key array is copied into Java, the
		/// boolean result is captured, and then the array is copied back and its local reference is
		/// freed.
		/// </summary>
		public unsafe bool VerifyKeyA (int p0, byte[] p1)
		{
			if (id_verifyKeyA_IarrayB == IntPtr.Zero)
				id_verifyKeyA_IarrayB = JNIEnv.GetMethodID (class_ref, "verifyKeyA", "(I[B)Z");
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_verifyKeyA_IarrayB, __args);
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			return __ret;
		}

		static Delegate cb_verifyKeyB_IarrayB;
#pragma warning disable 0169
		static Delegate GetVerifyKeyB_IarrayBHandler ()
		{
			if (cb_verifyKeyB_IarrayB == null)
				cb_verifyKeyB_IarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, bool>) n_VerifyKeyB_IarrayB);
			return cb_verifyKeyB_IarrayB;
		}

		static bool n_VerifyKeyB_IarrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Telsatia.Card.IMifareCard __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Card.IMifareCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.VerifyKeyB (p0, p1);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_verifyKeyB_IarrayB;
		/// <summary>
		/// Follows the same path as VerifyKeyA, against the Java "verifyKeyB" method.
		/// </summary>
		public unsafe bool VerifyKeyB (int p0, byte[] p1)
		{
			if (id_verifyKeyB_IarrayB == IntPtr.Zero)
				id_verifyKeyB_IarrayB = JNIEnv.GetMethodID (class_ref, "verifyKeyB", "(I[B)Z");
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_verifyKeyB_IarrayB, __args);
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			return __ret;
		}

		static Delegate cb_writeBlock_IIarrayB;
#pragma warning disable 0169
		static Delegate GetWriteBlock_IIarrayBHandler ()
		{
			if (cb_writeBlock_IIarrayB == null)
				cb_writeBlock_IIarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_WriteBlock_IIarrayB);
			return cb_writeBlock_IIarrayB;
		}

		/// <summary>
		/// The method returns nothing, so syncing the data array back into Java is its only effect
		/// beyond forwarding the call.
		/// </summary>
		static void n_WriteBlock_IIarrayB (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			global::Com.Telsatia.Card.IMifareCard __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Card.IMifareCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteBlock (p0, p1, p2);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
		}
#pragma warning restore 0169

		IntPtr id_writeBlock_IIarrayB;
		/// <summary>
		/// The data array makes a round trip like the other array arguments: it is copied in, the
		/// Java method is called, then it is copied back and its temporary local reference is
		/// deleted.
		/// </summary>
		public unsafe void WriteBlock (int p0, int p1, byte[] p2)
		{
			if (id_writeBlock_IIarrayB == IntPtr.Zero)
				id_writeBlock_IIarrayB = JNIEnv.GetMethodID (class_ref, "writeBlock", "(II[B)V");
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod  (Handle, id_writeBlock_IIarrayB, __args);
			if (p2 != null) {
				JNIEnv.CopyArray (native_p2, p2);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		static Delegate cb_writeValue_IILcom_telsatia_card_MoneyValue_;
#pragma warning disable 0169
		static Delegate GetWriteValue_IILcom_telsatia_card_MoneyValue_Handler ()
		{
			if (cb_writeValue_IILcom_telsatia_card_MoneyValue_ == null)
				cb_writeValue_IILcom_telsatia_card_MoneyValue_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_WriteValue_IILcom_telsatia_card_MoneyValue_);
			return cb_writeValue_IILcom_telsatia_card_MoneyValue_;
		}

		static void n_WriteValue_IILcom_telsatia_card_MoneyValue_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			global::Com.Telsatia.Card.IMifareCard __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Card.IMifareCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves Java's reference alone; the MoneyValue peer only wraps the
			// handle for the length of the call.
			global::Com.Telsatia.Card.MoneyValue p2 = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Card.MoneyValue> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.WriteValue (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_writeValue_IILcom_telsatia_card_MoneyValue_;
		public unsafe void WriteValue (int p0, int p1, global::Com.Telsatia.Card.MoneyValue p2)
		{
			if (id_writeValue_IILcom_telsatia_card_MoneyValue_ == IntPtr.Zero)
				id_writeValue_IILcom_telsatia_card_MoneyValue_ = JNIEnv.GetMethodID (class_ref, "writeValue", "(IILcom/telsatia/card/MoneyValue;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// A null MoneyValue is passed to Java as a zero handle, which JNI treats as a null
			// object. Otherwise the peer's existing handle is used and no new reference is
			// created.
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : p2.Handle);
			JNIEnv.CallVoidMethod  (Handle, id_writeValue_IILcom_telsatia_card_MoneyValue_, __args);
		}

		static Delegate cb_getCardStatus;
#pragma warning disable 0169
		static Delegate GetGetCardStatusHandler ()
		{
			if (cb_getCardStatus == null)
				cb_getCardStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCardStatus);
			return cb_getCardStatus;
		}

		static int n_GetCardStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Card.IMifareCard __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Card.IMifareCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The property is read through the ICard view of the resolved object, and its int
			// value is returned to Java unchanged.
			return ((global::Com.Telsatia.Card.ICard) __this).CardStatus;
		}
#pragma warning restore 0169

		IntPtr id_getCardStatus;
		/// <summary>
		/// Each read calls into Java; the value is never cached, only the method ID is.
		/// </summary>
		public unsafe int CardStatus {
			get {
				if (id_getCardStatus == IntPtr.Zero)
					id_getCardStatus = JNIEnv.GetMethodID (class_ref, "getCardStatus", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getCardStatus);
			}
		}

		static Delegate cb_getProtocol;
#pragma warning disable 0169
		static Delegate GetGetProtocolHandler ()
		{
			if (cb_getProtocol == null)
				cb_getProtocol = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetProtocol);
			return cb_getProtocol;
		}

		static int n_GetProtocol (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Card.IMifareCard __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Card.IMifareCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Follows the same path as n_GetCardStatus for the Protocol value.
			return ((global::Com.Telsatia.Card.ICard) __this).Protocol;
		}
#pragma warning restore 0169

		IntPtr id_getProtocol;
		public unsafe int Protocol {
			get {
				if (id_getProtocol == IntPtr.Zero)
					id_getProtocol = JNIEnv.GetMethodID (class_ref, "getProtocol", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getProtocol);
			}
		}

		static Delegate cb_getID;
#pragma warning disable 0169
		static Delegate GetGetIDHandler ()
		{
			if (cb_getID == null)
				cb_getID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetID);
			return cb_getID;
		}

		/// <summary>
		/// The managed byte[] from GetID is copied into a new Java array whose handle goes back to
		/// the Java caller.
		/// </summary>
		static IntPtr n_GetID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Card.IMifareCard __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Card.IMifareCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (((global::Com.Telsatia.Card.ICard) __this).GetID ());
		}
#pragma warning restore 0169

		IntPtr id_getID;
		public unsafe byte[] GetID ()
		{
			if (id_getID == IntPtr.Zero)
				id_getID = JNIEnv.GetMethodID (class_ref, "getID", "()[B");
			// The returned array's local reference is handed to GetArray, which frees it once the
			// bytes are copied into the managed result.
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getID), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

	}
}
