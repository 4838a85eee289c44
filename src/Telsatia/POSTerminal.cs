/*
 * Binds the abstract Java class com.telsatia.POSTerminal. It exposes string constants, a static
 * androidContext field, a static GetInstance factory and abstract members for the terminal spec
 * and its devices. Calls flow in two directions. Managed code holding a Java-created terminal goes
 * through POSTerminalInvoker, which calls into Java. Java calling a managed subclass goes through
 * the static n_ callbacks, whose delegates are built lazily by the Get...Handler methods named in
 * each Register attribute. Each callback finds the managed peer from native__this and converts the
 * Java arguments to managed values. It then calls the override and returns the result as a local
 * JNI reference.
 */
using System;
using Android.Runtime;
using Com.Telsatia;
using Java.Interop;

namespace Com.Telsatia {

  /// <summary>
  /// Abstract binding of com.telsatia.POSTerminal. Managed subclasses are reached from Java through
  /// the n_ callbacks, and POSTerminalInvoker forwards the abstract members to Java.
  /// </summary>
  [Register("com/telsatia/POSTerminal", DoNotGenerateAcw = true)]
  public abstract class POSTerminal : Java.Lang.Object {

    /// <summary>
    /// Register maps each constant to the Java static field of that name. As C# consts, the values
    /// are compiled into callers, so a changed Java value reaches them only after a rebuild.
    /// </summary>
    [Register("DEVICE_NAME_CASH_DRAWER")]
    public const string DeviceNameCashDrawer = "telsatia.device.cashdrawer";

    [Register("DEVICE_NAME_EMV")]
    public const string DeviceNameEmv = "telsatia.device.emv";

    [Register("DEVICE_NAME_HSM")]
    public const string DeviceNameHsm = "telsatia.device.hsm";

    [Register("DEVICE_NAME_IDCARD_READER")]
    public const string DeviceNameIdcardReader = "telsatia.device.idcardreader";

    [Register("DEVICE_NAME_LED")]
    public const string DeviceNameLed = "telsatia.device.led";

    [Register("DEVICE_NAME_MSR")]
    public const string DeviceNameMsr = "telsatia.device.msr";

    [Register("DEVICE_NAME_PINPAD")]
    public const string DeviceNamePinpad = "telsatia.device.pinpad";

    [Register("DEVICE_NAME_PRINTER")]
    public const string DeviceNamePrinter = "telsatia.device.printer";

    [Register("DEVICE_NAME_RF_CARD_READER")]
    public const string DeviceNameRfCardReader = "telsatia.device.rfcardreader";

    [Register("DEVICE_NAME_SECONDARY_DISPLAY")]
    public const string DeviceNameSecondaryDisplay = "telsatia.device.secondarydisplay";

    [Register("DEVICE_NAME_SERIALPORT")]
    public const string DeviceNameSerialport = "telsatia.device.serialport";

    [Register("DEVICE_NAME_SIGNATURE")]
    public const string DeviceNameSignature = "telsatia.device.signature";

    [Register("DEVICE_NAME_SMARTCARD_READER")]
    public const string DeviceNameSmartcardReader = "telsatia.device.smartcardreader";

    [Register("POS_TERMINAL_CLASS")]
    public const string PosTerminalClass = "telsatia.terminal.class";

    [Register("POS_TERMINAL_INTERNAL_CLASS")]
    public const string PosTerminalInternalClass = "telsatia.terminal.internal.class";

    /// <summary>
    /// Shared by the static field access, GetInstance and the default constructor; it is keyed to
    /// this abstract type.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers("com/telsatia/POSTerminal", typeof(POSTerminal));

    /// <summary>
    /// Static delegate caches, one per Java-callable abstract member. Each stays null until its
    /// handler factory is first asked for it.
    /// </summary>
    static Delegate cb_getTerminalSpec;
    static Delegate cb_getDevice_Ljava_lang_String_;
    static Delegate cb_getDevice_Ljava_lang_String_I;
    static Delegate cb_getDeviceSpec_Ljava_lang_String_;
    static Delegate cb_isDeviceExist_Ljava_lang_String_;
    static Delegate cb_listDevices;

