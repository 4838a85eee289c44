/*
 * Wraps a Java object that implements com.telsatia.TerminalSpec so managed code can read its nine
 * string getters through JNI. The constructor checks that the handle is an instance of the Java
 * interface, then keeps a global reference to the object's concrete class. Each property resolves
 * its method ID against that class on first use, then calls it and copies the returned Java
 * string. The static n_ methods, built by the Get...Handler factories, run the other way: Java
 * calls them on a managed ITerminalSpec and receives a new Java string. Dispose releases the class
 * reference before the base disposal.
 */
using System;
using Android.Runtime;
using Com.Telsatia;
using Java.Interop;

namespace Com.Telsatia {

  /// <summary>
  /// Managed proxy for a Java object that implements com.telsatia.TerminalSpec. Each property
  /// forwards to the Java getter of the same name. DoNotGenerateAcw stops the build from emitting a
  /// Java class for it, because the Java type already exists.
  /// </summary>
  [Register("com/telsatia/TerminalSpec", DoNotGenerateAcw = true)]
  internal class ITerminalSpecInvoker : Java.Lang.Object, ITerminalSpec {

    /// <summary>
    /// Binds this type to the Java interface name; java_class_ref and ThresholdType both read from
    /// it.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers("com/telsatia/TerminalSpec", typeof(ITerminalSpecInvoker));

    /// <summary>
    /// Global reference to the wrapped object's runtime class, owned by this instance. It is set in
    /// the constructor and released in Dispose. Method IDs are looked up against it, so the
    /// concrete class's implementations are found.
    /// </summary>
    IntPtr class_ref;

    /// <summary>
    /// The interface class itself, as opposed to class_ref; only Validate uses it, for the
    /// instance-of check.
    /// </summary>
    static IntPtr java_class_ref {
      get { return _members.JniPeerType.PeerReference.Handle; }
    }

    public override JniPeerMembers JniPeerMembers {
      get { return _members; }
    }

    /// <summary>
    /// Reports the per-instance concrete class rather than the interface class.
    /// </summary>
    protected override IntPtr ThresholdClass {
      get { return class_ref; }
    }

    protected override Type ThresholdType {
      get { return _members.ManagedPeerType; }
    }

    /// <summary>
    /// Returns an existing managed peer for the handle or creates one; transfer states whether the
    /// caller's reference is handed over.
    /// </summary>
    public static ITerminalSpec GetObject(IntPtr handle, JniHandleOwnership transfer)
    {
      return Java.Lang.Object.GetObject<ITerminalSpec>(handle, transfer);
    }

