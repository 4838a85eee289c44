/*
 * Concrete subclass used to wrap a Java-created POSTerminal. It implements each abstract member by
 * calling the Java method through InvokeAbstract..., which dispatches virtually to the Java
 * object's own implementation. Each string argument becomes a local Java string, and it is deleted
 * in finally after the call, including when the call throws. Object results are wrapped with
 * TransferLocalRef so the local reference is released once the managed value exists.
 */
using System;
using Android.Runtime;
using Com.Telsatia;
using Java.Interop;

namespace Com.Telsatia {
  [Register("com/telsatia/POSTerminal", DoNotGenerateAcw = true)]
  internal class POSTerminalInvoker : POSTerminal {

    /// <summary>
    /// A separate peer-members object for the same Java class, so that ThresholdType reports the
    /// invoker type rather than the abstract base.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers("com/telsatia/POSTerminal", typeof(POSTerminalInvoker));

    public POSTerminalInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
    {
    }

    public override JniPeerMembers JniPeerMembers {
      get { return _members; }
    }

    protected override Type ThresholdType {
      get { return _members.ManagedPeerType; }
    }

    /// <summary>
    /// This method takes no arguments, so a null argument pointer is passed.
    /// </summary>
    public override unsafe ITerminalSpec TerminalSpec {
      [Register("getTerminalSpec", "()Lcom/telsatia/TerminalSpec;", "GetGetTerminalSpecHandler")]
      get {
        JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod("getTerminalSpec.()Lcom/telsatia/TerminalSpec;", this, null);
        return Java.Lang.Object.GetObject<ITerminalSpec>(result.Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    [Register("getDevice", "(Ljava/lang/String;)Lcom/telsatia/Device;", "GetGetDevice_Ljava_lang_String_Handler")]
    public override unsafe IDevice GetDevice(string p0)
    {
      IntPtr native_p0 = JNIEnv.NewString(p0);
      try {
        JniArgumentValue* args = stackalloc JniArgumentValue[1];
        args[0] = new JniArgumentValue(native_p0);
        // The string "name.signature" selects the one-argument getDevice overload. It must match
        // the Java signature exactly.
        JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod("getDevice.(Ljava/lang/String;)Lcom/telsatia/Device;", this, args);
        return Java.Lang.Object.GetObject<IDevice>(result.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
        JNIEnv.DeleteLocalRef(native_p0);
      }
    }

    [Register("getDevice", "(Ljava/lang/String;I)Lcom/telsatia/Device;", "GetGetDevice_Ljava_lang_String_IHandler")]
    public override unsafe IDevice GetDevice(string p0, int p1)
    {
      IntPtr native_p0 = JNIEnv.NewString(p0);
      try {
        // Two slots, filled in signature order (Ljava/lang/String;I): the string handle first,
        // then the int.
        JniArgumentValue* args = stackalloc JniArgumentValue[2];
        args[0] = new JniArgumentValue(native_p0);
        args[1] = new JniArgumentValue(p1);
        JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod("getDevice.(Ljava/lang/String;I)Lcom/telsatia/Device;", this, args);
        return Java.Lang.Object.GetObject<IDevice>(result.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
        JNIEnv.DeleteLocalRef(native_p0);
      }
    }

    [Register("getDeviceSpec", "(Ljava/lang/String;)Lcom/telsatia/DeviceSpec;", "GetGetDeviceSpec_Ljava_lang_String_Handler")]
    public override unsafe IDeviceSpec GetDeviceSpec(string p0)
    {
      IntPtr native_p0 = JNIEnv.NewString(p0);
      try {
        JniArgumentValue* args = stackalloc JniArgumentValue[1];
        args[0] = new JniArgumentValue(native_p0);
        JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod("getDeviceSpec.(Ljava/lang/String;)Lcom/telsatia/DeviceSpec;", this, args);
        return Java.Lang.Object.GetObject<IDeviceSpec>(result.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
        JNIEnv.DeleteLocalRef(native_p0);
      }
    }

    [Register("isDeviceExist", "(Ljava/lang/String;)Z", "GetIsDeviceExist_Ljava_lang_String_Handler")]
    public override unsafe bool IsDeviceExist(string p0)
    {
      IntPtr native_p0 = JNIEnv.NewString(p0);
      try {
        JniArgumentValue* args = stackalloc JniArgumentValue[1];
        args[0] = new JniArgumentValue(native_p0);
        // The Java boolean result is returned directly; the finally block still deletes the
        // argument string.
        return _members.InstanceMethods.InvokeAbstractBooleanMethod("isDeviceExist.(Ljava/lang/String;)Z", this, args);
      } finally {
        JNIEnv.DeleteLocalRef(native_p0);
      }
    }

    [Register("listDevices", "()[Ljava/lang/String;", "GetListDevicesHandler")]
    public override unsafe string[] ListDevices()
    {
      JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod("listDevices.()[Ljava/lang/String;", this, null);
      // GetArray copies the Java String[] into a managed array and releases the local reference.
      // The cast is needed because GetArray returns an untyped Array.
      return (string[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(string));
    }
  }
}