    /// <summary>
    /// The getter reads the Java static field on every access and wraps the returned local
    /// reference, releasing it. The setter makes a temporary local handle for the write and deletes
    /// it in finally, so it is released even if SetValue throws.
    /// </summary>
    [Register("androidContext")]
    protected static Android.Content.Context AndroidContext {
      get {
        JniObjectReference value = _members.StaticFields.GetObjectValue("androidContext.Landroid/content/Context;");
        return Java.Lang.Object.GetObject<Android.Content.Context>(value.Handle, JniHandleOwnership.TransferLocalRef);
      }
      set {
        IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
        try {
          _members.StaticFields.SetValue("androidContext.Landroid/content/Context;", new JniObjectReference(native_value));
        } finally {
          JNIEnv.DeleteLocalRef(native_value);
        }
      }
    }

    /// <summary>
    /// The Java POSTerminal class itself, exposed internally.
    /// </summary>
    internal static IntPtr class_ref {
      get { return _members.JniPeerType.PeerReference.Handle; }
    }

    public override JniPeerMembers JniPeerMembers {
      get { return _members; }
    }

    /// <summary>
    /// Uses the declared Java class, unlike ITerminalSpecInvoker, which uses each object's runtime
    /// class.
    /// </summary>
    protected override IntPtr ThresholdClass {
      get { return _members.JniPeerType.PeerReference.Handle; }
    }

    protected override Type ThresholdType {
      get { return _members.ManagedPeerType; }
    }

    /// <summary>
    /// Wraps an existing Java object instead of creating one; POSTerminalInvoker chains to this
    /// constructor.
    /// </summary>
    protected POSTerminal(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
    {
    }

    /// <summary>
    /// If a handle is already present, the object is being bound to an existing Java instance and
    /// construction stops there. Otherwise StartCreateInstance creates the Java side for GetType(),
    /// so a managed subclass gets its own Java class. SetHandle binds the peer before
    /// FinishCreateInstance completes the Java constructor.
    /// </summary>
    [Register(".ctor", "()V", "")]
    public unsafe POSTerminal() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      if (Handle != IntPtr.Zero)
        return;

      JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
      SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
      _members.InstanceMethods.FinishCreateInstance("()V", this, null);
    }

    /// <summary>
    /// Register ties this getter to Java getTerminalSpec and names the handler factory that Java
    /// uses to reach an override.
    /// </summary>
    public abstract ITerminalSpec TerminalSpec {
      [Register("getTerminalSpec", "()Lcom/telsatia/TerminalSpec;", "GetGetTerminalSpecHandler")]
      get;
    }

    static Delegate GetGetTerminalSpecHandler()
    {
      if (cb_getTerminalSpec == null)
        cb_getTerminalSpec = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetTerminalSpec);
      return cb_getTerminalSpec;
    }

    /// <summary>
    /// Converts the override's managed spec into a local JNI reference for Java to receive.
    /// </summary>
    static IntPtr n_GetTerminalSpec(IntPtr jnienv, IntPtr native__this)
    {
      POSTerminal terminal = Java.Lang.Object.GetObject<POSTerminal>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      return JNIEnv.ToLocalJniHandle(terminal.TerminalSpec);
    }

    [Register("getDevice", "(Ljava/lang/String;)Lcom/telsatia/Device;", "GetGetDevice_Ljava_lang_String_Handler")]
    public abstract IDevice GetDevice(string p0);

