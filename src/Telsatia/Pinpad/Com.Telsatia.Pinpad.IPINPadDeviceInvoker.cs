/*
 * Lets managed code call a Java object that implements the PINPadDevice interface, and lets Java
 * call into a managed implementation of that same interface. The constructor checks the handle's
 * type and keeps a global reference to the object's runtime class. Each managed-to-Java member
 * looks up its JNI method ID on that class the first time it is used, caches the ID in an instance
 * field, places the arguments in a stack-allocated JValue block and makes the call. For the
 * opposite direction, each static n_ method unwraps the Java this and arguments, calls the managed
 * member and converts its result; its delegate is built once by the matching Get...Handler method.
 * In both directions, non-null byte-array arguments are copied back after the call, so in-place
 * changes made by the callee reach the caller.
 */
#pragma warning disable 1591
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsatia.Pinpad {
	/// <summary>
	/// Maps this class to the Java PINPadDevice type name, so wrapping a handle of that interface
	/// can resolve to this invoker. DoNotGenerateAcw keeps a Java callable wrapper from being
	/// produced, because this class only wraps Java objects that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("com/telsatia/pinpad/PINPadDevice", DoNotGenerateAcw=true)]
	internal class IPINPadDeviceInvoker : global::Java.Lang.Object, global::Com.Telsatia.Pinpad.IPINPadDevice {
		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object. The constructor takes
		/// it and Dispose releases it. Every method ID in this class is looked up on this
		/// reference, not on the interface.
		/// </summary>
		private IntPtr class_ref;
		/// <summary>
		/// JNI reference to the interface type itself, read from the shared _members table.
		/// Validate tests incoming handles against it. It is static because it is the same for
		/// every instance.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared _members table, so the base class resolves peer members against the
		/// PINPadDevice type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// This override and ThresholdType tell the base Java.Lang.Object which Java class and
		/// which managed type this wrapper stands for. The class is the object's own runtime class,
		/// taken in the constructor; the type is the managed peer type registered in _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Hides the base static GetObject so a raw handle is returned typed as the interface. The
		/// transfer argument decides whether the new wrapper takes over the caller's reference or
		/// leaves it with the caller.
		/// </summary>
		public static new global::Com.Telsatia.Pinpad.IPINPadDevice GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Telsatia.Pinpad.IPINPadDevice> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base-constructor argument, so it executes before the base class sees the
		/// handle. A handle whose object is not an instance of the interface throws
		/// InvalidCastException, and the message names the object's actual Java class. A handle
		/// that passes the check is returned unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.telsatia.pinpad.PINPadDevice"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference only while it is non-zero. Resetting the field to
		/// IntPtr.Zero makes a second Dispose skip the delete. Base cleanup runs after this type's
		/// own reference has been released.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Because Validate sits inside the base-constructor call, the type check happens before
		/// the base constructor takes over the handle according to transfer.
		/// </summary>
		public IPINPadDeviceInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which lives only as long as the current
			// JNI frame. It is promoted to a global reference so that later calls on other frames
			// can still use it. The local reference is then deleted to free its slot.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static cache for the Java-to-managed delegate of getSN. It stays null until
		/// GetGetSNHandler first runs and is shared by all instances.
		/// </summary>
		static Delegate cb_getSN;
		/// <summary>
		/// Called by Java when getSN is implemented in managed code. The Java this is looked up
		/// with DoNotTransfer, so the Java side keeps its reference. The managed SN value is
		/// returned as a new Java string local reference.
		/// </summary>
		static IntPtr n_GetSN (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Pinpad.IPINPadDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Pinpad.IPINPadDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.SN);
		}
		/// <summary>
		/// Creates the delegate on the first request and returns that same instance afterwards. Its
		/// Func shape (JNIEnv pointer, this handle, object-handle result) matches the
		/// parameterless, String-returning getSN.
		/// </summary>
		static Delegate GetGetSNHandler ()
		{
			if (cb_getSN == null)
				cb_getSN = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSN);
			return cb_getSN;
		}

		/// <summary>
		/// Cached method ID for getSN; IntPtr.Zero means it has not been looked up yet. It is an
		/// instance field because it is resolved against this instance's class_ref.
		/// </summary>
		IntPtr id_getSN;
		public unsafe string SN {
			get {
				// The descriptor ()Ljava/lang/String; means no parameters and a String result.
				// Java's getSN appears on the managed side as the read-only SN property.
				if (id_getSN == IntPtr.Zero)
					id_getSN = JNIEnv.GetMethodID (class_ref, "getSN", "()Ljava/lang/String;");
				// TransferLocalRef hands the returned string reference to GetString, which
				// releases it after reading the text.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSN), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the calculateMac callback. It is filled on the first call to its
		/// handler method.
		/// </summary>
		static Delegate cb_calculateMac_Lcom_telsatia_pinpad_KeyInfo_IarrayB;
		/// <summary>
		/// The KeyInfo and byte-array handles are wrapped without taking ownership. After the
		/// managed CalculateMac returns, p2 is written back into the Java array, so bytes the
		/// implementation changed in place reach the Java caller. The result becomes a new Java
		/// byte array returned as a local reference.
		/// </summary>
		static IntPtr n_CalculateMac_Lcom_telsatia_pinpad_KeyInfo_IarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			global::Com.Telsatia.Pinpad.IPINPadDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Pinpad.IPINPadDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Telsatia.Pinpad.KeyInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Pinpad.KeyInfo> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			byte[] p2 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.NewArray (__this.CalculateMac (p0, p1, p2));
			// Skipped when the converted array is null, because then there is nothing to write
			// back into.
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
			return __ret;
		}
		/// <summary>
		/// The delegate type mirrors the JNI parameters in order: JNIEnv, this, the KeyInfo handle,
		/// the int, the array handle, and an object-handle result.
		/// </summary>
		static Delegate GetCalculateMac_Lcom_telsatia_pinpad_KeyInfo_IarrayBHandler ()
		{
			if (cb_calculateMac_Lcom_telsatia_pinpad_KeyInfo_IarrayB == null)
				cb_calculateMac_Lcom_telsatia_pinpad_KeyInfo_IarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_CalculateMac_Lcom_telsatia_pinpad_KeyInfo_IarrayB);
			return cb_calculateMac_Lcom_telsatia_pinpad_KeyInfo_IarrayB;
		}

		/// <summary>
		/// Per-instance ID for calculateMac, looked up lazily on class_ref.
		/// </summary>
		IntPtr id_calculateMac_Lcom_telsatia_pinpad_KeyInfo_IarrayB;
		/// <summary>
		/// The descriptor lists a KeyInfo object, an int (I) and a byte array ([B), and returns a
		/// byte array ([B).
		/// </summary>
		public unsafe byte[] CalculateMac (global::Com.Telsatia.Pinpad.KeyInfo p0, int p1, byte[] p2)
		{
			if (id_calculateMac_Lcom_telsatia_pinpad_KeyInfo_IarrayB == IntPtr.Zero)
				id_calculateMac_Lcom_telsatia_pinpad_KeyInfo_IarrayB = JNIEnv.GetMethodID (class_ref, "calculateMac", "(Lcom/telsatia/pinpad/KeyInfo;I[B)[B");
			// The managed bytes are copied into a new Java array. Java works on that copy, not on
			// p2 itself.
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			// The arguments go into a stack-allocated JValue block in descriptor order: index 0 is
			// the KeyInfo, 1 the int and 2 the array. The count and order must match the
			// descriptor, or Java receives mismatched values.
			JValue* __args = stackalloc JValue [3];
			// A null KeyInfo is passed as a zero handle, which Java receives as null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			// TransferLocalRef gives the returned array reference to GetArray, which copies it
			// into a new managed byte[] and frees the reference.
			byte[] __ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_calculateMac_Lcom_telsatia_pinpad_KeyInfo_IarrayB, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			// Runs only for non-null input. Whatever Java wrote into its copy overwrites the
			// contents of p2, and then the temporary Java array's local reference is freed.
			if (p2 != null) {
				JNIEnv.CopyArray (native_p2, p2);
				JNIEnv.DeleteLocalRef (native_p2);
			}
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the clearText callback.
		/// </summary>
		static Delegate cb_clearText;
		/// <summary>
		/// There are no arguments and no result, so the callback only resolves the Java this and
		/// forwards the call.
		/// </summary>
		static void n_ClearText (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Pinpad.IPINPadDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Pinpad.IPINPadDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.ClearText ();
		}
		static Delegate GetClearTextHandler ()
		{
			if (cb_clearText == null)
				cb_clearText = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearText);
			return cb_clearText;
		}

		/// <summary>
		/// Per-instance ID for clearText.
		/// </summary>
		IntPtr id_clearText;
		/// <summary>
		/// The descriptor ()V means no parameters and a void return. With nothing to marshal, no
		/// argument block is allocated and only this object's handle is passed.
		/// </summary>
		public unsafe void ClearText ()
		{
			if (id_clearText == IntPtr.Zero)
				id_clearText = JNIEnv.GetMethodID (class_ref, "clearText", "()V");
			JNIEnv.CallVoidMethod (Handle, id_clearText);
		}

		/// <summary>
		/// Delegate cache for the two-argument encryptData callback. The five-argument overload
		/// keeps a separate cache.
		/// </summary>
		static Delegate cb_encryptData_Lcom_telsatia_pinpad_KeyInfo_arrayB;
		/// <summary>
		/// Converts the KeyInfo and array handles, calls the managed two-argument EncryptData, and
		/// writes p1 back to Java before returning the result as a new Java array.
		/// </summary>
		static IntPtr n_EncryptData_Lcom_telsatia_pinpad_KeyInfo_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Telsatia.Pinpad.IPINPadDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Pinpad.IPINPadDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Telsatia.Pinpad.KeyInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Pinpad.KeyInfo> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			byte[] p1 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.NewArray (__this.EncryptData (p0, p1));
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
		static Delegate GetEncryptData_Lcom_telsatia_pinpad_KeyInfo_arrayBHandler ()
		{
			if (cb_encryptData_Lcom_telsatia_pinpad_KeyInfo_arrayB == null)
				cb_encryptData_Lcom_telsatia_pinpad_KeyInfo_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_EncryptData_Lcom_telsatia_pinpad_KeyInfo_arrayB);
			return cb_encryptData_Lcom_telsatia_pinpad_KeyInfo_arrayB;
		}

		/// <summary>
		/// Each overload has its own ID field, because JNI tells same-named methods apart only by
		/// descriptor.
		/// </summary>
		IntPtr id_encryptData_Lcom_telsatia_pinpad_KeyInfo_arrayB;
		/// <summary>
		/// Two-argument overload with descriptor (KeyInfo, [B) returning [B. Lookup uses the same
		/// name, encryptData, as the five-argument overload and differs only in the signature
		/// string.
		/// </summary>
		public unsafe byte[] EncryptData (global::Com.Telsatia.Pinpad.KeyInfo p0, byte[] p1)
		{
			if (id_encryptData_Lcom_telsatia_pinpad_KeyInfo_arrayB == IntPtr.Zero)
				id_encryptData_Lcom_telsatia_pinpad_KeyInfo_arrayB = JNIEnv.GetMethodID (class_ref, "encryptData", "(Lcom/telsatia/pinpad/KeyInfo;[B)[B");
			// A temporary Java copy of p1. It is read back and released below when p1 is non-null.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (native_p1);
			// The result array is copied into managed memory, and its local reference is freed by
			// the transfer.
			byte[] __ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_encryptData_Lcom_telsatia_pinpad_KeyInfo_arrayB, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the five-argument encryptData callback.
		/// </summary>
		static Delegate cb_encryptData_Lcom_telsatia_pinpad_KeyInfo_arrayBIarrayBI;
		/// <summary>
		/// Both arrays, p1 and p3, are converted. Each is written back independently, so a null p1
		/// does not stop p3's copy-back, and the reverse also holds.
		/// </summary>
		static IntPtr n_EncryptData_Lcom_telsatia_pinpad_KeyInfo_arrayBIarrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3, int p4)
		{
			global::Com.Telsatia.Pinpad.IPINPadDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Pinpad.IPINPadDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Telsatia.Pinpad.KeyInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Pinpad.KeyInfo> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			byte[] p1 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] p3 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.NewArray (__this.EncryptData (p0, p1, p2, p3, p4));
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			if (p3 != null)
				JNIEnv.CopyArray (p3, native_p3);
			return __ret;
		}
		static Delegate GetEncryptData_Lcom_telsatia_pinpad_KeyInfo_arrayBIarrayBIHandler ()
		{
			if (cb_encryptData_Lcom_telsatia_pinpad_KeyInfo_arrayBIarrayBI == null)
				cb_encryptData_Lcom_telsatia_pinpad_KeyInfo_arrayBIarrayBI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr, int, IntPtr>) n_EncryptData_Lcom_telsatia_pinpad_KeyInfo_arrayBIarrayBI);
			return cb_encryptData_Lcom_telsatia_pinpad_KeyInfo_arrayBIarrayBI;
		}

		IntPtr id_encryptData_Lcom_telsatia_pinpad_KeyInfo_arrayBIarrayBI;
		/// <summary>
		/// The descriptor order is KeyInfo, byte array, int, byte array, int ([BI[BI), and it
		/// returns a byte array. The stack block below has five slots in exactly that order.
		/// </summary>
		public unsafe byte[] EncryptData (global::Com.Telsatia.Pinpad.KeyInfo p0, byte[] p1, int p2, byte[] p3, int p4)
		{
			if (id_encryptData_Lcom_telsatia_pinpad_KeyInfo_arrayBIarrayBI == IntPtr.Zero)
				id_encryptData_Lcom_telsatia_pinpad_KeyInfo_arrayBIarrayBI = JNIEnv.GetMethodID (class_ref, "encryptData", "(Lcom/telsatia/pinpad/KeyInfo;[BI[BI)[B");
			// Two separate Java copies are made. Each gets its own copy-back and local-reference
			// release after the call.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (p4);
			byte[] __ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_encryptData_Lcom_telsatia_pinpad_KeyInfo_arrayBIarrayBI, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			// The two array cleanups are independent blocks, so each array is handled whether or
			// not the other was null.
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			if (p3 != null) {
				JNIEnv.CopyArray (native_p3, p3);
				JNIEnv.DeleteLocalRef (native_p3);
			}
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the getDukptStatus callback.
		/// </summary>
		static Delegate cb_getDukptStatus_IarrayB;
		/// <summary>
		/// Unlike the array-returning callbacks, the int result passes straight back. p1 is still
		/// written back, so bytes the managed implementation stores in it reach the Java array.
		/// </summary>
		static int n_GetDukptStatus_IarrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Telsatia.Pinpad.IPINPadDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Pinpad.IPINPadDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			byte[] p1 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.GetDukptStatus (p0, p1);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
		static Delegate GetGetDukptStatus_IarrayBHandler ()
		{
			if (cb_getDukptStatus_IarrayB == null)
				cb_getDukptStatus_IarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, int>) n_GetDukptStatus_IarrayB);
			return cb_getDukptStatus_IarrayB;
		}

		/// <summary>
		/// Per-instance ID for getDukptStatus.
		/// </summary>
		IntPtr id_getDukptStatus_IarrayB;
		public unsafe int GetDukptStatus (int p0, byte[] p1)
		{
			if (id_getDukptStatus_IarrayB == IntPtr.Zero)
				id_getDukptStatus_IarrayB = JNIEnv.GetMethodID (class_ref, "getDukptStatus", "(I[B)I");
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			int __ret = JNIEnv.CallIntMethod (Handle, id_getDukptStatus_IarrayB, __args);
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the getMkStatus callback.
		/// </summary>
		static Delegate cb_getMkStatus_I;
		/// <summary>
		/// Forwards only primitives: the int goes in and the int result comes back unchanged.
		/// </summary>
		static int n_GetMkStatus_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Telsatia.Pinpad.IPINPadDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Pinpad.IPINPadDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.GetMkStatus (p0);
		}
		static Delegate GetGetMkStatus_IHandler ()
		{
			if (cb_getMkStatus_I == null)
				cb_getMkStatus_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetMkStatus_I);
			return cb_getMkStatus_I;
		}

		IntPtr id_getMkStatus_I;
		public unsafe int GetMkStatus (int p0)
		{
			if (id_getMkStatus_I == IntPtr.Zero)
				id_getMkStatus_I = JNIEnv.GetMethodID (class_ref, "getMkStatus", "(I)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallIntMethod (Handle, id_getMkStatus_I, __args);
		}

		/// <summary>
		/// Delegate cache for the getRandom callback.
		/// </summary>
		static Delegate cb_getRandom_I;
		/// <summary>
		/// The managed byte[] result becomes a new Java array local reference. There are no input
		/// arrays to copy back.
		/// </summary>
		static IntPtr n_GetRandom_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Telsatia.Pinpad.IPINPadDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Pinpad.IPINPadDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetRandom (p0));
		}
		static Delegate GetGetRandom_IHandler ()
		{
			if (cb_getRandom_I == null)
				cb_getRandom_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetRandom_I);
			return cb_getRandom_I;
		}

		IntPtr id_getRandom_I;
		/// <summary>
		/// The descriptor (I)[B takes an int and returns a byte array. The array is copied into
		/// managed memory, and TransferLocalRef frees the local reference.
		/// </summary>
		public unsafe byte[] GetRandom (int p0)
		{
			if (id_getRandom_I == IntPtr.Zero)
				id_getRandom_I = JNIEnv.GetMethodID (class_ref, "getRandom", "(I)[B");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getRandom_I, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Delegate cache for the getSessionKeyCheckValue callback.
		/// </summary>
		static Delegate cb_getSessionKeyCheckValue_III;
		/// <summary>
		/// Passes the three ints through and wraps the managed byte[] result as a Java array.
		/// </summary>
		static IntPtr n_GetSessionKeyCheckValue_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
		{
			global::Com.Telsatia.Pinpad.IPINPadDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Pinpad.IPINPadDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetSessionKeyCheckValue (p0, p1, p2));
		}
		static Delegate GetGetSessionKeyCheckValue_IIIHandler ()
		{
			if (cb_getSessionKeyCheckValue_III == null)
				cb_getSessionKeyCheckValue_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, IntPtr>) n_GetSessionKeyCheckValue_III);
			return cb_getSessionKeyCheckValue_III;
		}

		IntPtr id_getSessionKeyCheckValue_III;
		/// <summary>
		/// The descriptor (III)[B takes three ints, which fill the JValue slots in the order p0,
		/// p1, p2, and returns a byte array.
		/// </summary>
		public unsafe byte[] GetSessionKeyCheckValue (int p0, int p1, int p2)
		{
			if (id_getSessionKeyCheckValue_III == IntPtr.Zero)
				id_getSessionKeyCheckValue_III = JNIEnv.GetMethodID (class_ref, "getSessionKeyCheckValue", "(III)[B");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getSessionKeyCheckValue_III, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Delegate cache for the getSkStatus callback.
		/// </summary>
		static Delegate cb_getSkStatus_II;
		/// <summary>
		/// Forwards two ints and returns the managed int result unchanged.
		/// </summary>
		static int n_GetSkStatus_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Telsatia.Pinpad.IPINPadDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Pinpad.IPINPadDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.GetSkStatus (p0, p1);
		}
		static Delegate GetGetSkStatus_IIHandler ()
		{
			if (cb_getSkStatus_II == null)
				cb_getSkStatus_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int>) n_GetSkStatus_II);
			return cb_getSkStatus_II;
		}

		IntPtr id_getSkStatus_II;
		public unsafe int GetSkStatus (int p0, int p1)
		{
			if (id_getSkStatus_II == IntPtr.Zero)
				id_getSkStatus_II = JNIEnv.GetMethodID (class_ref, "getSkStatus", "(II)I");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return JNIEnv.CallIntMethod (Handle, id_getSkStatus_II, __args);
		}

		/// <summary>
		/// Delegate cache for the listenForOfflinePin callback.
		/// </summary>
		static Delegate cb_listenForOfflinePin_ZLcom_telsatia_OperationListener_I;
		/// <summary>
		/// The listener handle is wrapped as IOperationListener with DoNotTransfer, so the Java
		/// caller keeps its reference. The boolean and int arrive already converted.
		/// </summary>
		static void n_ListenForOfflinePin_ZLcom_telsatia_OperationListener_I (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1, int p2)
		{
			global::Com.Telsatia.Pinpad.IPINPadDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Pinpad.IPINPadDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Telsatia.IOperationListener p1 = global::Java.Lang.Object.GetObject<global::Com.Telsatia.IOperationListener> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.ListenForOfflinePin (p0, p1, p2);
		}
		static Delegate GetListenForOfflinePin_ZLcom_telsatia_OperationListener_IHandler ()
		{
			if (cb_listenForOfflinePin_ZLcom_telsatia_OperationListener_I == null)
				cb_listenForOfflinePin_ZLcom_telsatia_OperationListener_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr, int>) n_ListenForOfflinePin_ZLcom_telsatia_OperationListener_I);
			return cb_listenForOfflinePin_ZLcom_telsatia_OperationListener_I;
		}

		IntPtr id_listenForOfflinePin_ZLcom_telsatia_OperationListener_I;
		/// <summary>
		/// In the descriptor (Z, OperationListener, I)V, Z is the JNI boolean. The listener is
		/// passed as its handle, or as zero for null. The call is void, so any outcome has to come
		/// through the listener.
		/// </summary>
		public unsafe void ListenForOfflinePin (bool p0, global::Com.Telsatia.IOperationListener p1, int p2)
		{
			if (id_listenForOfflinePin_ZLcom_telsatia_OperationListener_I == IntPtr.Zero)
				id_listenForOfflinePin_ZLcom_telsatia_OperationListener_I = JNIEnv.GetMethodID (class_ref, "listenForOfflinePin", "(ZLcom/telsatia/OperationListener;I)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_listenForOfflinePin_ZLcom_telsatia_OperationListener_I, __args);
		}

		/// <summary>
		/// Delegate cache for the listenForPinBlock callback.
		/// </summary>
		static Delegate cb_listenForPinBlock_Lcom_telsatia_pinpad_KeyInfo_Ljava_lang_String_ZLcom_telsatia_OperationListener_I;
		/// <summary>
		/// The Java string is read into a managed string without taking ownership of native_p1. The
		/// KeyInfo and listener are wrapped the same way before the managed call.
		/// </summary>
		static void n_ListenForPinBlock_Lcom_telsatia_pinpad_KeyInfo_Ljava_lang_String_ZLcom_telsatia_OperationListener_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2, IntPtr native_p3, int p4)
		{
			global::Com.Telsatia.Pinpad.IPINPadDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Pinpad.IPINPadDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Telsatia.Pinpad.KeyInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Pinpad.KeyInfo> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Telsatia.IOperationListener p3 = global::Java.Lang.Object.GetObject<global::Com.Telsatia.IOperationListener> (native_p3, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.ListenForPinBlock (p0, p1, p2, p3, p4);
		}
		static Delegate GetListenForPinBlock_Lcom_telsatia_pinpad_KeyInfo_Ljava_lang_String_ZLcom_telsatia_OperationListener_IHandler ()
		{
			if (cb_listenForPinBlock_Lcom_telsatia_pinpad_KeyInfo_Ljava_lang_String_ZLcom_telsatia_OperationListener_I == null)
				cb_listenForPinBlock_Lcom_telsatia_pinpad_KeyInfo_Ljava_lang_String_ZLcom_telsatia_OperationListener_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr, int>) n_ListenForPinBlock_Lcom_telsatia_pinpad_KeyInfo_Ljava_lang_String_ZLcom_telsatia_OperationListener_I);
			return cb_listenForPinBlock_Lcom_telsatia_pinpad_KeyInfo_Ljava_lang_String_ZLcom_telsatia_OperationListener_I;
		}

		IntPtr id_listenForPinBlock_Lcom_telsatia_pinpad_KeyInfo_Ljava_lang_String_ZLcom_telsatia_OperationListener_I;
		/// <summary>
		/// The string is the only argument that needs a temporary reference. It is created with
		/// NewString and deleted after the call, while KeyInfo and the listener pass their existing
		/// handles, or zero for null.
		/// </summary>
		public unsafe void ListenForPinBlock (global::Com.Telsatia.Pinpad.KeyInfo p0, string p1, bool p2, global::Com.Telsatia.IOperationListener p3, int p4)
		{
			if (id_listenForPinBlock_Lcom_telsatia_pinpad_KeyInfo_Ljava_lang_String_ZLcom_telsatia_OperationListener_I == IntPtr.Zero)
				id_listenForPinBlock_Lcom_telsatia_pinpad_KeyInfo_Ljava_lang_String_ZLcom_telsatia_OperationListener_I = JNIEnv.GetMethodID (class_ref, "listenForPinBlock", "(Lcom/telsatia/pinpad/KeyInfo;Ljava/lang/String;ZLcom/telsatia/OperationListener;I)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			__args [4] = new JValue (p4);
			JNIEnv.CallVoidMethod (Handle, id_listenForPinBlock_Lcom_telsatia_pinpad_KeyInfo_Ljava_lang_String_ZLcom_telsatia_OperationListener_I, __args);
			// The string reference is deleted only after CallVoidMethod returns, because Java must
			// be able to read the string during the call.
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Delegate cache for the open(int) callback. The parameterless open has its own cache
		/// further down.
		/// </summary>
		static Delegate cb_open_I;
		/// <summary>
		/// Forwards the int argument to the managed Open(int).
		/// </summary>
		static void n_Open_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Telsatia.Pinpad.IPINPadDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Pinpad.IPINPadDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Open (p0);
		}
		static Delegate GetOpen_IHandler ()
		{
			if (cb_open_I == null)
				cb_open_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Open_I);
			return cb_open_I;
		}

		IntPtr id_open_I;
		/// <summary>
		/// Binds open(I)V. The parameterless open()V overload near the end uses a separate ID
		/// field, because the descriptors differ.
		/// </summary>
		public unsafe void Open (int p0)
		{
			if (id_open_I == IntPtr.Zero)
				id_open_I = JNIEnv.GetMethodID (class_ref, "open", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_open_I, __args);
		}

		/// <summary>
		/// Delegate cache for the setGUIConfiguration callback.
		/// </summary>
		static Delegate cb_setGUIConfiguration_IarrayB;
		/// <summary>
		/// The boolean result is returned as is, after p1 has been written back to the Java array.
		/// </summary>
		static bool n_SetGUIConfiguration_IarrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Telsatia.Pinpad.IPINPadDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Pinpad.IPINPadDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			byte[] p1 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.SetGUIConfiguration (p0, p1);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
		static Delegate GetSetGUIConfiguration_IarrayBHandler ()
		{
			if (cb_setGUIConfiguration_IarrayB == null)
				cb_setGUIConfiguration_IarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, bool>) n_SetGUIConfiguration_IarrayB);
			return cb_setGUIConfiguration_IarrayB;
		}

		IntPtr id_setGUIConfiguration_IarrayB;
		/// <summary>
		/// The descriptor (I[B)Z returns a boolean through CallBooleanMethod. The array copy-back
		/// and release run before the result is returned.
		/// </summary>
		public unsafe bool SetGUIConfiguration (int p0, byte[] p1)
		{
			if (id_setGUIConfiguration_IarrayB == IntPtr.Zero)
				id_setGUIConfiguration_IarrayB = JNIEnv.GetMethodID (class_ref, "setGUIConfiguration", "(I[B)Z");
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_setGUIConfiguration_IarrayB, __args);
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the setPINLength callback.
		/// </summary>
		static Delegate cb_setPINLength_II;
		static void n_SetPINLength_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Telsatia.Pinpad.IPINPadDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Pinpad.IPINPadDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetPINLength (p0, p1);
		}
		static Delegate GetSetPINLength_IIHandler ()
		{
			if (cb_setPINLength_II == null)
				cb_setPINLength_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SetPINLength_II);
			return cb_setPINLength_II;
		}

		IntPtr id_setPINLength_II;
		/// <summary>
		/// The descriptor (II)V takes two ints and returns nothing. Both ints are passed by value,
		/// in the order p0, p1.
		/// </summary>
		public unsafe void SetPINLength (int p0, int p1)
		{
			if (id_setPINLength_II == IntPtr.Zero)
				id_setPINLength_II = JNIEnv.GetMethodID (class_ref, "setPINLength", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_setPINLength_II, __args);
		}

		/// <summary>
		/// Delegate cache for the two-argument showText callback.
		/// </summary>
		static Delegate cb_showText_ILjava_lang_String_;
		/// <summary>
		/// Converts the Java string without taking ownership and forwards the call to the
		/// two-argument managed ShowText.
		/// </summary>
		static void n_ShowText_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Telsatia.Pinpad.IPINPadDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Pinpad.IPINPadDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.ShowText (p0, p1);
		}
		static Delegate GetShowText_ILjava_lang_String_Handler ()
		{
			if (cb_showText_ILjava_lang_String_ == null)
				cb_showText_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_ShowText_ILjava_lang_String_);
			return cb_showText_ILjava_lang_String_;
		}

		IntPtr id_showText_ILjava_lang_String_;
		/// <summary>
		/// Two-argument overload with descriptor (I, String)V. The three-argument overload adds a
		/// trailing boolean and keeps its own ID and callback.
		/// </summary>
		public unsafe void ShowText (int p0, string p1)
		{
			if (id_showText_ILjava_lang_String_ == IntPtr.Zero)
				id_showText_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "showText", "(ILjava/lang/String;)V");
			// This Java string exists only for the call and is deleted right after it.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_showText_ILjava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Delegate cache for the three-argument showText callback.
		/// </summary>
		static Delegate cb_showText_ILjava_lang_String_Z;
		/// <summary>
		/// Same conversion as the two-argument callback, plus the boolean flag.
		/// </summary>
		static void n_ShowText_ILjava_lang_String_Z (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, bool p2)
		{
			global::Com.Telsatia.Pinpad.IPINPadDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Pinpad.IPINPadDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.ShowText (p0, p1, p2);
		}
		static Delegate GetShowText_ILjava_lang_String_ZHandler ()
		{
			if (cb_showText_ILjava_lang_String_Z == null)
				cb_showText_ILjava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, bool>) n_ShowText_ILjava_lang_String_Z);
			return cb_showText_ILjava_lang_String_Z;
		}

		IntPtr id_showText_ILjava_lang_String_Z;
		/// <summary>
		/// Descriptor (I, String, Z)V. The string is handled as in the two-argument overload, and
		/// the boolean fills the third slot.
		/// </summary>
		public unsafe void ShowText (int p0, string p1, bool p2)
		{
			if (id_showText_ILjava_lang_String_Z == IntPtr.Zero)
				id_showText_ILjava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "showText", "(ILjava/lang/String;Z)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_showText_ILjava_lang_String_Z, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Delegate cache for the updateMasterKey callback.
		/// </summary>
		static Delegate cb_updateMasterKey_IarrayBarrayB;
		/// <summary>
		/// Both arrays are written back after the managed call even though it returns nothing, so
		/// in-place edits still reach Java.
		/// </summary>
		static void n_UpdateMasterKey_IarrayBarrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Telsatia.Pinpad.IPINPadDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Pinpad.IPINPadDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			byte[] p1 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] p2 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.UpdateMasterKey (p0, p1, p2);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
		}
		static Delegate GetUpdateMasterKey_IarrayBarrayBHandler ()
		{
			if (cb_updateMasterKey_IarrayBarrayB == null)
				cb_updateMasterKey_IarrayBarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_UpdateMasterKey_IarrayBarrayB);
			return cb_updateMasterKey_IarrayBarrayB;
		}

		IntPtr id_updateMasterKey_IarrayBarrayB;
		/// <summary>
		/// The descriptor (I[B[B)V takes an int and two byte arrays, in that order.
		/// </summary>
		public unsafe void UpdateMasterKey (int p0, byte[] p1, byte[] p2)
		{
			if (id_updateMasterKey_IarrayBarrayB == IntPtr.Zero)
				id_updateMasterKey_IarrayBarrayB = JNIEnv.GetMethodID (class_ref, "updateMasterKey", "(I[B[B)V");
			// Each array gets its own Java copy. They are read back and released in the two blocks
			// after the call, each only when its managed array is non-null.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod (Handle, id_updateMasterKey_IarrayBarrayB, __args);
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			if (p2 != null) {
				JNIEnv.CopyArray (native_p2, p2);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Delegate cache for the updateMasterKeyWithCheck callback.
		/// </summary>
		static Delegate cb_updateMasterKeyWithCheck_IarrayBarrayBI;
		/// <summary>
		/// Same array handling as the updateMasterKey callback, with one more int passed through.
		/// </summary>
		static void n_UpdateMasterKeyWithCheck_IarrayBarrayBI (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, int p3)
		{
			global::Com.Telsatia.Pinpad.IPINPadDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Pinpad.IPINPadDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			byte[] p1 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] p2 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.UpdateMasterKeyWithCheck (p0, p1, p2, p3);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
		}
		static Delegate GetUpdateMasterKeyWithCheck_IarrayBarrayBIHandler ()
		{
			if (cb_updateMasterKeyWithCheck_IarrayBarrayBI == null)
				cb_updateMasterKeyWithCheck_IarrayBarrayBI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr, int>) n_UpdateMasterKeyWithCheck_IarrayBarrayBI);
			return cb_updateMasterKeyWithCheck_IarrayBarrayBI;
		}

		IntPtr id_updateMasterKeyWithCheck_IarrayBarrayBI;
		/// <summary>
		/// The descriptor (I[B[BI)V matches updateMasterKey's layout plus a trailing int in slot 3.
		/// Both arrays are copied back the same way.
		/// </summary>
		public unsafe void UpdateMasterKeyWithCheck (int p0, byte[] p1, byte[] p2, int p3)
		{
			if (id_updateMasterKeyWithCheck_IarrayBarrayBI == IntPtr.Zero)
				id_updateMasterKeyWithCheck_IarrayBarrayBI = JNIEnv.GetMethodID (class_ref, "updateMasterKeyWithCheck", "(I[B[BI)V");
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod (Handle, id_updateMasterKeyWithCheck_IarrayBarrayBI, __args);
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			if (p2 != null) {
				JNIEnv.CopyArray (native_p2, p2);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Delegate cache for the three-argument updateUserKey callback. This class has three
		/// updateUserKey overloads, each with its own cache and ID.
		/// </summary>
		static Delegate cb_updateUserKey_IIarrayB;
		/// <summary>
		/// Converts the one array, calls the managed overload, and writes p2 back.
		/// </summary>
		static void n_UpdateUserKey_IIarrayB (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			global::Com.Telsatia.Pinpad.IPINPadDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Pinpad.IPINPadDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			byte[] p2 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.UpdateUserKey (p0, p1, p2);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
		}
		static Delegate GetUpdateUserKey_IIarrayBHandler ()
		{
			if (cb_updateUserKey_IIarrayB == null)
				cb_updateUserKey_IIarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_UpdateUserKey_IIarrayB);
			return cb_updateUserKey_IIarrayB;
		}

		IntPtr id_updateUserKey_IIarrayB;
		/// <summary>
		/// The descriptor (II[B)V takes two ints and then one byte array.
		/// </summary>
		public unsafe void UpdateUserKey (int p0, int p1, byte[] p2)
		{
			if (id_updateUserKey_IIarrayB == IntPtr.Zero)
				id_updateUserKey_IIarrayB = JNIEnv.GetMethodID (class_ref, "updateUserKey", "(II[B)V");
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod (Handle, id_updateUserKey_IIarrayB, __args);
			if (p2 != null) {
				JNIEnv.CopyArray (native_p2, p2);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Delegate cache for the five-argument updateUserKey callback.
		/// </summary>
		static Delegate cb_updateUserKey_IIarrayBIarrayB;
		/// <summary>
		/// Writes back both arrays, p2 and p4, separately after the managed call.
		/// </summary>
		static void n_UpdateUserKey_IIarrayBIarrayB (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2, int p3, IntPtr native_p4)
		{
			global::Com.Telsatia.Pinpad.IPINPadDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Pinpad.IPINPadDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			byte[] p2 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] p4 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p4, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.UpdateUserKey (p0, p1, p2, p3, p4);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
			if (p4 != null)
				JNIEnv.CopyArray (p4, native_p4);
		}
		static Delegate GetUpdateUserKey_IIarrayBIarrayBHandler ()
		{
			if (cb_updateUserKey_IIarrayBIarrayB == null)
				cb_updateUserKey_IIarrayBIarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr, int, IntPtr>) n_UpdateUserKey_IIarrayBIarrayB);
			return cb_updateUserKey_IIarrayBIarrayB;
		}

		IntPtr id_updateUserKey_IIarrayBIarrayB;
		/// <summary>
		/// The descriptor (II[BI[B)V takes ints at positions 0, 1 and 3 and arrays at 2 and 4. The
		/// JValue slots follow the same order.
		/// </summary>
		public unsafe void UpdateUserKey (int p0, int p1, byte[] p2, int p3, byte[] p4)
		{
			if (id_updateUserKey_IIarrayBIarrayB == IntPtr.Zero)
				id_updateUserKey_IIarrayBIarrayB = JNIEnv.GetMethodID (class_ref, "updateUserKey", "(II[BI[B)V");
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			IntPtr native_p4 = JNIEnv.NewArray (p4);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (native_p4);
			JNIEnv.CallVoidMethod (Handle, id_updateUserKey_IIarrayBIarrayB, __args);
			if (p2 != null) {
				JNIEnv.CopyArray (native_p2, p2);
				JNIEnv.DeleteLocalRef (native_p2);
			}
			if (p4 != null) {
				JNIEnv.CopyArray (native_p4, p4);
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}

		/// <summary>
		/// Delegate cache for the six-argument updateUserKey callback.
		/// </summary>
		static Delegate cb_updateUserKey_IIarrayBIarrayBLcom_telsatia_pinpad_KeyInfo_;
		/// <summary>
		/// Like the five-argument callback, but it also wraps a trailing KeyInfo without taking
		/// ownership. The KeyInfo is not copied back, because only arrays are copied.
		/// </summary>
		static void n_UpdateUserKey_IIarrayBIarrayBLcom_telsatia_pinpad_KeyInfo_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2, int p3, IntPtr native_p4, IntPtr native_p5)
		{
			global::Com.Telsatia.Pinpad.IPINPadDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Pinpad.IPINPadDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			byte[] p2 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] p4 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p4, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Com.Telsatia.Pinpad.KeyInfo p5 = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Pinpad.KeyInfo> (native_p5, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.UpdateUserKey (p0, p1, p2, p3, p4, p5);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
			if (p4 != null)
				JNIEnv.CopyArray (p4, native_p4);
		}
		static Delegate GetUpdateUserKey_IIarrayBIarrayBLcom_telsatia_pinpad_KeyInfo_Handler ()
		{
			if (cb_updateUserKey_IIarrayBIarrayBLcom_telsatia_pinpad_KeyInfo_ == null)
				cb_updateUserKey_IIarrayBIarrayBLcom_telsatia_pinpad_KeyInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr, int, IntPtr, IntPtr>) n_UpdateUserKey_IIarrayBIarrayBLcom_telsatia_pinpad_KeyInfo_);
			return cb_updateUserKey_IIarrayBIarrayBLcom_telsatia_pinpad_KeyInfo_;
		}

		IntPtr id_updateUserKey_IIarrayBIarrayBLcom_telsatia_pinpad_KeyInfo_;
		/// <summary>
		/// The descriptor (II[BI[B, KeyInfo)V puts the KeyInfo last. It is the only object argument
		/// and is passed by its handle, or as zero when null.
		/// </summary>
		public unsafe void UpdateUserKey (int p0, int p1, byte[] p2, int p3, byte[] p4, global::Com.Telsatia.Pinpad.KeyInfo p5)
		{
			if (id_updateUserKey_IIarrayBIarrayBLcom_telsatia_pinpad_KeyInfo_ == IntPtr.Zero)
				id_updateUserKey_IIarrayBIarrayBLcom_telsatia_pinpad_KeyInfo_ = JNIEnv.GetMethodID (class_ref, "updateUserKey", "(II[BI[BLcom/telsatia/pinpad/KeyInfo;)V");
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			IntPtr native_p4 = JNIEnv.NewArray (p4);
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (native_p4);
			__args [5] = new JValue (p5 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
			JNIEnv.CallVoidMethod (Handle, id_updateUserKey_IIarrayBIarrayBLcom_telsatia_pinpad_KeyInfo_, __args);
			if (p2 != null) {
				JNIEnv.CopyArray (native_p2, p2);
				JNIEnv.DeleteLocalRef (native_p2);
			}
			if (p4 != null) {
				JNIEnv.CopyArray (native_p4, p4);
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}

		/// <summary>
		/// Delegate cache for the updateUserKeyWithCheck callback.
		/// </summary>
		static Delegate cb_updateUserKeyWithCheck_IIarrayBIarrayBI;
		/// <summary>
		/// Same array handling as the five-argument updateUserKey callback, with a trailing int
		/// passed through.
		/// </summary>
		static void n_UpdateUserKeyWithCheck_IIarrayBIarrayBI (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2, int p3, IntPtr native_p4, int p5)
		{
			global::Com.Telsatia.Pinpad.IPINPadDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Pinpad.IPINPadDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			byte[] p2 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] p4 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p4, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.UpdateUserKeyWithCheck (p0, p1, p2, p3, p4, p5);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
			if (p4 != null)
				JNIEnv.CopyArray (p4, native_p4);
		}
		static Delegate GetUpdateUserKeyWithCheck_IIarrayBIarrayBIHandler ()
		{
			if (cb_updateUserKeyWithCheck_IIarrayBIarrayBI == null)
				cb_updateUserKeyWithCheck_IIarrayBIarrayBI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr, int, IntPtr, int>) n_UpdateUserKeyWithCheck_IIarrayBIarrayBI);
			return cb_updateUserKeyWithCheck_IIarrayBIarrayBI;
		}

		IntPtr id_updateUserKeyWithCheck_IIarrayBIarrayBI;
		/// <summary>
		/// The descriptor (II[BI[BI)V is the five-argument updateUserKey layout plus a final int in
		/// slot 5.
		/// </summary>
		public unsafe void UpdateUserKeyWithCheck (int p0, int p1, byte[] p2, int p3, byte[] p4, int p5)
		{
			if (id_updateUserKeyWithCheck_IIarrayBIarrayBI == IntPtr.Zero)
				id_updateUserKeyWithCheck_IIarrayBIarrayBI = JNIEnv.GetMethodID (class_ref, "updateUserKeyWithCheck", "(II[BI[BI)V");
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			IntPtr native_p4 = JNIEnv.NewArray (p4);
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (native_p4);
			__args [5] = new JValue (p5);
			JNIEnv.CallVoidMethod (Handle, id_updateUserKeyWithCheck_IIarrayBIarrayBI, __args);
			if (p2 != null) {
				JNIEnv.CopyArray (native_p2, p2);
				JNIEnv.DeleteLocalRef (native_p2);
			}
			if (p4 != null) {
				JNIEnv.CopyArray (native_p4, p4);
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}

		/// <summary>
		/// Delegate cache for the verifyResponseMac callback.
		/// </summary>
		static Delegate cb_verifyResponseMac_Lcom_telsatia_pinpad_KeyInfo_arrayBIarrayBI;
		/// <summary>
		/// Both arrays are written back to Java before the managed boolean result is returned.
		/// </summary>
		static bool n_VerifyResponseMac_Lcom_telsatia_pinpad_KeyInfo_arrayBIarrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3, int p4)
		{
			global::Com.Telsatia.Pinpad.IPINPadDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Pinpad.IPINPadDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Telsatia.Pinpad.KeyInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Pinpad.KeyInfo> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			byte[] p1 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] p3 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.VerifyResponseMac (p0, p1, p2, p3, p4);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			if (p3 != null)
				JNIEnv.CopyArray (p3, native_p3);
			return __ret;
		}
		static Delegate GetVerifyResponseMac_Lcom_telsatia_pinpad_KeyInfo_arrayBIarrayBIHandler ()
		{
			if (cb_verifyResponseMac_Lcom_telsatia_pinpad_KeyInfo_arrayBIarrayBI == null)
				cb_verifyResponseMac_Lcom_telsatia_pinpad_KeyInfo_arrayBIarrayBI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr, int, bool>) n_VerifyResponseMac_Lcom_telsatia_pinpad_KeyInfo_arrayBIarrayBI);
			return cb_verifyResponseMac_Lcom_telsatia_pinpad_KeyInfo_arrayBIarrayBI;
		}

		IntPtr id_verifyResponseMac_Lcom_telsatia_pinpad_KeyInfo_arrayBIarrayBI;
		/// <summary>
		/// The descriptor (KeyInfo, [B, I, [B, I)Z has the same argument layout as the
		/// five-argument EncryptData but returns a boolean. The copy-backs run before the result is
		/// returned.
		/// </summary>
		public unsafe bool VerifyResponseMac (global::Com.Telsatia.Pinpad.KeyInfo p0, byte[] p1, int p2, byte[] p3, int p4)
		{
			if (id_verifyResponseMac_Lcom_telsatia_pinpad_KeyInfo_arrayBIarrayBI == IntPtr.Zero)
				id_verifyResponseMac_Lcom_telsatia_pinpad_KeyInfo_arrayBIarrayBI = JNIEnv.GetMethodID (class_ref, "verifyResponseMac", "(Lcom/telsatia/pinpad/KeyInfo;[BI[BI)Z");
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (p4);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_verifyResponseMac_Lcom_telsatia_pinpad_KeyInfo_arrayBIarrayBI, __args);
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			if (p3 != null) {
				JNIEnv.CopyArray (native_p3, p3);
				JNIEnv.DeleteLocalRef (native_p3);
			}
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the waitForOfflinePin callback.
		/// </summary>
		static Delegate cb_waitForOfflinePin_ZI;
		/// <summary>
		/// ToLocalJniHandle turns the managed result object into a local JNI reference for the Java
		/// caller.
		/// </summary>
		static IntPtr n_WaitForOfflinePin_ZI (IntPtr jnienv, IntPtr native__this, bool p0, int p1)
		{
			global::Com.Telsatia.Pinpad.IPINPadDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Pinpad.IPINPadDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WaitForOfflinePin (p0, p1));
		}
		static Delegate GetWaitForOfflinePin_ZIHandler ()
		{
			if (cb_waitForOfflinePin_ZI == null)
				cb_waitForOfflinePin_ZI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, int, IntPtr>) n_WaitForOfflinePin_ZI);
			return cb_waitForOfflinePin_ZI;
		}

		IntPtr id_waitForOfflinePin_ZI;
		/// <summary>
		/// The descriptor (Z, I) returns a PINPadOperationResult object. With TransferLocalRef, the
		/// wrapper for the interface type takes over the returned local reference.
		/// </summary>
		public unsafe global::Com.Telsatia.Pinpad.IPINPadOperationResult WaitForOfflinePin (bool p0, int p1)
		{
			if (id_waitForOfflinePin_ZI == IntPtr.Zero)
				id_waitForOfflinePin_ZI = JNIEnv.GetMethodID (class_ref, "waitForOfflinePin", "(ZI)Lcom/telsatia/pinpad/PINPadOperationResult;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return global::Java.Lang.Object.GetObject<global::Com.Telsatia.Pinpad.IPINPadOperationResult> (JNIEnv.CallObjectMethod (Handle, id_waitForOfflinePin_ZI, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the waitForPinBlock callback.
		/// </summary>
		static Delegate cb_waitForPinBlock_Lcom_telsatia_pinpad_KeyInfo_Ljava_lang_String_ZI;
		/// <summary>
		/// Reads the KeyInfo and string without taking ownership, then returns the managed result
		/// as a local JNI reference.
		/// </summary>
		static IntPtr n_WaitForPinBlock_Lcom_telsatia_pinpad_KeyInfo_Ljava_lang_String_ZI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2, int p3)
		{
			global::Com.Telsatia.Pinpad.IPINPadDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Pinpad.IPINPadDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Telsatia.Pinpad.KeyInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Pinpad.KeyInfo> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WaitForPinBlock (p0, p1, p2, p3));
			return __ret;
		}
		static Delegate GetWaitForPinBlock_Lcom_telsatia_pinpad_KeyInfo_Ljava_lang_String_ZIHandler ()
		{
			if (cb_waitForPinBlock_Lcom_telsatia_pinpad_KeyInfo_Ljava_lang_String_ZI == null)
				cb_waitForPinBlock_Lcom_telsatia_pinpad_KeyInfo_Ljava_lang_String_ZI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, int, IntPtr>) n_WaitForPinBlock_Lcom_telsatia_pinpad_KeyInfo_Ljava_lang_String_ZI);
			return cb_waitForPinBlock_Lcom_telsatia_pinpad_KeyInfo_Ljava_lang_String_ZI;
		}

		IntPtr id_waitForPinBlock_Lcom_telsatia_pinpad_KeyInfo_Ljava_lang_String_ZI;
		/// <summary>
		/// The descriptor (KeyInfo, String, Z, I) returns a PINPadOperationResult. Apart from the
		/// result, only the string needs a temporary Java reference.
		/// </summary>
		public unsafe global::Com.Telsatia.Pinpad.IPINPadOperationResult WaitForPinBlock (global::Com.Telsatia.Pinpad.KeyInfo p0, string p1, bool p2, int p3)
		{
			if (id_waitForPinBlock_Lcom_telsatia_pinpad_KeyInfo_Ljava_lang_String_ZI == IntPtr.Zero)
				id_waitForPinBlock_Lcom_telsatia_pinpad_KeyInfo_Ljava_lang_String_ZI = JNIEnv.GetMethodID (class_ref, "waitForPinBlock", "(Lcom/telsatia/pinpad/KeyInfo;Ljava/lang/String;ZI)Lcom/telsatia/pinpad/PINPadOperationResult;");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// The result is wrapped first and the string is deleted afterwards, because the string
			// reference must stay valid for the whole Java call.
			global::Com.Telsatia.Pinpad.IPINPadOperationResult __ret = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Pinpad.IPINPadOperationResult> (JNIEnv.CallObjectMethod (Handle, id_waitForPinBlock_Lcom_telsatia_pinpad_KeyInfo_Ljava_lang_String_ZI, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the getFailCount callback. In the members from here on, the handler
		/// method appears before its n_ callback, but the pattern is unchanged.
		/// </summary>
		static Delegate cb_getFailCount;
#pragma warning disable 0169
		static Delegate GetGetFailCountHandler ()
		{
			if (cb_getFailCount == null)
				cb_getFailCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetFailCount);
			return cb_getFailCount;
		}

		/// <summary>
		/// Returns the managed FailCount as a JNI long.
		/// </summary>
		static long n_GetFailCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Pinpad.IPINPadDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Pinpad.IPINPadDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.FailCount;
		}
#pragma warning restore 0169

		IntPtr id_getFailCount;
		/// <summary>
		/// Java's getFailCount is exposed as a read-only property. The descriptor ()J means no
		/// arguments and a 64-bit long result, which CallLongMethod returns directly.
		/// </summary>
		public unsafe long FailCount {
			get {
				if (id_getFailCount == IntPtr.Zero)
					id_getFailCount = JNIEnv.GetMethodID (class_ref, "getFailCount", "()J");
				return JNIEnv.CallLongMethod  (Handle, id_getFailCount);
			}
		}

		/// <summary>
		/// Delegate cache for the getUsageCount callback.
		/// </summary>
		static Delegate cb_getUsageCount;
#pragma warning disable 0169
		static Delegate GetGetUsageCountHandler ()
		{
			if (cb_getUsageCount == null)
				cb_getUsageCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetUsageCount);
			return cb_getUsageCount;
		}

		/// <summary>
		/// Returns the managed UsageCount as a JNI long.
		/// </summary>
		static long n_GetUsageCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Pinpad.IPINPadDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Pinpad.IPINPadDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.UsageCount;
		}
