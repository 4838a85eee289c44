/*
 * Connects managed code to a Java fingerprint-device object through JNI in both directions. Calls
 * from C# go through the public members. Each one looks up a JNI method ID against class_ref on
 * first use and caches it in a per-instance field. It then packs the arguments into a
 * stack-allocated JValue array and invokes the Java method on Handle. Calls from Java arrive at
 * the static n_ methods, which map the JNI handles to managed peers, convert the arguments and
 * forward them to the managed interface member. Their delegates are built once by the matching
 * Get...Handler methods. Byte arrays are copied across before and after each call that takes them,
 * so in-place changes become visible to the caller.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsatia.Fingerprint {
  /// <summary>
  /// Binds this invoker to the Java FingerprintDevice type by its JNI name. DoNotGenerateAcw=true
  /// tells the build not to generate an Android callable wrapper for this class.
  /// </summary>
  [global::Android.Runtime.RegisterAttribute ("com/telsatia/fingerprint/FingerprintDevice", DoNotGenerateAcw=true)]
  internal class IFingerprintDeviceInvoker : global::Java.Lang.Object, global::Com.Telsatia.Fingerprint.IFingerprintDevice {
    /// <summary>
    /// Peer-member table keyed by the interface's JNI type name. It supplies the interface class
    /// handle that Validate checks against, and it is what JniPeerMembers returns to the
    /// Java.Interop runtime.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsatia/fingerprint/FingerprintDevice", typeof (IFingerprintDeviceInvoker));

    /// <summary>
    /// JNI handle of the interface type itself, as opposed to class_ref, which is the concrete
    /// runtime class of one wrapped object. Within this class it is read only by Validate.
    /// </summary>
    static IntPtr java_class_ref {
      get { return _members.JniPeerType.PeerReference.Handle; }
    }

    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
      get { return _members; }
    }

    /// <summary>
    /// Reports the wrapped object's concrete class to the binding runtime, not the interface class.
    /// </summary>
    protected override IntPtr ThresholdClass {
      get { return class_ref; }
    }

    /// <summary>
    /// Managed type registered in _members for this peer.
    /// </summary>
    protected override global::System.Type ThresholdType {
      get { return _members.ManagedPeerType; }
    }

    /// <summary>
    /// Global reference to the runtime class of the wrapped Java object. It is set in the
    /// constructor and released in Dispose. Every method ID below is resolved against it, so it
    /// must still be valid whenever a member runs before its ID has been cached.
    /// </summary>
    IntPtr class_ref;

    /// <summary>
    /// Wraps a raw JNI handle as the managed interface. transfer decides whether the wrapper takes
    /// over the reference (for example TransferLocalRef) or leaves it with the caller
    /// (DoNotTransfer).
    /// </summary>
    public static global::Com.Telsatia.Fingerprint.IFingerprintDevice GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
    {
      return global::Java.Lang.Object.GetObject<global::Com.Telsatia.Fingerprint.IFingerprintDevice> (handle, transfer);
    }

    /// <summary>
    /// Rejects a handle whose object is not an instance of the interface type by throwing
    /// InvalidCastException. The message names the object's actual Java class and the expected one,
    /// so a wrong object fails here instead of at a later method lookup.
    /// </summary>
    static IntPtr Validate (IntPtr handle)
    {
      if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
        throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                    JNIEnv.GetClassNameFromInstance (handle), "com.telsatia.fingerprint.FingerprintDevice"));
      return handle;
    }

    /// <summary>
    /// Deletes the global class reference only if it is still set, then zeroes it. A second Dispose
    /// therefore skips DeleteGlobalRef before the base class disposes the object handle.
    /// </summary>
    protected override void Dispose (bool disposing)
    {
      if (this.class_ref != IntPtr.Zero)
        JNIEnv.DeleteGlobalRef (this.class_ref);
      this.class_ref = IntPtr.Zero;
      base.Dispose (disposing);
    }

    /// <summary>
    /// Validate runs inside the base-constructor argument list, so the type check happens before
    /// the base class takes the handle under the given transfer mode.
    /// </summary>
    public IFingerprintDeviceInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
    {
      // GetObjectClass yields a local reference that is valid only in the current JNI frame.
      // Promoting it to a global reference lets class_ref be used by later calls from any thread.
      // The local reference is deleted at once so it does not occupy a local-reference slot.
      IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
      this.class_ref = JNIEnv.NewGlobalRef (local_ref);
      JNIEnv.DeleteLocalRef (local_ref);
    }

    /// <summary>
    /// Static delegate through which Java calls getId on a managed implementation. It is created on
    /// first request and then shared by all instances.
    /// </summary>
    static Delegate cb_getId;
    /// <summary>
    /// Returns the cached delegate, creating it on first use. JNINativeWrapper.CreateDelegate wraps
    /// n_GetId with the runtime's handling for calls arriving from Java.
    /// </summary>
    static Delegate GetGetIdHandler ()
    {
      if (cb_getId == null)
        cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetId);
      return cb_getId;
    }

    /// <summary>
    /// Java-to-managed entry point. The native this handle is mapped to its managed peer with
    /// DoNotTransfer, because that reference belongs to the JNI caller. The managed Id is returned
    /// as a Java int.
    /// </summary>
    static int n_GetId (IntPtr jnienv, IntPtr native__this)
    {
      global::Com.Telsatia.Fingerprint.IFingerprintDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Fingerprint.IFingerprintDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      return __this.Id;
    }

    /// <summary>
    /// Resolves getId once per instance with signature ()I, which means no arguments and an int
    /// result, then calls it on the wrapped object. Its cache field, id_getId, is declared further
    /// down in the class.
    /// </summary>
    public int Id {
      get {
        if (id_getId == IntPtr.Zero)
          id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()I");
        return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getId);
      }
    }

    /// <summary>
    /// Static delegate for Java calls to getFailCount, created lazily by the handler below.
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
    /// Reads FailCount through the IDevice view of the managed peer and hands it back to Java as a
    /// long.
    /// </summary>
    static long n_GetFailCount (IntPtr jnienv, IntPtr native__this)
    {
      global::Com.Telsatia.Fingerprint.IFingerprintDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Fingerprint.IFingerprintDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      return ((IDevice) __this).FailCount;
    }
#pragma warning restore 0169

    IntPtr id_getFailCount;
    /// <summary>
    /// Signature ()J denotes a Java long, which matches the 64-bit C# long, so CallLongMethod is
    /// used instead of CallIntMethod.
    /// </summary>
    public long FailCount {
      get {
        if (id_getFailCount == IntPtr.Zero)
          id_getFailCount = JNIEnv.GetMethodID (class_ref, "getFailCount", "()J");
        return JNIEnv.CallLongMethod (((global::Java.Lang.Object) this).Handle, id_getFailCount);
      }
    }

    /// <summary>
    /// Static delegate for Java calls to getUsageCount.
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
    /// Same pattern as n_GetFailCount: the peer is cast to IDevice and its UsageCount is returned
    /// as a Java long.
    /// </summary>
    static long n_GetUsageCount (IntPtr jnienv, IntPtr native__this)
    {
      global::Com.Telsatia.Fingerprint.IFingerprintDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Fingerprint.IFingerprintDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      return ((IDevice) __this).UsageCount;
    }
#pragma warning restore 0169

    IntPtr id_getUsageCount;
    /// <summary>
    /// Resolves getUsageCount with signature ()J on first use, then returns the Java long
    /// unchanged.
    /// </summary>
    public long UsageCount {
      get {
        if (id_getUsageCount == IntPtr.Zero)
          id_getUsageCount = JNIEnv.GetMethodID (class_ref, "getUsageCount", "()J");
        return JNIEnv.CallLongMethod (((global::Java.Lang.Object) this).Handle, id_getUsageCount);
      }
    }

    IntPtr id_getId;
    /// <summary>
    /// Static delegate for Java calls to compare with two byte arrays.
    /// </summary>
    static Delegate cb_compare_arrayBarrayB;
#pragma warning disable 0169
    static Delegate GetCompare_arrayBarrayBHandler ()
    {
      if (cb_compare_arrayBarrayB == null)
        cb_compare_arrayBarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_Compare_arrayBarrayB);
      return cb_compare_arrayBarrayB;
    }

    /// <summary>
    /// Each JNI byte array is copied into a new managed array and the two copies are passed to the
    /// managed Compare. Afterwards each copy is written back into its Java array, so edits made in
    /// place by the managed code reach the Java caller. A null array gets no copy-back.
    /// </summary>
    static int n_Compare_arrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
    {
      global::Com.Telsatia.Fingerprint.IFingerprintDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Fingerprint.IFingerprintDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
      byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
      int __ret = __this.Compare (p0, p1);
      if (p0 != null)
        JNIEnv.CopyArray (p0, native_p0);
      if (p1 != null)
        JNIEnv.CopyArray (p1, native_p1);
      return __ret;
    }
#pragma warning restore 0169

    IntPtr id_compare_arrayBarrayB;
    public unsafe int Compare (byte[] p0, byte[] p1)
    {
      if (id_compare_arrayBarrayB == IntPtr.Zero)
        id_compare_arrayBarrayB = JNIEnv.GetMethodID (class_ref, "compare", "([B[B)I");
      IntPtr native_p0 = JNIEnv.NewArray (p0);
      IntPtr native_p1 = JNIEnv.NewArray (p1);
      // Two slots, one per parameter in the signature, filled in declaration order. The buffer
      // lives only for this call.
      JValue* __args = stackalloc JValue [2];
      __args [0] = new JValue (native_p0);
      __args [1] = new JValue (native_p1);
      int __ret = JNIEnv.CallIntMethod (Handle, id_compare_arrayBarrayB, __args);
      if (p0 != null) {
        JNIEnv.CopyArray (native_p0, p0);
        JNIEnv.DeleteLocalRef (native_p0);
      }
      if (p1 != null) {
        JNIEnv.CopyArray (native_p1, p1);
        JNIEnv.DeleteLocalRef (native_p1);
      }
      return __ret;
    }

    static Delegate cb_compareByFormat_arrayBIarrayBI;
#pragma warning disable 0169
    static Delegate GetCompareByFormat_arrayBIarrayBIHandler ()
    {
      if (cb_compareByFormat_arrayBIarrayBI == null)
        cb_compareByFormat_arrayBIarrayBI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr, int, int>) n_CompareByFormat_arrayBIarrayBI);
      return cb_compareByFormat_arrayBIarrayBI;
    }

    /// <summary>
    /// Only the array arguments p0 and p2 need conversion and write-back; the ints p1 and p3 pass
    /// straight through.
    /// </summary>
    static int n_CompareByFormat_arrayBIarrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, int p3)
    {
      global::Com.Telsatia.Fingerprint.IFingerprintDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Fingerprint.IFingerprintDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
      byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
      int __ret = __this.CompareByFormat (p0, p1, p2, p3);
      if (p0 != null)
        JNIEnv.CopyArray (p0, native_p0);
      if (p2 != null)
        JNIEnv.CopyArray (p2, native_p2);
      return __ret;
    }
#pragma warning restore 0169

    IntPtr id_compareByFormat_arrayBIarrayBI;
    public unsafe int CompareByFormat (byte[] p0, int p1, byte[] p2, int p3)
    {
      if (id_compareByFormat_arrayBIarrayBI == IntPtr.Zero)
        id_compareByFormat_arrayBIarrayBI = JNIEnv.GetMethodID (class_ref, "compareByFormat", "([BI[BI)I");
      IntPtr native_p0 = JNIEnv.NewArray (p0);
      IntPtr native_p2 = JNIEnv.NewArray (p2);
      JValue* __args = stackalloc JValue [4];
      __args [0] = new JValue (native_p0);
      __args [1] = new JValue (p1);
      __args [2] = new JValue (native_p2);
      __args [3] = new JValue (p3);
      int __ret = JNIEnv.CallIntMethod (Handle, id_compareByFormat_arrayBIarrayBI, __args);
      if (p0 != null) {
        JNIEnv.CopyArray (native_p0, p0);
        JNIEnv.DeleteLocalRef (native_p0);
      }
      if (p2 != null) {
        JNIEnv.CopyArray (native_p2, p2);
        JNIEnv.DeleteLocalRef (native_p2);
      }
      return __ret;
    }

    /// <summary>
    /// Static delegate for Java calls to the byte-array overload of convertFormat.
    /// </summary>
    static Delegate cb_convertFormat_arrayBII;
#pragma warning disable 0169
    static Delegate GetConvertFormat_arrayBIIHandler ()
    {
      if (cb_convertFormat_arrayBII == null)
        cb_convertFormat_arrayBII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_ConvertFormat_arrayBII);
      return cb_convertFormat_arrayBII;
    }

    /// <summary>
    /// The managed result array is copied into a new Java array, whose local reference is returned
    /// to the JNI caller. The input array is written back into the Java original afterwards, in the
    /// same way as in the compare callbacks.
    /// </summary>
    static IntPtr n_ConvertFormat_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
    {
      global::Com.Telsatia.Fingerprint.IFingerprintDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Fingerprint.IFingerprintDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
      IntPtr __ret = JNIEnv.NewArray (__this.ConvertFormat (p0, p1, p2));
      if (p0 != null)
        JNIEnv.CopyArray (p0, native_p0);
      return __ret;
    }
#pragma warning restore 0169

    IntPtr id_convertFormat_arrayBII;
    /// <summary>
    /// Signature ([BII)[B returns a new byte array. GetArray with TransferLocalRef copies the
    /// returned array into a managed byte[] and releases its local reference in one step. The input
    /// array follows the same copy-in, copy-back and delete sequence as Compare.
    /// </summary>
    public unsafe byte[] ConvertFormat (byte[] p0, int p1, int p2)
    {
      if (id_convertFormat_arrayBII == IntPtr.Zero)
        id_convertFormat_arrayBII = JNIEnv.GetMethodID (class_ref, "convertFormat", "([BII)[B");
      IntPtr native_p0 = JNIEnv.NewArray (p0);
      JValue* __args = stackalloc JValue [3];
      __args [0] = new JValue (native_p0);
      __args [1] = new JValue (p1);
      __args [2] = new JValue (p2);
      var __rsval = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_convertFormat_arrayBII, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
      if (p0 != null) {
        JNIEnv.CopyArray (native_p0, p0);
        JNIEnv.DeleteLocalRef (native_p0);
      }
      return __rsval;
    }

    /// <summary>
    /// Static delegate for Java calls to the Fingerprint-object overload of convertFormat.
    /// </summary>
    static Delegate cb_convertFormat_Lcom_telsatia_fingerprint_Fingerprint_ILcom_telsatia_fingerprint_Fingerprint_I;
#pragma warning disable 0169
    static Delegate GetConvertFormat_Lcom_telsatia_fingerprint_Fingerprint_ILcom_telsatia_fingerprint_Fingerprint_IHandler ()
    {
      if (cb_convertFormat_Lcom_telsatia_fingerprint_Fingerprint_ILcom_telsatia_fingerprint_Fingerprint_I == null)
        cb_convertFormat_Lcom_telsatia_fingerprint_Fingerprint_ILcom_telsatia_fingerprint_Fingerprint_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr, int, int>) n_ConvertFormat_Lcom_telsatia_fingerprint_Fingerprint_ILcom_telsatia_fingerprint_Fingerprint_I);
      return cb_convertFormat_Lcom_telsatia_fingerprint_Fingerprint_ILcom_telsatia_fingerprint_Fingerprint_I;
    }

    /// <summary>
    /// The Fingerprint arguments are wrapped as managed peers without taking ownership. Unlike the
    /// byte-array overloads there is no write-back, because each peer refers to the same Java
    /// object and not to a copy.
    /// </summary>
    static int n_ConvertFormat_Lcom_telsatia_fingerprint_Fingerprint_ILcom_telsatia_fingerprint_Fingerprint_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, int p3)
    {
      global::Com.Telsatia.Fingerprint.IFingerprintDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Fingerprint.IFingerprintDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      global::Com.Telsatia.Fingerprint.Fingerprint p0 = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Fingerprint.Fingerprint> (native_p0, JniHandleOwnership.DoNotTransfer);
      global::Com.Telsatia.Fingerprint.Fingerprint p2 = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Fingerprint.Fingerprint> (native_p2, JniHandleOwnership.DoNotTransfer);
      int __ret = __this.ConvertFormat (p0, p1, p2, p3);
      return __ret;
    }
#pragma warning restore 0169

    IntPtr id_convertFormat_Lcom_telsatia_fingerprint_Fingerprint_ILcom_telsatia_fingerprint_Fingerprint_I;
    /// <summary>
    /// Overload of ConvertFormat taking Fingerprint objects, told apart from the byte-array
    /// overload only by its JNI signature. Each object is passed by its existing handle, and a null
    /// argument becomes IntPtr.Zero. Java therefore works on the same objects, and its changes are
    /// seen through the managed peers without a copy step.
    /// </summary>
    public unsafe int ConvertFormat (global::Com.Telsatia.Fingerprint.Fingerprint p0, int p1, global::Com.Telsatia.Fingerprint.Fingerprint p2, int p3)
    {
      if (id_convertFormat_Lcom_telsatia_fingerprint_Fingerprint_ILcom_telsatia_fingerprint_Fingerprint_I == IntPtr.Zero)
        id_convertFormat_Lcom_telsatia_fingerprint_Fingerprint_ILcom_telsatia_fingerprint_Fingerprint_I = JNIEnv.GetMethodID (class_ref, "convertFormat", "(Lcom/telsatia/fingerprint/Fingerprint;ILcom/telsatia/fingerprint/Fingerprint;I)I");
      JValue* __args = stackalloc JValue [4];
      __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
      __args [1] = new JValue (p1);
      __args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
      __args [3] = new JValue (p3);
      int __ret = JNIEnv.CallIntMethod (Handle, id_convertFormat_Lcom_telsatia_fingerprint_Fingerprint_ILcom_telsatia_fingerprint_Fingerprint_I, __args);
      return __ret;
    }

    /// <summary>
    /// Static delegate for Java calls to delAllFingers.
    /// </summary>
    static Delegate cb_delAllFingers;
#pragma warning disable 0169
    static Delegate GetDelAllFingersHandler ()
    {
      if (cb_delAllFingers == null)
        cb_delAllFingers = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DelAllFingers);
      return cb_delAllFingers;
    }

    /// <summary>
    /// Forwards the Java call to the managed DelAllFingers and returns its int result unchanged.
    /// </summary>
    static int n_DelAllFingers (IntPtr jnienv, IntPtr native__this)
    {
      global::Com.Telsatia.Fingerprint.IFingerprintDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Fingerprint.IFingerprintDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      return __this.DelAllFingers ();
    }
#pragma warning restore 0169

    IntPtr id_delAllFingers;
    public int DelAllFingers ()
    {
      if (id_delAllFingers == IntPtr.Zero)
        id_delAllFingers = JNIEnv.GetMethodID (class_ref, "delAllFingers", "()I");
      return JNIEnv.CallIntMethod (Handle, id_delAllFingers);
    }

    /// <summary>
    /// Static delegate for Java calls to delFinger.
    /// </summary>
    static Delegate cb_delFinger_I;
#pragma warning disable 0169
    static Delegate GetDelFinger_IHandler ()
    {
      if (cb_delFinger_I == null)
        cb_delFinger_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_DelFinger_I);
      return cb_delFinger_I;
    }

    /// <summary>
    /// The int argument arrives by value and needs no conversion before it reaches the managed
    /// DelFinger.
    /// </summary>
    static int n_DelFinger_I (IntPtr jnienv, IntPtr native__this, int p0)
    {
      global::Com.Telsatia.Fingerprint.IFingerprintDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Fingerprint.IFingerprintDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      return __this.DelFinger (p0);
    }
#pragma warning restore 0169

    IntPtr id_delFinger_I;
    /// <summary>
    /// Signature (I)I: one int in, one int out. The single argument goes through a one-slot stack
    /// buffer.
    /// </summary>
    public unsafe int DelFinger (int p0)
    {
      if (id_delFinger_I == IntPtr.Zero)
        id_delFinger_I = JNIEnv.GetMethodID (class_ref, "delFinger", "(I)I");
      JValue* __args = stackalloc JValue [1];
      __args [0] = new JValue (p0);
      int __ret = JNIEnv.CallIntMethod (Handle, id_delFinger_I, __args);
      return __ret;
    }

    /// <summary>
    /// Static delegate for Java calls to enroll.
    /// </summary>
    static Delegate cb_enroll_II;
#pragma warning disable 0169
    static Delegate GetEnroll_IIHandler ()
    {
      if (cb_enroll_II == null)
        cb_enroll_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int>) n_Enroll_II);
      return cb_enroll_II;
    }

    /// <summary>
    /// Both ints are forwarded in order to the managed Enroll.
    /// </summary>
    static int n_Enroll_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
    {
      global::Com.Telsatia.Fingerprint.IFingerprintDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Fingerprint.IFingerprintDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      return __this.Enroll (p0, p1);
    }
#pragma warning restore 0169

    IntPtr id_enroll_II;
    /// <summary>
    /// Signature (II)I: p0 fills slot 0 and p1 fills slot 1, matching the order of the Java
    /// parameters.
    /// </summary>
    public unsafe int Enroll (int p0, int p1)
    {
      if (id_enroll_II == IntPtr.Zero)
        id_enroll_II = JNIEnv.GetMethodID (class_ref, "enroll", "(II)I");
      JValue* __args = stackalloc JValue [2];
      __args [0] = new JValue (p0);
      __args [1] = new JValue (p1);
      int __ret = JNIEnv.CallIntMethod (Handle, id_enroll_II, __args);
      return __ret;
    }

    /// <summary>
    /// Static delegate for Java calls to the one-int getFingerprint overload.
    /// </summary>
    static Delegate cb_getFingerprint_I;
#pragma warning disable 0169
    static Delegate GetGetFingerprint_IHandler ()
    {
      if (cb_getFingerprint_I == null)
        cb_getFingerprint_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetFingerprint_I);
      return cb_getFingerprint_I;
    }

    /// <summary>
    /// ToLocalJniHandle creates a new local reference to the Java object behind the managed result,
    /// and that reference is handed to the JNI caller.
    /// </summary>
    static IntPtr n_GetFingerprint_I (IntPtr jnienv, IntPtr native__this, int p0)
    {
      global::Com.Telsatia.Fingerprint.IFingerprintDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Fingerprint.IFingerprintDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      return JNIEnv.ToLocalJniHandle (__this.GetFingerprint (p0));
    }
#pragma warning restore 0169

    IntPtr id_getFingerprint_I;
    /// <summary>
    /// The Java method returns an object as a local reference. GetObject with TransferLocalRef
    /// takes ownership of that reference and returns a managed Fingerprint for it, so nothing
    /// further needs to be deleted here.
    /// </summary>
    public unsafe global::Com.Telsatia.Fingerprint.Fingerprint GetFingerprint (int p0)
    {
      if (id_getFingerprint_I == IntPtr.Zero)
        id_getFingerprint_I = JNIEnv.GetMethodID (class_ref, "getFingerprint", "(I)Lcom/telsatia/fingerprint/Fingerprint;");
      JValue* __args = stackalloc JValue [1];
      __args [0] = new JValue (p0);
      return global::Java.Lang.Object.GetObject<global::Com.Telsatia.Fingerprint.Fingerprint> (JNIEnv.CallObjectMethod (Handle, id_getFingerprint_I, __args), JniHandleOwnership.TransferLocalRef);
    }

    /// <summary>
    /// Static delegate for Java calls to the two-int getFingerprint overload.
    /// </summary>
    static Delegate cb_getFingerprint_II;
#pragma warning disable 0169
    static Delegate GetGetFingerprint_IIHandler ()
    {
      if (cb_getFingerprint_II == null)
        cb_getFingerprint_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_GetFingerprint_II);
      return cb_getFingerprint_II;
    }

    /// <summary>
    /// Same as n_GetFingerprint_I but forwards two ints to the managed two-argument overload.
    /// </summary>
    static IntPtr n_GetFingerprint_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
    {
      global::Com.Telsatia.Fingerprint.IFingerprintDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Fingerprint.IFingerprintDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      return JNIEnv.ToLocalJniHandle (__this.GetFingerprint (p0, p1));
    }
#pragma warning restore 0169

    IntPtr id_getFingerprint_II;
    /// <summary>
    /// Overload chosen by signature (II) with a Fingerprint result. The result is owned through
    /// TransferLocalRef just as in the one-int form.
    /// </summary>
    public unsafe global::Com.Telsatia.Fingerprint.Fingerprint GetFingerprint (int p0, int p1)
    {
      if (id_getFingerprint_II == IntPtr.Zero)
        id_getFingerprint_II = JNIEnv.GetMethodID (class_ref, "getFingerprint", "(II)Lcom/telsatia/fingerprint/Fingerprint;");
      JValue* __args = stackalloc JValue [2];
      __args [0] = new JValue (p0);
      __args [1] = new JValue (p1);
      return global::Java.Lang.Object.GetObject<global::Com.Telsatia.Fingerprint.Fingerprint> (JNIEnv.CallObjectMethod (Handle, id_getFingerprint_II, __args), JniHandleOwnership.TransferLocalRef);
    }

    /// <summary>
    /// Static delegate for Java calls to identify.
    /// </summary>
    static Delegate cb_identify_arrayBLjava_util_List_I;
#pragma warning disable 0169
    static Delegate GetIdentify_arrayBLjava_util_List_IHandler ()
    {
      if (cb_identify_arrayBLjava_util_List_I == null)
        cb_identify_arrayBLjava_util_List_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_Identify_arrayBLjava_util_List_I);
      return cb_identify_arrayBLjava_util_List_I;
    }

    /// <summary>
    /// The Java List is wrapped by JavaList.FromJniHandle without ownership, so the managed
    /// Identify reads that list through the wrapper. The managed int[] result is copied into a new
    /// Java array and returned. The byte array gets the usual write-back.
    /// </summary>
    static IntPtr n_Identify_arrayBLjava_util_List_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
    {
      global::Com.Telsatia.Fingerprint.IFingerprintDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Fingerprint.IFingerprintDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
      System.Collections.IList p1 = global::Android.Runtime.JavaList.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
      IntPtr __ret = JNIEnv.NewArray (__this.Identify (p0, p1, p2));
      if (p0 != null)
        JNIEnv.CopyArray (p0, native_p0);
      return __ret;
    }
#pragma warning restore 0169

    IntPtr id_identify_arrayBLjava_util_List_I;
    /// <summary>
    /// Signature ([BLjava/util/List;I)[I: a byte array, a java.util.List and an int in, an int
    /// array out. The IList is converted to a local JNI handle by JavaList.ToLocalJniHandle. The
    /// int[] result is copied out and its local reference released by GetArray.
    /// </summary>
    public unsafe int[] Identify (byte[] p0, global::System.Collections.IList p1, int p2)
    {
      if (id_identify_arrayBLjava_util_List_I == IntPtr.Zero)
        id_identify_arrayBLjava_util_List_I = JNIEnv.GetMethodID (class_ref, "identify", "([BLjava/util/List;I)[I");
      IntPtr native_p0 = JNIEnv.NewArray (p0);
      IntPtr native_p1 = global::Android.Runtime.JavaList.ToLocalJniHandle (p1);
      JValue* __args = stackalloc JValue [3];
      __args [0] = new JValue (native_p0);
      __args [1] = new JValue (native_p1);
      __args [2] = new JValue (p2);
      var __rsval = (int[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_identify_arrayBLjava_util_List_I, __args), JniHandleOwnership.TransferLocalRef, typeof (int));
      if (p0 != null) {
        JNIEnv.CopyArray (native_p0, p0);
        JNIEnv.DeleteLocalRef (native_p0);
      }
      // Deleted whether or not p0 was null, unlike native_p0, which is cleaned up only when p0 is
      // non-null.
      JNIEnv.DeleteLocalRef (native_p1);
      return __rsval;
    }

    /// <summary>
    /// Static delegate for Java calls to listAllFingersStatus.
    /// </summary>
    static Delegate cb_listAllFingersStatus;
#pragma warning disable 0169
    static Delegate GetListAllFingersStatusHandler ()
    {
      if (cb_listAllFingersStatus == null)
        cb_listAllFingersStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ListAllFingersStatus);
      return cb_listAllFingersStatus;
    }

    /// <summary>
    /// The managed int[] is copied into a new Java int array, whose local reference is returned to
    /// the caller.
    /// </summary>
    static IntPtr n_ListAllFingersStatus (IntPtr jnienv, IntPtr native__this)
    {
      global::Com.Telsatia.Fingerprint.IFingerprintDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Fingerprint.IFingerprintDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      return JNIEnv.NewArray (__this.ListAllFingersStatus ());
    }
#pragma warning restore 0169

    IntPtr id_listAllFingersStatus;
    /// <summary>
    /// Signature ()[I. The returned Java int array is copied into a managed int[], and its local
    /// reference is released by the same GetArray call.
    /// </summary>
    public int[] ListAllFingersStatus ()
    {
      if (id_listAllFingersStatus == IntPtr.Zero)
        id_listAllFingersStatus = JNIEnv.GetMethodID (class_ref, "listAllFingersStatus", "()[I");
      return (int[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_listAllFingersStatus), JniHandleOwnership.TransferLocalRef, typeof (int));
    }

    /// <summary>
    /// Static delegate for Java calls to listenForFingerprint.
    /// </summary>
    static Delegate cb_listenForFingerprint_Lcom_telsatia_OperationListener_I;
#pragma warning disable 0169
    static Delegate GetListenForFingerprint_Lcom_telsatia_OperationListener_IHandler ()
    {
      if (cb_listenForFingerprint_Lcom_telsatia_OperationListener_I == null)
        cb_listenForFingerprint_Lcom_telsatia_OperationListener_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_ListenForFingerprint_Lcom_telsatia_OperationListener_I);
      return cb_listenForFingerprint_Lcom_telsatia_OperationListener_I;
    }

    /// <summary>
    /// The listener handle is wrapped as a managed IOperationListener peer without ownership and
    /// passed on with the int; nothing goes back to Java.
    /// </summary>
    static void n_ListenForFingerprint_Lcom_telsatia_OperationListener_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
    {
      global::Com.Telsatia.Fingerprint.IFingerprintDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Fingerprint.IFingerprintDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      global::Com.Telsatia.IOperationListener p0 = global::Java.Lang.Object.GetObject<global::Com.Telsatia.IOperationListener> (native_p0, JniHandleOwnership.DoNotTransfer);
      __this.ListenForFingerprint (p0, p1);
    }
#pragma warning restore 0169

    IntPtr id_listenForFingerprint_Lcom_telsatia_OperationListener_I;
    /// <summary>
    /// A null listener is sent as IntPtr.Zero. The trailing V in the signature marks a void method,
    /// so CallVoidMethod is used and there is no result to unmarshal.
    /// </summary>
    public unsafe void ListenForFingerprint (global::Com.Telsatia.IOperationListener p0, int p1)
    {
      if (id_listenForFingerprint_Lcom_telsatia_OperationListener_I == IntPtr.Zero)
        id_listenForFingerprint_Lcom_telsatia_OperationListener_I = JNIEnv.GetMethodID (class_ref, "listenForFingerprint", "(Lcom/telsatia/OperationListener;I)V");
      JValue* __args = stackalloc JValue [2];
      __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
      __args [1] = new JValue (p1);
      JNIEnv.CallVoidMethod (Handle, id_listenForFingerprint_Lcom_telsatia_OperationListener_I, __args);
    }

    /// <summary>
    /// Static delegate for Java calls to match.
    /// </summary>
    static Delegate cb_match_Lcom_telsatia_fingerprint_Fingerprint_Lcom_telsatia_fingerprint_Fingerprint_;
#pragma warning disable 0169
    static Delegate GetMatch_Lcom_telsatia_fingerprint_Fingerprint_Lcom_telsatia_fingerprint_Fingerprint_Handler ()
    {
      if (cb_match_Lcom_telsatia_fingerprint_Fingerprint_Lcom_telsatia_fingerprint_Fingerprint_ == null)
        cb_match_Lcom_telsatia_fingerprint_Fingerprint_Lcom_telsatia_fingerprint_Fingerprint_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_Match_Lcom_telsatia_fingerprint_Fingerprint_Lcom_telsatia_fingerprint_Fingerprint_);
      return cb_match_Lcom_telsatia_fingerprint_Fingerprint_Lcom_telsatia_fingerprint_Fingerprint_;
    }

    /// <summary>
    /// Both Fingerprint handles are wrapped as managed peers with DoNotTransfer, and the managed
    /// Match result is returned unchanged.
    /// </summary>
    static int n_Match_Lcom_telsatia_fingerprint_Fingerprint_Lcom_telsatia_fingerprint_Fingerprint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
    {
      global::Com.Telsatia.Fingerprint.IFingerprintDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Fingerprint.IFingerprintDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      global::Com.Telsatia.Fingerprint.Fingerprint p0 = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Fingerprint.Fingerprint> (native_p0, JniHandleOwnership.DoNotTransfer);
      global::Com.Telsatia.Fingerprint.Fingerprint p1 = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Fingerprint.Fingerprint> (native_p1, JniHandleOwnership.DoNotTransfer);
      int __ret = __this.Match (p0, p1);
      return __ret;
    }
#pragma warning restore 0169

    IntPtr id_match_Lcom_telsatia_fingerprint_Fingerprint_Lcom_telsatia_fingerprint_Fingerprint_;
    /// <summary>
    /// Both Fingerprint objects go to Java by their existing handles, with null mapped to
    /// IntPtr.Zero. The int result is returned as is.
    /// </summary>
    public unsafe int Match (global::Com.Telsatia.Fingerprint.Fingerprint p0, global::Com.Telsatia.Fingerprint.Fingerprint p1)
    {
      if (id_match_Lcom_telsatia_fingerprint_Fingerprint_Lcom_telsatia_fingerprint_Fingerprint_ == IntPtr.Zero)
        id_match_Lcom_telsatia_fingerprint_Fingerprint_Lcom_telsatia_fingerprint_Fingerprint_ = JNIEnv.GetMethodID (class_ref, "match", "(Lcom/telsatia/fingerprint/Fingerprint;Lcom/telsatia/fingerprint/Fingerprint;)I");
      JValue* __args = stackalloc JValue [2];
      __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
      __args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
      int __ret = JNIEnv.CallIntMethod (Handle, id_match_Lcom_telsatia_fingerprint_Fingerprint_Lcom_telsatia_fingerprint_Fingerprint_, __args);
      return __ret;
    }

    /// <summary>
    /// Static delegate for Java calls to the int overload of open.
    /// </summary>
    static Delegate cb_open_I;
#pragma warning disable 0169
    static Delegate GetOpen_IHandler ()
    {
      if (cb_open_I == null)
        cb_open_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Open_I);
      return cb_open_I;
    }

    /// <summary>
    /// Forwards the int to the managed Open(int); nothing is returned to Java.
    /// </summary>
    static void n_Open_I (IntPtr jnienv, IntPtr native__this, int p0)
    {
      global::Com.Telsatia.Fingerprint.IFingerprintDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Fingerprint.IFingerprintDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      __this.Open (p0);
    }
#pragma warning restore 0169

    IntPtr id_open_I;
    /// <summary>
    /// Resolves open with signature (I)V, which selects the int overload. The parameterless Open at
    /// the end of the class resolves ()V on the same class, and each keeps its method ID in its own
    /// field.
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
    /// Static delegate for Java calls to storeFeature.
    /// </summary>
    static Delegate cb_storeFeature_ILcom_telsatia_fingerprint_Fingerprint_;
#pragma warning disable 0169
    static Delegate GetStoreFeature_ILcom_telsatia_fingerprint_Fingerprint_Handler ()
    {
      if (cb_storeFeature_ILcom_telsatia_fingerprint_Fingerprint_ == null)
        cb_storeFeature_ILcom_telsatia_fingerprint_Fingerprint_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, int>) n_StoreFeature_ILcom_telsatia_fingerprint_Fingerprint_);
      return cb_storeFeature_ILcom_telsatia_fingerprint_Fingerprint_;
    }

    /// <summary>
    /// The int comes first and the Fingerprint handle second, matching the Java parameter order;
    /// the handle is wrapped without ownership.
    /// </summary>
    static int n_StoreFeature_ILcom_telsatia_fingerprint_Fingerprint_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
    {
      global::Com.Telsatia.Fingerprint.IFingerprintDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Fingerprint.IFingerprintDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      global::Com.Telsatia.Fingerprint.Fingerprint p1 = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Fingerprint.Fingerprint> (native_p1, JniHandleOwnership.DoNotTransfer);
      int __ret = __this.StoreFeature (p0, p1);
      return __ret;
    }
#pragma warning restore 0169

    IntPtr id_storeFeature_ILcom_telsatia_fingerprint_Fingerprint_;
    /// <summary>
    /// The JValue slots follow the signature order: the int in slot 0, then the Fingerprint handle
    /// or IntPtr.Zero in slot 1. Swapping them would give JNI an argument list that does not match
    /// the method.
    /// </summary>
    public unsafe int StoreFeature (int p0, global::Com.Telsatia.Fingerprint.Fingerprint p1)
    {
      if (id_storeFeature_ILcom_telsatia_fingerprint_Fingerprint_ == IntPtr.Zero)
        id_storeFeature_ILcom_telsatia_fingerprint_Fingerprint_ = JNIEnv.GetMethodID (class_ref, "storeFeature", "(ILcom/telsatia/fingerprint/Fingerprint;)I");
      JValue* __args = stackalloc JValue [2];
      __args [0] = new JValue (p0);
      __args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
      int __ret = JNIEnv.CallIntMethod (Handle, id_storeFeature_ILcom_telsatia_fingerprint_Fingerprint_, __args);
      return __ret;
    }

    /// <summary>
    /// Static delegate for Java calls to verifyAgainstFingerprint.
    /// </summary>
    static Delegate cb_verifyAgainstFingerprint_Lcom_telsatia_fingerprint_Fingerprint_I;
#pragma warning disable 0169
    static Delegate GetVerifyAgainstFingerprint_Lcom_telsatia_fingerprint_Fingerprint_IHandler ()
    {
      if (cb_verifyAgainstFingerprint_Lcom_telsatia_fingerprint_Fingerprint_I == null)
        cb_verifyAgainstFingerprint_Lcom_telsatia_fingerprint_Fingerprint_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int>) n_VerifyAgainstFingerprint_Lcom_telsatia_fingerprint_Fingerprint_I);
      return cb_verifyAgainstFingerprint_Lcom_telsatia_fingerprint_Fingerprint_I;
    }

    /// <summary>
    /// Wraps the Fingerprint handle as a peer without ownership and forwards it with the int to the
    /// managed VerifyAgainstFingerprint.
    /// </summary>
    static int n_VerifyAgainstFingerprint_Lcom_telsatia_fingerprint_Fingerprint_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
    {
      global::Com.Telsatia.Fingerprint.IFingerprintDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Fingerprint.IFingerprintDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      global::Com.Telsatia.Fingerprint.Fingerprint p0 = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Fingerprint.Fingerprint> (native_p0, JniHandleOwnership.DoNotTransfer);
      int __ret = __this.VerifyAgainstFingerprint (p0, p1);
      return __ret;
    }
#pragma warning restore 0169

    IntPtr id_verifyAgainstFingerprint_Lcom_telsatia_fingerprint_Fingerprint_I;
    /// <summary>
    /// Sends the Fingerprint handle, or IntPtr.Zero for null, together with the int, and returns
    /// the Java int result.
    /// </summary>
    public unsafe int VerifyAgainstFingerprint (global::Com.Telsatia.Fingerprint.Fingerprint p0, int p1)
    {
      if (id_verifyAgainstFingerprint_Lcom_telsatia_fingerprint_Fingerprint_I == IntPtr.Zero)
        id_verifyAgainstFingerprint_Lcom_telsatia_fingerprint_Fingerprint_I = JNIEnv.GetMethodID (class_ref, "verifyAgainstFingerprint", "(Lcom/telsatia/fingerprint/Fingerprint;I)I");
      JValue* __args = stackalloc JValue [2];
      __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
      __args [1] = new JValue (p1);
      int __ret = JNIEnv.CallIntMethod (Handle, id_verifyAgainstFingerprint_Lcom_telsatia_fingerprint_Fingerprint_I, __args);
      return __ret;
    }

    /// <summary>
    /// Static delegate for Java calls to verifyAgainstUserId.
    /// </summary>
    static Delegate cb_verifyAgainstUserId_II;
#pragma warning disable 0169
    static Delegate GetVerifyAgainstUserId_IIHandler ()
    {
      if (cb_verifyAgainstUserId_II == null)
        cb_verifyAgainstUserId_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int>) n_VerifyAgainstUserId_II);
      return cb_verifyAgainstUserId_II;
    }

    /// <summary>
    /// Both ints are forwarded unchanged to the managed VerifyAgainstUserId.
    /// </summary>
    static int n_VerifyAgainstUserId_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
    {
      global::Com.Telsatia.Fingerprint.IFingerprintDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Fingerprint.IFingerprintDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      return __this.VerifyAgainstUserId (p0, p1);
    }
#pragma warning restore 0169

    IntPtr id_verifyAgainstUserId_II;
    /// <summary>
    /// Signature (II)I. The two ints fill the two slots in declaration order.
    /// </summary>
    public unsafe int VerifyAgainstUserId (int p0, int p1)
    {
      if (id_verifyAgainstUserId_II == IntPtr.Zero)
        id_verifyAgainstUserId_II = JNIEnv.GetMethodID (class_ref, "verifyAgainstUserId", "(II)I");
      JValue* __args = stackalloc JValue [2];
      __args [0] = new JValue (p0);
      __args [1] = new JValue (p1);
      int __ret = JNIEnv.CallIntMethod (Handle, id_verifyAgainstUserId_II, __args);
      return __ret;
    }

    /// <summary>
    /// Static delegate for Java calls to verifyAll.
    /// </summary>
    static Delegate cb_verifyAll_I;
#pragma warning disable 0169
    static Delegate GetVerifyAll_IHandler ()
    {
      if (cb_verifyAll_I == null)
        cb_verifyAll_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_VerifyAll_I);
      return cb_verifyAll_I;
    }

    /// <summary>
    /// Forwards the single int to the managed VerifyAll and returns its result.
    /// </summary>
    static int n_VerifyAll_I (IntPtr jnienv, IntPtr native__this, int p0)
    {
      global::Com.Telsatia.Fingerprint.IFingerprintDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Fingerprint.IFingerprintDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      return __this.VerifyAll (p0);
    }
#pragma warning restore 0169

    IntPtr id_verifyAll_I;
    /// <summary>
    /// Signature (I)I. One int goes in through a one-slot buffer and one int comes back.
    /// </summary>
    public unsafe int VerifyAll (int p0)
    {
      if (id_verifyAll_I == IntPtr.Zero)
        id_verifyAll_I = JNIEnv.GetMethodID (class_ref, "verifyAll", "(I)I");
      JValue* __args = stackalloc JValue [1];
      __args [0] = new JValue (p0);
      int __ret = JNIEnv.CallIntMethod (Handle, id_verifyAll_I, __args);
      return __ret;
    }

    /// <summary>
    /// Static delegate for Java calls to waitForFingerprint.
    /// </summary>
    static Delegate cb_waitForFingerprint_I;
#pragma warning disable 0169
    static Delegate GetWaitForFingerprint_IHandler ()
    {
      if (cb_waitForFingerprint_I == null)
        cb_waitForFingerprint_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_WaitForFingerprint_I);
      return cb_waitForFingerprint_I;
    }

    /// <summary>
    /// Returns a new local reference to the Java object behind the managed result, for the JNI
    /// caller to own.
    /// </summary>
    static IntPtr n_WaitForFingerprint_I (IntPtr jnienv, IntPtr native__this, int p0)
    {
      global::Com.Telsatia.Fingerprint.IFingerprintDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Fingerprint.IFingerprintDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      return JNIEnv.ToLocalJniHandle (__this.WaitForFingerprint (p0));
    }
#pragma warning restore 0169

    IntPtr id_waitForFingerprint_I;
    /// <summary>
    /// The object returned by Java is wrapped as the IFingerprintOperationResult interface.
    /// GetObject with TransferLocalRef takes over the returned local reference.
    /// </summary>
    public unsafe global::Com.Telsatia.Fingerprint.IFingerprintOperationResult WaitForFingerprint (int p0)
    {
      if (id_waitForFingerprint_I == IntPtr.Zero)
        id_waitForFingerprint_I = JNIEnv.GetMethodID (class_ref, "waitForFingerprint", "(I)Lcom/telsatia/fingerprint/FingerprintOperationResult;");
      JValue* __args = stackalloc JValue [1];
      __args [0] = new JValue (p0);
      return global::Java.Lang.Object.GetObject<global::Com.Telsatia.Fingerprint.IFingerprintOperationResult> (JNIEnv.CallObjectMethod (Handle, id_waitForFingerprint_I, __args), JniHandleOwnership.TransferLocalRef);
    }

    /// <summary>
    /// Static delegate for Java calls to cancelRequest.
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
    /// Calls CancelRequest through the IDevice view of the managed peer.
    /// </summary>
    static void n_CancelRequest (IntPtr jnienv, IntPtr native__this)
    {
      global::Com.Telsatia.Fingerprint.IFingerprintDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Fingerprint.IFingerprintDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      ((IDevice) __this).CancelRequest ();
    }
#pragma warning restore 0169

    IntPtr id_cancelRequest;
    /// <summary>
    /// Signature ()V: no arguments and no result, so only the handle and the method ID are passed.
    /// </summary>
    public void CancelRequest ()
    {
      if (id_cancelRequest == IntPtr.Zero)
        id_cancelRequest = JNIEnv.GetMethodID (class_ref, "cancelRequest", "()V");
      JNIEnv.CallVoidMethod (Handle, id_cancelRequest);
    }

    /// <summary>
    /// Static delegate for Java calls to close.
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
    /// Calls Close through the IDevice view of the managed peer.
    /// </summary>
    static void n_Close (IntPtr jnienv, IntPtr native__this)
    {
      global::Com.Telsatia.Fingerprint.IFingerprintDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Fingerprint.IFingerprintDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      ((IDevice) __this).Close ();
    }
#pragma warning restore 0169

    IntPtr id_close;
    /// <summary>
    /// Invokes close with signature ()V, resolving and caching the method ID on first use.
    /// </summary>
    public void Close ()
    {
      if (id_close == IntPtr.Zero)
        id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
      JNIEnv.CallVoidMethod (Handle, id_close);
    }

    /// <summary>
    /// Static delegate for Java calls to the parameterless open.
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
    /// Calls the parameterless Open through the IDevice view of the peer, which keeps it distinct
    /// from the int overload reached by n_Open_I.
    /// </summary>
    static void n_Open (IntPtr jnienv, IntPtr native__this)
    {
      global::Com.Telsatia.Fingerprint.IFingerprintDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Fingerprint.IFingerprintDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      ((IDevice) __this).Open ();
    }
#pragma warning restore 0169

    IntPtr id_open;
    /// <summary>
    /// Resolves open with signature ()V, separate from the (I)V overload above, and caches it in
    /// id_open.
    /// </summary>
    public void Open ()
    {
      if (id_open == IntPtr.Zero)
        id_open = JNIEnv.GetMethodID (class_ref, "open", "()V");
      JNIEnv.CallVoidMethod (Handle, id_open);
    }
  }
}