    static Delegate GetGetDevice_Ljava_lang_String_Handler()
    {
      if (cb_getDevice_Ljava_lang_String_ == null)
        cb_getDevice_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_GetDevice_Ljava_lang_String_);
      return cb_getDevice_Ljava_lang_String_;
    }

    /// <summary>
    /// Incoming Java arguments are read with DoNotTransfer because the reference belongs to the
    /// Java caller for the duration of the call.
    /// </summary>
    static IntPtr n_GetDevice_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
      POSTerminal terminal = Java.Lang.Object.GetObject<POSTerminal>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
      return JNIEnv.ToLocalJniHandle(terminal.GetDevice(p0));
    }

    [Register("getDevice", "(Ljava/lang/String;I)Lcom/telsatia/Device;", "GetGetDevice_Ljava_lang_String_IHandler")]
    public abstract IDevice GetDevice(string p0, int p1);

    static Delegate GetGetDevice_Ljava_lang_String_IHandler()
    {
      if (cb_getDevice_Ljava_lang_String_I == null)
        cb_getDevice_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>)n_GetDevice_Ljava_lang_String_I);
      return cb_getDevice_Ljava_lang_String_I;
    }

    /// <summary>
    /// The Java int parameter arrives as a plain int and is passed on unchanged.
    /// </summary>
    static IntPtr n_GetDevice_Ljava_lang_String_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
    {
      POSTerminal terminal = Java.Lang.Object.GetObject<POSTerminal>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
      return JNIEnv.ToLocalJniHandle(terminal.GetDevice(p0, p1));
    }

    [Register("getDeviceSpec", "(Ljava/lang/String;)Lcom/telsatia/DeviceSpec;", "GetGetDeviceSpec_Ljava_lang_String_Handler")]
    public abstract IDeviceSpec GetDeviceSpec(string p0);

    static Delegate GetGetDeviceSpec_Ljava_lang_String_Handler()
    {
      if (cb_getDeviceSpec_Ljava_lang_String_ == null)
        cb_getDeviceSpec_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_GetDeviceSpec_Ljava_lang_String_);
      return cb_getDeviceSpec_Ljava_lang_String_;
    }

    static IntPtr n_GetDeviceSpec_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
      POSTerminal terminal = Java.Lang.Object.GetObject<POSTerminal>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
      return JNIEnv.ToLocalJniHandle(terminal.GetDeviceSpec(p0));
    }

    /// <summary>
    /// A null context is sent as a zero handle, which Java sees as null. The single argument is
    /// stackalloc'd. Java returns a local reference that GetObject wraps and releases; because
    /// POSTerminal is abstract, the wrapper for a Java-created object can be a POSTerminalInvoker.
    /// </summary>
    [Register("getInstance", "(Landroid/content/Context;)Lcom/telsatia/POSTerminal;", "")]
    public static unsafe POSTerminal GetInstance(Android.Content.Context context)
    {
      JniArgumentValue* args = stackalloc JniArgumentValue[1];
      args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
      JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("getInstance.(Landroid/content/Context;)Lcom/telsatia/POSTerminal;", args);
      return Java.Lang.Object.GetObject<POSTerminal>(result.Handle, JniHandleOwnership.TransferLocalRef);
    }

    [Register("isDeviceExist", "(Ljava/lang/String;)Z", "GetIsDeviceExist_Ljava_lang_String_Handler")]
    public abstract bool IsDeviceExist(string p0);

    static Delegate GetIsDeviceExist_Ljava_lang_String_Handler()
    {
      if (cb_isDeviceExist_Ljava_lang_String_ == null)
        cb_isDeviceExist_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_IsDeviceExist_Ljava_lang_String_);
      return cb_isDeviceExist_Ljava_lang_String_;
    }

    /// <summary>
    /// The managed bool goes straight back as the JNI boolean result.
    /// </summary>
    static bool n_IsDeviceExist_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
      POSTerminal terminal = Java.Lang.Object.GetObject<POSTerminal>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
      return terminal.IsDeviceExist(p0);
    }

    [Register("listDevices", "()[Ljava/lang/String;", "GetListDevicesHandler")]
    public abstract string[] ListDevices();

    static Delegate GetListDevicesHandler()
    {
      if (cb_listDevices == null)
        cb_listDevices = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_ListDevices);
      return cb_listDevices;
    }

    /// <summary>
    /// Builds a new Java String[] from the managed array and returns it as a local reference.
    /// </summary>
    static IntPtr n_ListDevices(IntPtr jnienv, IntPtr native__this)
    {
      POSTerminal terminal = Java.Lang.Object.GetObject<POSTerminal>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      return JNIEnv.NewArray(terminal.ListDevices());
    }
  }
}
