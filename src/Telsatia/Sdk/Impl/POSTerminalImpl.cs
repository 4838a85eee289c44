/*
 * Binds the Java POSTerminalImpl class so managed code can read the terminal spec, list device
 * names, look up a device or its spec by name (optionally with a logical ID) and ask whether a
 * device exists. Managed calls go out through the shared member table. Each overridable Java
 * method also has a static n_ callback and a delegate cached on first request, reached through the
 * handler name in its Register attribute, so Java calls on a managed subclass come back into the
 * managed override. A string argument becomes a Java local reference, which the method deletes in
 * its finally block. A returned Java object is handed to its wrapper with TransferLocalRef.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsatia.Sdk.Impl {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telsatia.sdk.impl']/class[@name='POSTerminalImpl']"
	[global::Android.Runtime.Register ("com/telsatia/sdk/impl/POSTerminalImpl", DoNotGenerateAcw=true)]
	public class POSTerminalImpl : global::Com.Telsatia.POSTerminal {

		/// <summary>
		/// Raw jclass handle for this binding, read from the shared table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The threshold values identify this exact binding. A managed subclass reports the same
		/// values, which lets the base object tell it apart from this type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java reference already exists, for example one returned from a Java call. No
		/// new Java object is created.
		/// </summary>
		protected POSTerminalImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Every instance and static call in this class resolves its Java method from this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsatia/sdk/impl/POSTerminalImpl", typeof (POSTerminalImpl));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telsatia.sdk.impl']/class[@name='POSTerminalImpl']/constructor[@name='POSTerminalImpl' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe POSTerminalImpl () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound to this instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocation uses the actual runtime type, so a managed subclass gets its matching
				// Java object.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction after the handle is set, so the object is bound before
				// construction finishes.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Stays null until the runtime first asks for the getTerminalSpec handler. From then on
		/// the same delegate is reused.
		/// </summary>
		static Delegate cb_getTerminalSpec;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name given in the Register attribute.
		/// JNINativeWrapper.CreateDelegate wraps the callback so that a managed exception is not
		/// thrown straight across the native boundary.
		/// </summary>
		static Delegate GetGetTerminalSpecHandler ()
		{
			if (cb_getTerminalSpec == null)
				cb_getTerminalSpec = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTerminalSpec);
			return cb_getTerminalSpec;
		}

		/// <summary>
		/// Runs when Java calls getTerminalSpec on an object backed by a managed subclass. The peer
		/// is looked up with DoNotTransfer because the reference belongs to the JNI caller. The
		/// managed result is returned to Java as a new local handle.
		/// </summary>
		static IntPtr n_GetTerminalSpec (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Sdk.Impl.POSTerminalImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Impl.POSTerminalImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TerminalSpec);
		}
#pragma warning restore 0169

		/// <summary>
		/// The property is an override, and it calls the Java getter virtually, so a Java
		/// subclass's implementation is the one that runs.
		/// </summary>
		public override unsafe global::Com.Telsatia.ITerminalSpec TerminalSpec {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.impl']/class[@name='POSTerminalImpl']/method[@name='getTerminalSpec' and count(parameter)=0]"
			[Register ("getTerminalSpec", "()Lcom/telsatia/TerminalSpec;", "GetGetTerminalSpecHandler")]
			get {
				try {
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getTerminalSpec.()Lcom/telsatia/TerminalSpec;", this, null);
					// GetObject takes over the local reference and returns the managed peer for
					// the Java object, creating one typed as ITerminalSpec when none exists.
					return global::Java.Lang.Object.GetObject<global::Com.Telsatia.ITerminalSpec> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the one-argument getDevice callback. It is separate from the
		/// two-argument overload's delegate because the JNI signatures differ.
		/// </summary>
		static Delegate cb_getDevice_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetDevice_Ljava_lang_String_Handler ()
		{
			if (cb_getDevice_Ljava_lang_String_ == null)
				cb_getDevice_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDevice_Ljava_lang_String_);
			return cb_getDevice_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the Java string into a managed string without taking the JNI caller's reference,
		/// then sends it to the managed GetDevice override.
		/// </summary>
		static IntPtr n_GetDevice_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceName)
		{
			global::Com.Telsatia.Sdk.Impl.POSTerminalImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Impl.POSTerminalImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string deviceName = JNIEnv.GetString (native_deviceName, JniHandleOwnership.DoNotTransfer);
			// The returned device goes back to Java as a fresh local reference, which the JVM
			// releases when the native call returns.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetDevice (deviceName));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.impl']/class[@name='POSTerminalImpl']/method[@name='getDevice' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getDevice", "(Ljava/lang/String;)Lcom/telsatia/Device;", "GetGetDevice_Ljava_lang_String_Handler")]
		public override unsafe global::Com.Telsatia.IDevice GetDevice (string deviceName)
		{
			// The Java string is created before the try block, so the finally block can delete it
			// whether the call returns or throws.
			IntPtr native_deviceName = JNIEnv.NewString (deviceName);
			try {
				// stackalloc keeps the single argument slot on the stack for the length of this
				// call. That pointer use is why the method is marked unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_deviceName);
				// The key must match the Java method's name and JNI signature exactly, or the
				// lookup fails.
				JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDevice.(Ljava/lang/String;)Lcom/telsatia/Device;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telsatia.IDevice> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting the local reference right away keeps repeated lookups from using up the
				// JNI local reference table.
				JNIEnv.DeleteLocalRef (native_deviceName);
			}
		}

		/// <summary>
		/// Delegate for the (String, int) overload. It is built on first request, like the others.
		/// </summary>
		static Delegate cb_getDevice_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetGetDevice_Ljava_lang_String_IHandler ()
		{
			if (cb_getDevice_Ljava_lang_String_I == null)
				cb_getDevice_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_GetDevice_Ljava_lang_String_I);
			return cb_getDevice_Ljava_lang_String_I;
		}

		/// <summary>
		/// logicalID crosses unchanged as a primitive int, so only the name needs conversion.
		/// </summary>
		static IntPtr n_GetDevice_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceName, int logicalID)
		{
			global::Com.Telsatia.Sdk.Impl.POSTerminalImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Impl.POSTerminalImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string deviceName = JNIEnv.GetString (native_deviceName, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetDevice (deviceName, logicalID));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.impl']/class[@name='POSTerminalImpl']/method[@name='getDevice' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("getDevice", "(Ljava/lang/String;I)Lcom/telsatia/Device;", "GetGetDevice_Ljava_lang_String_IHandler")]
		public override unsafe global::Com.Telsatia.IDevice GetDevice (string deviceName, int logicalID)
		{
			IntPtr native_deviceName = JNIEnv.NewString (deviceName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_deviceName);
				// The arguments go in signature order. For example, GetDevice(DeviceName.Printer,
				// 1) sends the name as a Java string in slot 0 and the int 1 in slot 1, matching
				// "(Ljava/lang/String;I)".
				__args [1] = new JniArgumentValue (logicalID);
				JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDevice.(Ljava/lang/String;I)Lcom/telsatia/Device;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telsatia.IDevice> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_deviceName);
			}
		}

		static Delegate cb_getDeviceSpec_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetDeviceSpec_Ljava_lang_String_Handler ()
		{
			if (cb_getDeviceSpec_Ljava_lang_String_ == null)
				cb_getDeviceSpec_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDeviceSpec_Ljava_lang_String_);
			return cb_getDeviceSpec_Ljava_lang_String_;
		}

		/// <summary>
		/// Same route as the getDevice callbacks, except that the managed GetDeviceSpec override
		/// supplies the result.
		/// </summary>
		static IntPtr n_GetDeviceSpec_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceName)
		{
			global::Com.Telsatia.Sdk.Impl.POSTerminalImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Impl.POSTerminalImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string deviceName = JNIEnv.GetString (native_deviceName, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetDeviceSpec (deviceName));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.impl']/class[@name='POSTerminalImpl']/method[@name='getDeviceSpec' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getDeviceSpec", "(Ljava/lang/String;)Lcom/telsatia/DeviceSpec;", "GetGetDeviceSpec_Ljava_lang_String_Handler")]
		public override unsafe global::Com.Telsatia.IDeviceSpec GetDeviceSpec (string deviceName)
		{
			IntPtr native_deviceName = JNIEnv.NewString (deviceName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_deviceName);
				JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDeviceSpec.(Ljava/lang/String;)Lcom/telsatia/DeviceSpec;", this, __args);
				// The result is wrapped as IDeviceSpec, with ownership of the local reference
				// passed to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Telsatia.IDeviceSpec> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_deviceName);
			}
		}

		/// <summary>
		/// Cached delegate whose return type is bool, matching the Java boolean result "Z".
		/// </summary>
		static Delegate cb_isDeviceExist_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetIsDeviceExist_Ljava_lang_String_Handler ()
		{
			if (cb_isDeviceExist_Ljava_lang_String_ == null)
				cb_isDeviceExist_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsDeviceExist_Ljava_lang_String_);
			return cb_isDeviceExist_Ljava_lang_String_;
		}

		/// <summary>
		/// The bool goes back to Java as a primitive, so no handle is created and none needs
		/// releasing.
		/// </summary>
		static bool n_IsDeviceExist_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceName)
		{
			global::Com.Telsatia.Sdk.Impl.POSTerminalImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Impl.POSTerminalImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string deviceName = JNIEnv.GetString (native_deviceName, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsDeviceExist (deviceName);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.impl']/class[@name='POSTerminalImpl']/method[@name='isDeviceExist' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isDeviceExist", "(Ljava/lang/String;)Z", "GetIsDeviceExist_Ljava_lang_String_Handler")]
		public override unsafe bool IsDeviceExist (string deviceName)
		{
			IntPtr native_deviceName = JNIEnv.NewString (deviceName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_deviceName);
				// A primitive result carries no reference. The only cleanup left is the argument
				// string in the finally block.
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isDeviceExist.(Ljava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_deviceName);
			}
		}

		static Delegate cb_listDevices;
#pragma warning disable 0169
		static Delegate GetListDevicesHandler ()
		{
			if (cb_listDevices == null)
				cb_listDevices = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ListDevices);
			return cb_listDevices;
		}

		/// <summary>
		/// JNIEnv.NewArray builds a new Java String[] from the managed array that the override
		/// returns.
		/// </summary>
		static IntPtr n_ListDevices (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Sdk.Impl.POSTerminalImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Impl.POSTerminalImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.ListDevices ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.impl']/class[@name='POSTerminalImpl']/method[@name='listDevices' and count(parameter)=0]"
		[Register ("listDevices", "()[Ljava/lang/String;", "GetListDevicesHandler")]
		public override unsafe string[] ListDevices ()
		{
			try {
				JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("listDevices.()[Ljava/lang/String;", this, null);
				// GetArray converts the Java String[] into a managed array of typeof(string) and
				// takes the local reference. The cast then gives the array its static type.
				return (string[])JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
			}
		}

		/// <summary>
		/// Calls a static Java method, so no instance is involved. The Register attribute has an
		/// empty handler name, so no callback exists and the getter cannot be overridden from Java.
		/// </summary>
		public static unsafe global::Android.Content.Context AndoridContext {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.impl']/class[@name='POSTerminalImpl']/method[@name='getAndoridContext' and count(parameter)=0]"
			[Register ("getAndoridContext", "()Landroid/content/Context;", "")]
			get {
				try {
					// StaticMethods resolves against the class itself, and passing null means no
					// arguments.
					JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod ("getAndoridContext.()Landroid/content/Context;", null);
					return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}
}