    /// <summary>
    /// Runs inside the constructor's base(...) argument, so an incompatible handle throws before it
    /// reaches the base constructor. For example, a handle to a java.lang.String yields a message
    /// naming 'java.lang.String' and 'com.telsatia.TerminalSpec'.
    /// </summary>
    static IntPtr Validate(IntPtr handle)
    {
      if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
        throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
          JNIEnv.GetClassNameFromInstance(handle), "com.telsatia.TerminalSpec"));
      return handle;
    }

    protected override void Dispose(bool disposing)
    {
      // The guard together with the zeroing below keeps a second Dispose call from deleting the
      // same global reference twice.
      if (class_ref != IntPtr.Zero)
        JNIEnv.DeleteGlobalRef(class_ref);
      class_ref = IntPtr.Zero;
      // Base disposal runs only after this instance's own class reference has been released.
      base.Dispose(disposing);
    }

    public ITerminalSpecInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
    {
      // GetObjectClass gives a local reference that is valid only in the current JNI frame. It is
      // promoted to a global reference so that later property calls can use it, and the local one
      // is deleted so it does not pile up.
      IntPtr localClass = JNIEnv.GetObjectClass(Handle);
      class_ref = JNIEnv.NewGlobalRef(localClass);
      JNIEnv.DeleteLocalRef(localClass);
    }

    /// <summary>
    /// The callback delegate is static and shared by all instances. The method ID is per instance
    /// because it is resolved against that instance's class_ref.
    /// </summary>
    static Delegate cb_getAPILevel;
    IntPtr id_getAPILevel;

    /// <summary>
    /// The Register metadata names this factory. It builds the delegate on the first request and
    /// returns the cached one after that.
    /// </summary>
    static Delegate GetGetAPILevelHandler()
    {
      if (cb_getAPILevel == null)
        cb_getAPILevel = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetAPILevel);
      return cb_getAPILevel;
    }

    /// <summary>
    /// Java calls this with its environment and receiver. The managed peer is looked up without
    /// taking ownership of native__this, and the result is returned as a new local Java string.
    /// </summary>
    static IntPtr n_GetAPILevel(IntPtr jnienv, IntPtr native__this)
    {
      ITerminalSpec spec = Java.Lang.Object.GetObject<ITerminalSpec>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      return JNIEnv.NewString(spec.APILevel);
    }

    public string APILevel {
      get {
        // Zero means the ID has not been resolved yet, so only the first read pays for
        // GetMethodID. The ID stays usable while the global class reference keeps the class
        // loaded.
        if (id_getAPILevel == IntPtr.Zero)
          id_getAPILevel = JNIEnv.GetMethodID(class_ref, "getAPILevel", "()Ljava/lang/String;");
        // CallObjectMethod returns a local reference. TransferLocalRef makes GetString delete it
        // after copying the characters into a managed string.
        return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getAPILevel), JniHandleOwnership.TransferLocalRef);
      }
    }

    /// <summary>
    /// The casing follows the Java getter getFLashID; the name passed to GetMethodID must match it
    /// exactly or the lookup fails.
    /// </summary>
    static Delegate cb_getFLashID;
    IntPtr id_getFLashID;

    static Delegate GetGetFLashIDHandler()
    {
      if (cb_getFLashID == null)
        cb_getFLashID = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetFLashID);
      return cb_getFLashID;
    }

    static IntPtr n_GetFLashID(IntPtr jnienv, IntPtr native__this)
    {
      ITerminalSpec spec = Java.Lang.Object.GetObject<ITerminalSpec>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      return JNIEnv.NewString(spec.FLashID);
    }

    /// <summary>
    /// Same lazy-ID-then-call pattern as APILevel, against getFLashID.
    /// </summary>
    public string FLashID {
      get {
        if (id_getFLashID == IntPtr.Zero)
          id_getFLashID = JNIEnv.GetMethodID(class_ref, "getFLashID", "()Ljava/lang/String;");
        return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getFLashID), JniHandleOwnership.TransferLocalRef);
      }
    }

    static Delegate cb_getHardwareVersion;
    IntPtr id_getHardwareVersion;

    static Delegate GetGetHardwareVersionHandler()
    {
      if (cb_getHardwareVersion == null)
        cb_getHardwareVersion = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetHardwareVersion);
      return cb_getHardwareVersion;
    }

    static IntPtr n_GetHardwareVersion(IntPtr jnienv, IntPtr native__this)
    {
      ITerminalSpec spec = Java.Lang.Object.GetObject<ITerminalSpec>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      return JNIEnv.NewString(spec.HardwareVersion);
    }

    /// <summary>
    /// Reads getHardwareVersion the same way: resolve once per instance, call, then copy and
    /// release the local string.
    /// </summary>
    public string HardwareVersion {
      get {
        if (id_getHardwareVersion == IntPtr.Zero)
          id_getHardwareVersion = JNIEnv.GetMethodID(class_ref, "getHardwareVersion", "()Ljava/lang/String;");
        return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getHardwareVersion), JniHandleOwnership.TransferLocalRef);
      }
    }

    static Delegate cb_getManufacturer;
    IntPtr id_getManufacturer;

    static Delegate GetGetManufacturerHandler()
    {
      if (cb_getManufacturer == null)
        cb_getManufacturer = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetManufacturer);
      return cb_getManufacturer;
    }

    static IntPtr n_GetManufacturer(IntPtr jnienv, IntPtr native__this)
    {
      ITerminalSpec spec = Java.Lang.Object.GetObject<ITerminalSpec>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      return JNIEnv.NewString(spec.Manufacturer);
    }

    /// <summary>
    /// Reads getManufacturer with the same lookup and release steps.
    /// </summary>
    public string Manufacturer {
      get {
        if (id_getManufacturer == IntPtr.Zero)
          id_getManufacturer = JNIEnv.GetMethodID(class_ref, "getManufacturer", "()Ljava/lang/String;");
        return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getManufacturer), JniHandleOwnership.TransferLocalRef);
      }
    }

    static Delegate cb_getModel;
    IntPtr id_getModel;

    static Delegate GetGetModelHandler()
    {
      if (cb_getModel == null)
        cb_getModel = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetModel);
      return cb_getModel;
    }

    static IntPtr n_GetModel(IntPtr jnienv, IntPtr native__this)
    {
      ITerminalSpec spec = Java.Lang.Object.GetObject<ITerminalSpec>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      return JNIEnv.NewString(spec.Model);
    }

    /// <summary>
    /// Reads getModel with the same lookup and release steps.
    /// </summary>
    public string Model {
      get {
        if (id_getModel == IntPtr.Zero)
          id_getModel = JNIEnv.GetMethodID(class_ref, "getModel", "()Ljava/lang/String;");
        return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getModel), JniHandleOwnership.TransferLocalRef);
      }
    }

    static Delegate cb_getModuleVersion;
    IntPtr id_getModuleVersion;

    static Delegate GetGetModuleVersionHandler()
    {
      if (cb_getModuleVersion == null)
        cb_getModuleVersion = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetModuleVersion);
      return cb_getModuleVersion;
    }

    static IntPtr n_GetModuleVersion(IntPtr jnienv, IntPtr native__this)
    {
      ITerminalSpec spec = Java.Lang.Object.GetObject<ITerminalSpec>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      return JNIEnv.NewString(spec.ModuleVersion);
    }

    /// <summary>
    /// Reads getModuleVersion with the same lookup and release steps.
    /// </summary>
    public string ModuleVersion {
      get {
        if (id_getModuleVersion == IntPtr.Zero)
          id_getModuleVersion = JNIEnv.GetMethodID(class_ref, "getModuleVersion", "()Ljava/lang/String;");
        return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getModuleVersion), JniHandleOwnership.TransferLocalRef);
      }
    }

    static Delegate cb_getOSVersion;
    IntPtr id_getOSVersion;

    static Delegate GetGetOSVersionHandler()
    {
      if (cb_getOSVersion == null)
        cb_getOSVersion = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetOSVersion);
      return cb_getOSVersion;
    }

    static IntPtr n_GetOSVersion(IntPtr jnienv, IntPtr native__this)
    {
      ITerminalSpec spec = Java.Lang.Object.GetObject<ITerminalSpec>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      return JNIEnv.NewString(spec.OSVersion);
    }

    /// <summary>
    /// Reads getOSVersion with the same lookup and release steps.
    /// </summary>
    public string OSVersion {
      get {
        if (id_getOSVersion == IntPtr.Zero)
          id_getOSVersion = JNIEnv.GetMethodID(class_ref, "getOSVersion", "()Ljava/lang/String;");
        return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getOSVersion), JniHandleOwnership.TransferLocalRef);
      }
    }

    static Delegate cb_getSerialNumber;
    IntPtr id_getSerialNumber;

    static Delegate GetGetSerialNumberHandler()
    {
      if (cb_getSerialNumber == null)
        cb_getSerialNumber = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetSerialNumber);
      return cb_getSerialNumber;
    }

    static IntPtr n_GetSerialNumber(IntPtr jnienv, IntPtr native__this)
    {
      ITerminalSpec spec = Java.Lang.Object.GetObject<ITerminalSpec>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      return JNIEnv.NewString(spec.SerialNumber);
    }

    /// <summary>
    /// Reads getSerialNumber with the same lookup and release steps.
    /// </summary>
    public string SerialNumber {
      get {
        if (id_getSerialNumber == IntPtr.Zero)
          id_getSerialNumber = JNIEnv.GetMethodID(class_ref, "getSerialNumber", "()Ljava/lang/String;");
        return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getSerialNumber), JniHandleOwnership.TransferLocalRef);
      }
    }

    static Delegate cb_getUniqueCode;
    IntPtr id_getUniqueCode;

    static Delegate GetGetUniqueCodeHandler()
    {
      if (cb_getUniqueCode == null)
        cb_getUniqueCode = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetUniqueCode);
      return cb_getUniqueCode;
    }

    static IntPtr n_GetUniqueCode(IntPtr jnienv, IntPtr native__this)
    {
      ITerminalSpec spec = Java.Lang.Object.GetObject<ITerminalSpec>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      return JNIEnv.NewString(spec.UniqueCode);
    }

    /// <summary>
    /// Reads getUniqueCode. Like every getter here, it performs a JNI call on each read and caches
    /// no value.
    /// </summary>
    public string UniqueCode {
      get {
        if (id_getUniqueCode == IntPtr.Zero)
          id_getUniqueCode = JNIEnv.GetMethodID(class_ref, "getUniqueCode", "()Ljava/lang/String;");
        return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getUniqueCode), JniHandleOwnership.TransferLocalRef);
      }
    }
  }
}
