/*
 * Binds the Java TerminalSpecImpl class, an ITerminalSpec implementation built from an Android
 * Context, so managed code can read the terminal's identification and version details as strings.
 * Every property follows one pattern. The getter invokes the matching Java getter virtually and
 * converts the returned java.lang.String into a managed string. A static n_ callback, with a
 * delegate created on first request, lets a Java call reach an override in a managed subclass.
 * Apart from the shared member table and the cached delegates, the class keeps no managed state,
 * so each read asks the Java object again.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsatia.Sdk.Impl {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telsatia.sdk.impl']/class[@name='TerminalSpecImpl']"
	[global::Android.Runtime.Register ("com/telsatia/sdk/impl/TerminalSpecImpl", DoNotGenerateAcw=true)]
	public class TerminalSpecImpl : global::Java.Lang.Object, global::Com.Telsatia.ITerminalSpec {
		/// <summary>
		/// jclass handle for TerminalSpecImpl, taken from the shared table.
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
		/// The threshold values mark this binding as the boundary between this type and any managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java TerminalSpecImpl reference, for example one returned through
		/// POSTerminalImpl.TerminalSpec, without constructing a new one.
		/// </summary>
		protected TerminalSpecImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared by the constructor and all property getters for resolving Java members.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsatia/sdk/impl/TerminalSpecImpl", typeof (TerminalSpecImpl));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telsatia.sdk.impl']/class[@name='TerminalSpecImpl']/constructor[@name='TerminalSpecImpl' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe TerminalSpecImpl (global::Android.Content.Context mContext) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Creation is skipped when this instance is already bound to a Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Context is passed on as a null JNI reference, so any check for it happens
				// in the Java constructor rather than here.
				__args [0] = new JniArgumentValue ((mContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mContext).Handle);
				// The key uses the constructor signature that takes a Context, so only this Java
				// constructor can be selected.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance gets the same argument block as StartCreateInstance, so
				// both steps see the same Context.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Stays null until the runtime first requests the getAPILevel handler.
		/// </summary>
		static Delegate cb_getAPILevel;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on APILevel. It is used when a managed subclass's Java
		/// methods are connected to their overrides.
		/// </summary>
		static Delegate GetGetAPILevelHandler ()
		{
			if (cb_getAPILevel == null)
				cb_getAPILevel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAPILevel);
			return cb_getAPILevel;
		}

		/// <summary>
		/// Java reaches this callback for a managed subclass. NewString creates a new Java string
		/// from the override's value, and that string becomes the Java return value.
		/// </summary>
		static IntPtr n_GetAPILevel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Sdk.Impl.TerminalSpecImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Impl.TerminalSpecImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.APILevel);
		}
#pragma warning restore 0169

		/// <summary>
		/// The API level is returned as a string, exactly as the Java method gives it. No numeric
		/// parsing happens here.
		/// </summary>
		public virtual unsafe string APILevel {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.impl']/class[@name='TerminalSpecImpl']/method[@name='getAPILevel' and count(parameter)=0]"
			[Register ("getAPILevel", "()Ljava/lang/String;", "GetGetAPILevelHandler")]
			get {
				try {
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getAPILevel.()Ljava/lang/String;", this, null);
					// GetString converts the Java string and, through TransferLocalRef, releases
					// the local reference. A null Java result becomes a null managed string.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Stays null until the runtime first requests the getFLashID handler.
		/// </summary>
		static Delegate cb_getFLashID;
#pragma warning disable 0169
		static Delegate GetGetFLashIDHandler ()
		{
			if (cb_getFLashID == null)
				cb_getFLashID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFLashID);
			return cb_getFLashID;
		}

		/// <summary>
		/// Lets a managed override of FLashID answer calls made from Java.
		/// </summary>
		static IntPtr n_GetFLashID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Sdk.Impl.TerminalSpecImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Impl.TerminalSpecImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.FLashID);
		}
#pragma warning restore 0169

		/// <summary>
		/// The property is virtual, so a managed subclass can override it. The Register attribute
		/// links the override to the Java getter through the handler below.
		/// </summary>
		public virtual unsafe string FLashID {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.impl']/class[@name='TerminalSpecImpl']/method[@name='getFLashID' and count(parameter)=0]"
			[Register ("getFLashID", "()Ljava/lang/String;", "GetGetFLashIDHandler")]
			get {
				try {
					// The key must match the Java method's mixed-case name exactly, as written, or
					// the lookup fails.
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getFLashID.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for the hardware version callback, built on first request.
		/// </summary>
		static Delegate cb_getHardwareVersion;
#pragma warning disable 0169
		static Delegate GetGetHardwareVersionHandler ()
		{
			if (cb_getHardwareVersion == null)
				cb_getHardwareVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHardwareVersion);
			return cb_getHardwareVersion;
		}

		/// <summary>
		/// The peer is found from native__this without taking ownership. Its HardwareVersion may be
		/// a managed override, which is the reason for routing through this callback.
		/// </summary>
		static IntPtr n_GetHardwareVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Sdk.Impl.TerminalSpecImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Impl.TerminalSpecImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.HardwareVersion);
		}
#pragma warning restore 0169

		public virtual unsafe string HardwareVersion {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.impl']/class[@name='TerminalSpecImpl']/method[@name='getHardwareVersion' and count(parameter)=0]"
			[Register ("getHardwareVersion", "()Ljava/lang/String;", "GetGetHardwareVersionHandler")]
			get {
				try {
					// A virtual invoke, so a Java subclass of TerminalSpecImpl that overrides
					// getHardwareVersion supplies the value.
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getHardwareVersion.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getManufacturer callback.
		/// </summary>
		static Delegate cb_getManufacturer;
#pragma warning disable 0169
		static Delegate GetGetManufacturerHandler ()
		{
			if (cb_getManufacturer == null)
				cb_getManufacturer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetManufacturer);
			return cb_getManufacturer;
		}

		/// <summary>
		/// A null managed result is handed to NewString, which decides what Java receives.
		/// </summary>
		static IntPtr n_GetManufacturer (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Sdk.Impl.TerminalSpecImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Impl.TerminalSpecImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Manufacturer);
		}
#pragma warning restore 0169

		public virtual unsafe string Manufacturer {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.impl']/class[@name='TerminalSpecImpl']/method[@name='getManufacturer' and count(parameter)=0]"
			[Register ("getManufacturer", "()Ljava/lang/String;", "GetGetManufacturerHandler")]
			get {
				try {
					// Each read crosses to Java again, and nothing is cached on the managed side,
					// so repeated calls can reflect changes in the Java object.
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getManufacturer.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getModel callback.
		/// </summary>
		static Delegate cb_getModel;
#pragma warning disable 0169
		static Delegate GetGetModelHandler ()
		{
			if (cb_getModel == null)
				cb_getModel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetModel);
			return cb_getModel;
		}

		/// <summary>
		/// Reached only through the handler named on Model. It returns the managed value as a new
		/// Java string.
		/// </summary>
		static IntPtr n_GetModel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Sdk.Impl.TerminalSpecImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Impl.TerminalSpecImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Model);
		}
#pragma warning restore 0169

		public virtual unsafe string Model {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.impl']/class[@name='TerminalSpecImpl']/method[@name='getModel' and count(parameter)=0]"
			[Register ("getModel", "()Ljava/lang/String;", "GetGetModelHandler")]
			get {
				try {
					// The returned local reference is released by the GetString call on the next
					// line, whatever the string contains.
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getModel.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getModuleVersion callback.
		/// </summary>
		static Delegate cb_getModuleVersion;
#pragma warning disable 0169
		static Delegate GetGetModuleVersionHandler ()
		{
			if (cb_getModuleVersion == null)
				cb_getModuleVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetModuleVersion);
			return cb_getModuleVersion;
		}

		/// <summary>
		/// Same shape as the other string callbacks, with ModuleVersion supplying the value.
		/// </summary>
		static IntPtr n_GetModuleVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Sdk.Impl.TerminalSpecImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Impl.TerminalSpecImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ModuleVersion);
		}
#pragma warning restore 0169

		public virtual unsafe string ModuleVersion {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.impl']/class[@name='TerminalSpecImpl']/method[@name='getModuleVersion' and count(parameter)=0]"
			[Register ("getModuleVersion", "()Ljava/lang/String;", "GetGetModuleVersionHandler")]
			get {
				try {
					// No arguments are passed, matching the "()Ljava/lang/String;" signature in
					// the key.
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getModuleVersion.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getOSVersion callback.
		/// </summary>
		static Delegate cb_getOSVersion;
#pragma warning disable 0169
		static Delegate GetGetOSVersionHandler ()
		{
			if (cb_getOSVersion == null)
				cb_getOSVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOSVersion);
			return cb_getOSVersion;
		}

		/// <summary>
		/// Connects a Java getOSVersion call to the managed OSVersion override.
		/// </summary>
		static IntPtr n_GetOSVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Sdk.Impl.TerminalSpecImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Impl.TerminalSpecImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.OSVersion);
		}
#pragma warning restore 0169

		public virtual unsafe string OSVersion {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.impl']/class[@name='TerminalSpecImpl']/method[@name='getOSVersion' and count(parameter)=0]"
			[Register ("getOSVersion", "()Ljava/lang/String;", "GetGetOSVersionHandler")]
			get {
				try {
					// The value comes from the Java object at call time. The Context passed to the
					// constructor is held only on the Java side.
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getOSVersion.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getSerialNumber callback.
		/// </summary>
		static Delegate cb_getSerialNumber;
#pragma warning disable 0169
		static Delegate GetGetSerialNumberHandler ()
		{
			if (cb_getSerialNumber == null)
				cb_getSerialNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSerialNumber);
			return cb_getSerialNumber;
		}

		/// <summary>
		/// Creates a new Java string from the managed SerialNumber for the Java caller.
		/// </summary>
		static IntPtr n_GetSerialNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Sdk.Impl.TerminalSpecImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Impl.TerminalSpecImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SerialNumber);
		}
#pragma warning restore 0169

		public virtual unsafe string SerialNumber {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.impl']/class[@name='TerminalSpecImpl']/method[@name='getSerialNumber' and count(parameter)=0]"
			[Register ("getSerialNumber", "()Ljava/lang/String;", "GetGetSerialNumberHandler")]
			get {
				try {
					// Calls the Java getter virtually and returns its string after conversion.
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getSerialNumber.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getUniqueCode callback, the last of the per-property handlers.
		/// </summary>
		static Delegate cb_getUniqueCode;
#pragma warning disable 0169
		static Delegate GetGetUniqueCodeHandler ()
		{
			if (cb_getUniqueCode == null)
				cb_getUniqueCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUniqueCode);
			return cb_getUniqueCode;
		}

		/// <summary>
		/// Lets a managed override of UniqueCode answer Java callers, like the other getters.
		/// </summary>
		static IntPtr n_GetUniqueCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Sdk.Impl.TerminalSpecImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Impl.TerminalSpecImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.UniqueCode);
		}
#pragma warning restore 0169

		public virtual unsafe string UniqueCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.impl']/class[@name='TerminalSpecImpl']/method[@name='getUniqueCode' and count(parameter)=0]"
			[Register ("getUniqueCode", "()Ljava/lang/String;", "GetGetUniqueCodeHandler")]
			get {
				try {
					// Resolved from the shared table by name and signature, then converted by
					// GetString, which releases the local reference.
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getUniqueCode.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}
}