#pragma warning restore 0169

		IntPtr id_getUsageCount;
		/// <summary>
		/// Java's getUsageCount is exposed as a read-only property with the same ()J shape as
		/// FailCount.
		/// </summary>
		public unsafe long UsageCount {
			get {
				if (id_getUsageCount == IntPtr.Zero)
					id_getUsageCount = JNIEnv.GetMethodID (class_ref, "getUsageCount", "()J");
				return JNIEnv.CallLongMethod  (Handle, id_getUsageCount);
			}
		}

		/// <summary>
		/// Delegate cache for the cancelRequest callback.
		/// </summary>
		static Delegate cb_cancelRequest;
#pragma warning disable 0169
		static Delegate GetCancelRequestHandler ()
		{
			if (cb_cancelRequest == null)
				cb_cancelRequest = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CancelRequest);
			return cb_cancelRequest;
		}

		/// <summary>
		/// Forwards the call to the managed CancelRequest; there are no arguments or result.
		/// </summary>
		static void n_CancelRequest (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Pinpad.IPINPadDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Pinpad.IPINPadDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.CancelRequest ();
		}
#pragma warning restore 0169

		IntPtr id_cancelRequest;
		/// <summary>
		/// The descriptor ()V means no arguments, so only this object's handle is passed.
		/// </summary>
		public unsafe void CancelRequest ()
		{
			if (id_cancelRequest == IntPtr.Zero)
				id_cancelRequest = JNIEnv.GetMethodID (class_ref, "cancelRequest", "()V");
			JNIEnv.CallVoidMethod (Handle, id_cancelRequest);
		}

		/// <summary>
		/// Delegate cache for the close callback.
		/// </summary>
		static Delegate cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Forwards the call to the managed Close.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Pinpad.IPINPadDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Pinpad.IPINPadDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
#pragma warning restore 0169

		IntPtr id_close;
		/// <summary>
		/// Invokes Java's close on the wrapped object. Dispose is separate: it releases only
		/// class_ref and does not call close.
		/// </summary>
		public unsafe void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			JNIEnv.CallVoidMethod (Handle, id_close);
		}

		/// <summary>
		/// Delegate cache for the parameterless open callback. It is kept apart from cb_open_I.
		/// </summary>
		static Delegate cb_open;
#pragma warning disable 0169
		static Delegate GetOpenHandler ()
		{
			if (cb_open == null)
				cb_open = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Open);
			return cb_open;
		}

		/// <summary>
		/// Forwards the call to the managed parameterless Open.
		/// </summary>
		static void n_Open (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Pinpad.IPINPadDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Pinpad.IPINPadDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Open ();
		}
#pragma warning restore 0169

		IntPtr id_open;
		/// <summary>
		/// Parameterless open()V overload. Its ID cache, id_open, is distinct from id_open_I, which
		/// serves open(I)V.
		/// </summary>
		public unsafe void Open ()
		{
			if (id_open == IntPtr.Zero)
				id_open = JNIEnv.GetMethodID (class_ref, "open", "()V");
			JNIEnv.CallVoidMethod (Handle, id_open);
		}

		/// <summary>
		/// Shared peer-member table for the Java interface type name, tied to this invoker type. It
		/// supplies java_class_ref, JniPeerMembers and ThresholdType, and because it is static
		/// readonly, all instances use the same table.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/telsatia/pinpad/PINPadDevice", typeof (IPINPadDeviceInvoker));
	}
}
#pragma warning restore 1591
