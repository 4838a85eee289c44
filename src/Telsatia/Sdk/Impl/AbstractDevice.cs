/*
 * Exposes a Java device base class to C# through JNI, where each constant, field and method
 * forwards by name and JNI descriptor to the matching Java member through the shared _members
 * table. The field properties read and write the Java object's own fields on every access, so
 * managed and Java code see one state and nothing is held on the managed side. Virtual members
 * come in pairs: a managed method that calls into Java, and a static n_ callback, reached through
 * a cached handler delegate, that lets Java calls land on a C# override. Open, Close and
 * CancelRequest have no body here and must be written by a subclass. The nested thread type wraps
 * a Java inner class bound to a device instance.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsatia.Sdk.Impl {
	/// <summary>
	/// <para>public abstract class AbstractDevice implements <see cref="Com.Telsatia.Sdk.Impl.IDevice" />. </para>
	/// </summary>
	/// <java-name>
	/// com/telsatia/sdk/impl/AbstractDevice
	/// </java-name>
	[global::Android.Runtime.Register ("com/telsatia/sdk/impl/AbstractDevice", DoNotGenerateAcw=true)]
	public abstract class AbstractDevice : global::Java.Lang.Object, global::Com.Telsatia.Sdk.Impl.IDevice {
		/// <java-name>
		/// ARGUMENT_CODE
		/// </java-name>
		[global::Android.Runtime.Register ("ARGUMENT_CODE")]
		protected const int ArgumentCode = -22;
		/// <java-name>
		/// DEFAULT_ID
		/// </java-name>
		[global::Android.Runtime.Register ("DEFAULT_ID")]
		public const int DefaultId = 0;
		/// <java-name>
		/// DEVICE_HAS_OPENED_CODE
		/// </java-name>
		[global::Android.Runtime.Register ("DEVICE_HAS_OPENED_CODE")]
		protected const int DeviceHasOpenedCode = -254;
		/// <java-name>
		/// DEVICE_NOT_OPENED_CODE
		/// </java-name>
		[global::Android.Runtime.Register ("DEVICE_NOT_OPENED_CODE")]
		protected const int DeviceNotOpenedCode = -255;
		/// <java-name>
		/// DEVICE_TYPE_PAD1
		/// </java-name>
		[global::Android.Runtime.Register ("DEVICE_TYPE_PAD1")]
		protected const int DeviceTypePad1 = 3;
		/// <java-name>
		/// DEVICE_TYPE_Q1
		/// </java-name>
		[global::Android.Runtime.Register ("DEVICE_TYPE_Q1")]
		protected const int DeviceTypeQ1 = 1;
		/// <java-name>
		/// DEVICE_TYPE_Q2
		/// </java-name>
		[global::Android.Runtime.Register ("DEVICE_TYPE_Q2")]
		protected const int DeviceTypeQ2 = 4;
		/// <java-name>
		/// DEVICE_TYPE_W1
		/// </java-name>
		[global::Android.Runtime.Register ("DEVICE_TYPE_W1")]
		protected const int DeviceTypeW1 = 2;
		/// <java-name>
		/// ERR_CANCEL
		/// </java-name>
		[global::Android.Runtime.Register ("ERR_CANCEL")]
		public const int ErrCancel = -9;
		/// <java-name>
		/// ERR_NO_INFO
		/// </java-name>
		[global::Android.Runtime.Register ("ERR_NO_INFO")]
		public const int ErrNoInfo = -10;
		/// <java-name>
		/// ERR_TIME_OUT
		/// </java-name>
		[global::Android.Runtime.Register ("ERR_TIME_OUT")]
		public const int ErrTimeOut = -8;
		/// <java-name>
		/// INTERRUPTED_CODE
		/// </java-name>
		[global::Android.Runtime.Register ("INTERRUPTED_CODE")]
		protected const int InterruptedCode = -4;
		/// <java-name>
		/// INVALID_ARGUMENT_CODE
		/// </java-name>
		[global::Android.Runtime.Register ("INVALID_ARGUMENT_CODE")]
		protected const int InvalidArgumentCode = -252;
		/// <java-name>
		/// NO_IMPLEMENT_CODE
		/// </java-name>
		[global::Android.Runtime.Register ("NO_IMPLEMENT_CODE")]
		protected const int NoImplementCode = -253;
		/// <java-name>
		/// PERMISSION_CODE
		/// </java-name>
		[global::Android.Runtime.Register ("PERMISSION_CODE")]
		protected const int PermissionCode = -13;
		/// <java-name>
		/// TIMEOUT_CODE
		/// </java-name>
		[global::Android.Runtime.Register ("TIMEOUT_CODE")]
		protected const int TimeoutCode = -110;
		/// <java-name>
		/// TIMEOUT_CODE_2
		/// </java-name>
		[global::Android.Runtime.Register ("TIMEOUT_CODE_2")]
		protected const int TimeoutCode2 = -202;

		/// <java-name>
		/// ERROR_HARD_INFOS
		/// </java-name>
		[global::Android.Runtime.Register ("ERROR_HARD_INFOS")]
		public static global::Android.Util.SparseArray ErrorHardInfos {
			// Each read asks Java for the static field's current value by the name and JNI type
			// descriptor in __id. Nothing is cached here, so a value set from Java or through the
			// setter below shows up on the next read.
			get {
				const string __id = "ERROR_HARD_INFOS.Landroid/util/SparseArray;";
			try {
					var __rm = _members.StaticFields.GetObjectValue (__id);
					// TransferLocalRef hands the local reference returned by GetObjectValue to the
					// wrapper, which then owns it. A field holding Java null yields null rather
					// than a wrapper.
					return global::Java.Lang.Object.GetObject<global::Android.Util.SparseArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			set {
				const string __id = "ERROR_HARD_INFOS.Landroid/util/SparseArray;";
				// ToLocalJniHandle gives a JNI local reference for the managed SparseArray, or a
				// zero handle for null, which stores Java null in the field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
					_members.StaticFields.SetValue (__id, new JniObjectReference (native_value));
			} finally {
					// Once stored, the Java field holds its own reference to the array, so the
					// local one is released here. The finally block frees it even when SetValue
					// throws.
					JNIEnv.DeleteLocalRef (native_value);
			}
			}
		}

		/// <java-name>
		/// ERROR_INFOS
		/// </java-name>
		[global::Android.Runtime.Register ("ERROR_INFOS")]
		protected static global::Android.Util.SparseArray ErrorInfos {
			// This static field has no setter in the wrapper, so C# code can read the SparseArray
			// but cannot point the field at another array; the array itself can still be changed
			// through its own methods.
			get {
				const string __id = "ERROR_INFOS.Landroid/util/SparseArray;";
			try {
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Android.Util.SparseArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
		}

		/// <java-name>
		/// currentID
		/// </java-name>
		[global::Android.Runtime.Register ("currentID")]
		protected int CurrentID {
			get {
				const string __id = "currentID.I";
			try {
					var __v = _members.InstanceFields.GetInt32Value (__id, this);
					return __v;
			} finally {
			}
			}
			// Writes straight into the Java field with no range check here, so any int, DefaultId
			// (0) included, is stored as given.
			set {
				const string __id = "currentID.I";
			try {
					_members.InstanceFields.SetValue (__id, this, value);
			} finally {
			}
			}
		}

		/// <java-name>
		/// isOpened
		/// </java-name>
		[global::Android.Runtime.Register ("isOpened")]
		protected bool IsOpened {
			// Z in the descriptor selects a Java boolean field; like the other flags below, its
			// value lives only in the Java object.
			get {
				const string __id = "isOpened.Z";
			try {
					var __v = _members.InstanceFields.GetBooleanValue (__id, this);
					return __v;
			} finally {
			}
			}
			// Setting it from C# changes only the Java field; no open or close logic runs as a
			// side effect of this setter.
			set {
				const string __id = "isOpened.Z";
			try {
					_members.InstanceFields.SetValue (__id, this, value);
			} finally {
			}
			}
		}

		/// <java-name>
		/// isRun
		/// </java-name>
		[global::Android.Runtime.Register ("isRun")]
		protected bool IsRun {
			// Each run flag is a separate Java field: IsRun, IsRunAbsent and IsRunPresent are read
			// and written independently, and nothing here keeps them in step with one another.
			get {
				const string __id = "isRun.Z";
			try {
					var __v = _members.InstanceFields.GetBooleanValue (__id, this);
					return __v;
			} finally {
			}
			}
			// Stores the bool as a Java boolean; no other field changes with it.
			set {
				const string __id = "isRun.Z";
			try {
					_members.InstanceFields.SetValue (__id, this, value);
			} finally {
			}
			}
		}

		/// <java-name>
		/// isRunAbsent
		/// </java-name>
		[global::Android.Runtime.Register ("isRunAbsent")]
		protected bool IsRunAbsent {
			// Read by its own call; its value is not derived from IsRun in this wrapper.
			get {
				const string __id = "isRunAbsent.Z";
			try {
					var __v = _members.InstanceFields.GetBooleanValue (__id, this);
					return __v;
			} finally {
			}
			}
			// Written independently of IsRun and IsRunPresent.
			set {
				const string __id = "isRunAbsent.Z";
			try {
					_members.InstanceFields.SetValue (__id, this, value);
			} finally {
			}
			}
		}

		/// <java-name>
		/// isRunPresent
		/// </java-name>
		[global::Android.Runtime.Register ("isRunPresent")]
		protected bool IsRunPresent {
			// Read from its own Java field, separate from IsRunAbsent.
			get {
				const string __id = "isRunPresent.Z";
			try {
					var __v = _members.InstanceFields.GetBooleanValue (__id, this);
					return __v;
			} finally {
			}
			}
			set {
				const string __id = "isRunPresent.Z";
			try {
					_members.InstanceFields.SetValue (__id, this, value);
			} finally {
			}
			}
		}

		/// <java-name>
		/// isWaiting
		/// </java-name>
		[global::Android.Runtime.Register ("isWaiting")]
		protected bool IsWaiting {
			// The waiting flags follow the same pattern: IsWaiting, IsWaitingAbsent and
			// IsWaitingPresent are three separate Java booleans with no link enforced in this
			// wrapper.
			get {
				const string __id = "isWaiting.Z";
			try {
					var __v = _members.InstanceFields.GetBooleanValue (__id, this);
					return __v;
			} finally {
			}
			}
			// Changes only this one Java field.
			set {
				const string __id = "isWaiting.Z";
			try {
					_members.InstanceFields.SetValue (__id, this, value);
			} finally {
			}
			}
		}

		/// <java-name>
		/// isWaitingAbsent
		/// </java-name>
		[global::Android.Runtime.Register ("isWaitingAbsent")]
		protected bool IsWaitingAbsent {
			get {
				const string __id = "isWaitingAbsent.Z";
			try {
					var __v = _members.InstanceFields.GetBooleanValue (__id, this);
					return __v;
			} finally {
			}
			}
			// Written independently of IsWaiting and IsWaitingPresent.
			set {
				const string __id = "isWaitingAbsent.Z";
			try {
					_members.InstanceFields.SetValue (__id, this, value);
			} finally {
			}
			}
		}

		/// <java-name>
		/// isWaitingPresent
		/// </java-name>
		[global::Android.Runtime.Register ("isWaitingPresent")]
		protected bool IsWaitingPresent {
			get {
				const string __id = "isWaitingPresent.Z";
			try {
					var __v = _members.InstanceFields.GetBooleanValue (__id, this);
					return __v;
			} finally {
			}
			}
			// Written independently of IsWaiting and IsWaitingAbsent.
			set {
				const string __id = "isWaitingPresent.Z";
			try {
					_members.InstanceFields.SetValue (__id, this, value);
			} finally {
			}
			}
		}

		/// <java-name>
		/// object
		/// </java-name>
		[global::Android.Runtime.Register ("object")]
		protected global::Java.Lang.Object Object {
			// The field is typed java.lang.Object in Java, so the wrapper returned is a plain
			// Java.Lang.Object. Code that needs a specific interface has to convert it with
			// JavaCast rather than a C# cast.
			get {
				const string __id = "object.Ljava/lang/Object;";
			try {
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					// The returned wrapper takes ownership of the local reference from
					// GetObjectValue; Java null becomes null.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			set {
				const string __id = "object.Ljava/lang/Object;";
				// Uses the same store pattern as ErrorHardInfos: a local handle is made for the
				// value, written into the instance field, then deleted in the finally block,
				// leaving only the field's own reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
			} finally {
					JNIEnv.DeleteLocalRef (native_value);
			}
			}
		}

		/// <summary>
		/// This is the handle of the Java class com/telsatia/sdk/impl/AbstractDevice. It hides the
		/// base class's handle so lookups by class use this class.
		/// </summary>
		internal static new IntPtr java_class_handle {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the Java.Interop runtime this class's member table, so base-class helpers resolve
		/// members against the Java AbstractDevice class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// wrapper binds. The runtime uses them to tell this wrapper apart from managed subclasses
		/// when dispatching calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime when it wraps a Java object that already exists. It adopts the given
		/// handle under the stated ownership and creates no new Java instance.
		/// </summary>
		protected AbstractDevice (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// <para>Constructor ..</para>
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AbstractDevice () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists, as when Java code created it
			// and the runtime is building its managed peer. Going on would create a second Java
			// instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The runtime type, not typeof(AbstractDevice), is passed so that a concrete
				// subclass is created as its own Java type, since the Java class is abstract and
				// cannot be created directly. The ()V descriptor selects the no-argument Java
				// constructor.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// SetHandle binds this wrapper to the new Java object and takes over its local
				// reference. FinishCreateInstance comes after it because it runs against this
				// now-bound peer.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
		/// <summary>
		/// Cached delegate for the Java-to-managed path of getDeviceType. It is null until the
		/// handler below first runs, and is reused after that.
		/// </summary>
		static Delegate cb_getDeviceType;
		/// <summary>
		/// Named as the third argument of the Register attribute on DeviceType. The runtime calls
		/// it when registering native methods for a managed subclass, so Java calls to
		/// getDeviceType reach the C# property.
		/// </summary>
		static Delegate GetGetDeviceTypeHandler ()
		{
			if (cb_getDeviceType == null)
				cb_getDeviceType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDeviceType);
			return cb_getDeviceType;
		}

		/// <summary>
		/// Java calls land here with raw JNI pointers. DoNotTransfer is used because the reference
		/// to this belongs to the caller, and the virtual DeviceType is then read, so a subclass
		/// override supplies the int Java receives.
		/// </summary>
		static int n_GetDeviceType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Sdk.Impl.AbstractDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Impl.AbstractDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DeviceType;
		}

		/// <java-name>
		/// getDeviceType
		/// </java-name>
		public virtual unsafe int DeviceType {
			[global::Android.Runtime.Register ("getDeviceType", "()I", "GetGetDeviceTypeHandler")]
			get {
				const string __id = "getDeviceType.()I";
			try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
			} finally {
			}
			}
		}

		static Delegate cb_getFailCount;
		static Delegate GetGetFailCountHandler ()
		{
			if (cb_getFailCount == null)
				cb_getFailCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetFailCount);
			return cb_getFailCount;
		}

		/// <summary>
		/// Java callers of getFailCount land here. Reading the virtual FailCount lets one managed
		/// override answer both Java and C# callers.
		/// </summary>
		static long n_GetFailCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Sdk.Impl.AbstractDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Impl.AbstractDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FailCount;
		}

		public virtual unsafe long FailCount {
			[global::Android.Runtime.Register ("getFailCount", "()J", "GetGetFailCountHandler")]
			get {
				// ()J means no arguments and a Java long, carried as a 64-bit value with no
				// narrowing.
				const string __id = "getFailCount.()J";
			try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
			} finally {
			}
			}
		}

		static Delegate cb_getUsageCount;
		static Delegate GetGetUsageCountHandler ()
		{
			if (cb_getUsageCount == null)
				cb_getUsageCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetUsageCount);
			return cb_getUsageCount;
		}

		/// <summary>
		/// Follows the same route as n_GetFailCount, for getUsageCount.
		/// </summary>
		static long n_GetUsageCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Sdk.Impl.AbstractDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Impl.AbstractDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UsageCount;
		}

		public virtual unsafe long UsageCount {
			[global::Android.Runtime.Register ("getUsageCount", "()J", "GetGetUsageCountHandler")]
			get {
				// No setter is bound, so the count can only be read through this wrapper; the Java
				// long maps to a C# long unchanged.
				const string __id = "getUsageCount.()J";
			try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
			} finally {
			}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='']/class[@name='AbstractDevice']/method[@name='checkAndTransferTimeout' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("checkAndTransferTimeout", "(I)I", "")]
		public unsafe int CheckAndTransferTimeout (int timeout)
		{
			// Not virtual, and registered with an empty handler name, so no Java-to-managed
			// callback exists. The Java implementation always runs, and a subclass cannot replace
			// it from C#.
			const string __id = "checkAndTransferTimeout.(I)I";
			try {
				// A one-slot stack buffer holds the int argument only for the length of the call.
				// Java receives primitive arguments by value, so nothing outlives the buffer.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (timeout);
				// InvokeNonvirtual binds the call to AbstractDevice's own Java method and skips
				// any Java subclass override too. The int it returns is passed back unchanged.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_checkDefaultID_I;
		static Delegate GetCheckDefaultID_IHandler ()
		{
			if (cb_checkDefaultID_I == null)
				cb_checkDefaultID_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_CheckDefaultID_I);
			return cb_checkDefaultID_I;
		}

		/// <summary>
		/// logicalID arrives as a plain jint, so it needs no conversion before the virtual
		/// CheckDefaultID is called and a subclass override runs.
		/// </summary>
		static void n_CheckDefaultID_I (IntPtr jnienv, IntPtr native__this, int logicalID)
		{
			global::Com.Telsatia.Sdk.Impl.AbstractDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Impl.AbstractDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CheckDefaultID (logicalID);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='']/class[@name='AbstractDevice']/method[@name='checkDefaultID' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("checkDefaultID", "(I)V", "GetCheckDefaultID_IHandler")]
		protected virtual unsafe void CheckDefaultID (int logicalID)
		{
			// Protected and virtual, so a subclass may override the check. Java code calling
			// checkDefaultID on that instance reaches the override through n_CheckDefaultID_I.
			const string __id = "checkDefaultID.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (logicalID);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_checkIntLess0_I;
		static Delegate GetCheckIntLess0_IHandler ()
		{
			if (cb_checkIntLess0_I == null)
				cb_checkIntLess0_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_CheckIntLess0_I);
			return cb_checkIntLess0_I;
		}

		/// <summary>
		/// Forwards Java calls of checkIntLess0 to the virtual C# method, passing index through
		/// untouched.
		/// </summary>
		static void n_CheckIntLess0_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			global::Com.Telsatia.Sdk.Impl.AbstractDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Impl.AbstractDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CheckIntLess0 (index);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='']/class[@name='AbstractDevice']/method[@name='checkIntLess0' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("checkIntLess0", "(I)V", "GetCheckIntLess0_IHandler")]
		protected virtual unsafe void CheckIntLess0 (int index)
		{
			// (I)V means one int in and nothing out, so any failure can surface only as a Java
			// exception, which is raised to the C# caller as a managed one.
			const string __id = "checkIntLess0.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (index);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_checkIntLessFrom0_I;
		static Delegate GetCheckIntLessFrom0_IHandler ()
		{
			if (cb_checkIntLessFrom0_I == null)
				cb_checkIntLessFrom0_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_CheckIntLessFrom0_I);
			return cb_checkIntLessFrom0_I;
		}

		/// <summary>
		/// checkIntLessFrom0 follows the same callback route as checkIntLess0. They are distinct
		/// Java methods, each with its own descriptor and cached delegate.
		/// </summary>
		static void n_CheckIntLessFrom0_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			global::Com.Telsatia.Sdk.Impl.AbstractDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Impl.AbstractDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CheckIntLessFrom0 (index);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='']/class[@name='AbstractDevice']/method[@name='checkIntLessFrom0' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("checkIntLessFrom0", "(I)V", "GetCheckIntLessFrom0_IHandler")]
		protected virtual unsafe void CheckIntLessFrom0 (int index)
		{
			const string __id = "checkIntLessFrom0.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (index);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_checkLongLessFrom0_J;
		static Delegate GetCheckLongLessFrom0_JHandler ()
		{
			if (cb_checkLongLessFrom0_J == null)
				cb_checkLongLessFrom0_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_CheckLongLessFrom0_J);
			return cb_checkLongLessFrom0_J;
		}

		/// <summary>
		/// The long index keeps its full 64-bit range on the way in from Java.
		/// </summary>
		static void n_CheckLongLessFrom0_J (IntPtr jnienv, IntPtr native__this, long index)
		{
			global::Com.Telsatia.Sdk.Impl.AbstractDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Impl.AbstractDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CheckLongLessFrom0 (index);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='']/class[@name='AbstractDevice']/method[@name='checkLongLessFrom0' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("checkLongLessFrom0", "(J)V", "GetCheckLongLessFrom0_JHandler")]
		protected virtual unsafe void CheckLongLessFrom0 (long index)
		{
			// (J)V means the argument is a Java long. JniArgumentValue picks its long form from
			// the C# type, so an int passed here is widened before the call.
			const string __id = "checkLongLessFrom0.(J)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (index);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_checkMasterKeyLength_arrayB;
		static Delegate GetCheckMasterKeyLength_arrayBHandler ()
		{
			if (cb_checkMasterKeyLength_arrayB == null)
				cb_checkMasterKeyLength_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CheckMasterKeyLength_arrayB);
			return cb_checkMasterKeyLength_arrayB;
		}

		static void n_CheckMasterKeyLength_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			global::Com.Telsatia.Sdk.Impl.AbstractDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Impl.AbstractDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java array is copied into a new managed array. A null Java array gives null, and
			// the copy-back after the call is then skipped.
			byte[] data = (byte[]) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.CheckMasterKeyLength (data);
			// Copies the managed bytes back into the Java array so that changes made by the
			// override reach the Java caller.
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='']/class[@name='AbstractDevice']/method[@name='checkMasterKeyLength' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("checkMasterKeyLength", "([B)V", "GetCheckMasterKeyLength_arrayBHandler")]
		protected virtual unsafe void CheckMasterKeyLength (byte[] data)
		{
			const string __id = "checkMasterKeyLength.([B)V";
			// NewArray copies the managed bytes into a new Java array, and the Java check works on
			// that copy, not on data itself.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copies the Java array back so any change Java made shows in the caller's array,
				// then frees the local reference. Both steps are skipped when data is null.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='']/class[@name='AbstractDevice']/method[@name='checkNotOpened' and count(parameter)=0]"
		[global::Android.Runtime.Register ("checkNotOpened", "()V", "")]
		public unsafe void CheckNotOpened ()
		{
			// Nonvirtual and without a callback, like CheckAndTransferTimeout, so the Java
			// implementation of checkNotOpened always runs. Its outcome reaches C# only as a
			// normal return or a thrown exception.
			const string __id = "checkNotOpened.()V";
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_checkNotRun;
		static Delegate GetCheckNotRunHandler ()
		{
			if (cb_checkNotRun == null)
				cb_checkNotRun = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CheckNotRun);
			return cb_checkNotRun;
		}

		/// <summary>
		/// Lets Java callers of checkNotRun reach a C# override.
		/// </summary>
		static void n_CheckNotRun (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Sdk.Impl.AbstractDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Impl.AbstractDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CheckNotRun ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='']/class[@name='AbstractDevice']/method[@name='checkNotRun' and count(parameter)=0]"
		[global::Android.Runtime.Register ("checkNotRun", "()V", "GetCheckNotRunHandler")]
		protected virtual unsafe void CheckNotRun ()
		{
			// Takes no arguments, so null is passed instead of an argument buffer.
			const string __id = "checkNotRun.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_checkNotWaiting;
		static Delegate GetCheckNotWaitingHandler ()
		{
			if (cb_checkNotWaiting == null)
				cb_checkNotWaiting = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CheckNotWaiting);
			return cb_checkNotWaiting;
		}

		/// <summary>
		/// Java calls of checkNotWaiting come in here and go on to the virtual method.
		/// </summary>
		static void n_CheckNotWaiting (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Sdk.Impl.AbstractDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Impl.AbstractDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CheckNotWaiting ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='']/class[@name='AbstractDevice']/method[@name='checkNotWaiting' and count(parameter)=0]"
		[global::Android.Runtime.Register ("checkNotWaiting", "()V", "GetCheckNotWaitingHandler")]
		protected virtual unsafe void CheckNotWaiting ()
		{
			const string __id = "checkNotWaiting.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='']/class[@name='AbstractDevice']/method[@name='checkNull' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("checkNull", "(Ljava/lang/Object;)V", "")]
		public unsafe void CheckNull (global::Java.Lang.Object @object)
		{
			// A null argument is passed as a zero handle, that is Java null, rather than rejected
			// here, so the Java check itself sees the null.
			const string __id = "checkNull.(Ljava/lang/Object;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((object) @object) == null ? IntPtr.Zero : ((global::Java.Lang.Object) @object).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='']/class[@name='AbstractDevice']/method[@name='checkOpened' and count(parameter)=0]"
		[global::Android.Runtime.Register ("checkOpened", "()V", "")]
		public unsafe void CheckOpened ()
		{
			// Like CheckNotOpened, this is nonvirtual with no callback, so the Java checkOpened
			// always runs as written.
			const string __id = "checkOpened.()V";
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_checkPending;
		static Delegate GetCheckPendingHandler ()
		{
			if (cb_checkPending == null)
				cb_checkPending = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CheckPending);
			return cb_checkPending;
		}

		/// <summary>
		/// Java calls of checkPending reach the virtual CheckPending here.
		/// </summary>
		static void n_CheckPending (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Sdk.Impl.AbstractDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Impl.AbstractDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CheckPending ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='']/class[@name='AbstractDevice']/method[@name='checkPending' and count(parameter)=0]"
		[global::Android.Runtime.Register ("checkPending", "()V", "GetCheckPendingHandler")]
		protected virtual unsafe void CheckPending ()
		{
			const string __id = "checkPending.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_checkTimeout_JJI;
		static Delegate GetCheckTimeout_JJIHandler ()
		{
			if (cb_checkTimeout_JJI == null)
				cb_checkTimeout_JJI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, long, int>) n_CheckTimeout_JJI);
			return cb_checkTimeout_JJI;
		}

		/// <summary>
		/// beginTime and endTime come from Java as longs and timeout as an int, and they are passed
		/// to the virtual method in the same order.
		/// </summary>
		static void n_CheckTimeout_JJI (IntPtr jnienv, IntPtr native__this, long beginTime, long endTime, int timeout)
		{
			global::Com.Telsatia.Sdk.Impl.AbstractDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Impl.AbstractDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CheckTimeout (beginTime, endTime, timeout);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='']/class[@name='AbstractDevice']/method[@name='checkTimeout' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("checkTimeout", "(JJI)V", "GetCheckTimeout_JJIHandler")]
		public virtual unsafe void CheckTimeout (long beginTime, long endTime, int timeout)
		{
			// (JJI)V fixes the order and widths: two 64-bit longs, then a 32-bit int.
			const string __id = "checkTimeout.(JJI)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// The slots must follow the descriptor: beginTime 1000, endTime 1500 and timeout
				// 300 fill slots 0, 1 and 2 in that order. Swapping the two longs would still
				// compile but would pass the wrong values.
				__args [0] = new JniArgumentValue (beginTime);
				__args [1] = new JniArgumentValue (endTime);
				__args [2] = new JniArgumentValue (timeout);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_checkTimeoutBefore_I;
		static Delegate GetCheckTimeoutBefore_IHandler ()
		{
			if (cb_checkTimeoutBefore_I == null)
				cb_checkTimeoutBefore_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_CheckTimeoutBefore_I);
			return cb_checkTimeoutBefore_I;
		}

		/// <summary>
		/// Routes Java calls of checkTimeoutBefore to the public virtual method, so a subclass
		/// override applies to Java and C# callers alike.
		/// </summary>
		static void n_CheckTimeoutBefore_I (IntPtr jnienv, IntPtr native__this, int timeout)
		{
			global::Com.Telsatia.Sdk.Impl.AbstractDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Impl.AbstractDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CheckTimeoutBefore (timeout);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='']/class[@name='AbstractDevice']/method[@name='checkTimeoutBefore' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("checkTimeoutBefore", "(I)V", "GetCheckTimeoutBefore_IHandler")]
		public virtual unsafe void CheckTimeoutBefore (int timeout)
		{
			const string __id = "checkTimeoutBefore.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (timeout);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_dealWithErrorResultInOpen_I;
		static Delegate GetDealWithErrorResultInOpen_IHandler ()
		{
			if (cb_dealWithErrorResultInOpen_I == null)
				cb_dealWithErrorResultInOpen_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_DealWithErrorResultInOpen_I);
			return cb_dealWithErrorResultInOpen_I;
		}

		/// <summary>
		/// result is the int given by Java, and the managed override receives it unchanged.
		/// </summary>
		static void n_DealWithErrorResultInOpen_I (IntPtr jnienv, IntPtr native__this, int result)
		{
			global::Com.Telsatia.Sdk.Impl.AbstractDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Impl.AbstractDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DealWithErrorResultInOpen (result);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='']/class[@name='AbstractDevice']/method[@name='dealWithErrorResultInOpen' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("dealWithErrorResultInOpen", "(I)V", "GetDealWithErrorResultInOpen_IHandler")]
		public virtual unsafe void DealWithErrorResultInOpen (int result)
		{
			// Public and virtual, so callers outside the class hierarchy can invoke it and a
			// subclass can replace it.
			const string __id = "dealWithErrorResultInOpen.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (result);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_getArryLength_arrayB;
		static Delegate GetGetArryLength_arrayBHandler ()
		{
			if (cb_getArryLength_arrayB == null)
				cb_getArryLength_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetArryLength_arrayB);
			return cb_getArryLength_arrayB;
		}

		static int n_GetArryLength_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_arryByte)
		{
			global::Com.Telsatia.Sdk.Impl.AbstractDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Impl.AbstractDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java bytes into a managed array for the override; null stays null.
			byte[] arryByte = (byte[]) JNIEnv.GetArray (native_arryByte, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.GetArryLength (arryByte);
			// Copies the managed array back after the override so the Java caller sees any
			// changes, then returns the override's int.
			if (arryByte != null)
				JNIEnv.CopyArray (arryByte, native_arryByte);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='']/class[@name='AbstractDevice']/method[@name='getArryLength' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("getArryLength", "([B)I", "GetGetArryLength_arrayBHandler")]
		protected virtual unsafe int GetArryLength (byte[] arryByte)
		{
			const string __id = "getArryLength.([B)I";
			// The Java method receives a fresh Java copy of arryByte, so what it measures is that
			// copy.
			IntPtr native_arryByte = JNIEnv.NewArray (arryByte);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_arryByte);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				// The finally block still runs after this return, copying the bytes back and
				// freeing the local reference before the caller sees the result.
				return __rm;
			} finally {
				if (arryByte != null) {
					JNIEnv.CopyArray (native_arryByte, arryByte);
					JNIEnv.DeleteLocalRef (native_arryByte);
				}
			}
		}

		static Delegate cb_handleAbsentResult_Lcom_telsatia_OperationListener_Lcom_telsatia_OperationResult_;
		static Delegate GetHandleAbsentResult_Lcom_telsatia_OperationListener_Lcom_telsatia_OperationResult_Handler ()
		{
			if (cb_handleAbsentResult_Lcom_telsatia_OperationListener_Lcom_telsatia_OperationResult_ == null)
				cb_handleAbsentResult_Lcom_telsatia_OperationListener_Lcom_telsatia_OperationResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_HandleAbsentResult_Lcom_telsatia_OperationListener_Lcom_telsatia_OperationResult_);
			return cb_handleAbsentResult_Lcom_telsatia_OperationListener_Lcom_telsatia_OperationResult_;
		}

		static void n_HandleAbsentResult_Lcom_telsatia_OperationListener_Lcom_telsatia_OperationResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener, IntPtr native_result)
		{
			global::Com.Telsatia.Sdk.Impl.AbstractDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Impl.AbstractDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// listener and result are wrapped as the managed interfaces with DoNotTransfer, since
			// the caller keeps its references; Java null becomes null.
			global::Com.Telsatia.IOperationListener listener = global::Java.Lang.Object.GetObject<global::Com.Telsatia.IOperationListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			global::Com.Telsatia.IOperationResult result = global::Java.Lang.Object.GetObject<global::Com.Telsatia.IOperationResult> (native_result, JniHandleOwnership.DoNotTransfer);
			__this.HandleAbsentResult (listener, result);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='']/class[@name='AbstractDevice']/method[@name='handleAbsentResult' and count(parameter)=2 and parameter[1][@type='com.telsatia.OperationListener'] and parameter[2][@type='com.telsatia.OperationResult']]"
		[global::Android.Runtime.Register ("handleAbsentResult", "(Lcom/telsatia/OperationListener;Lcom/telsatia/OperationResult;)V", "GetHandleAbsentResult_Lcom_telsatia_OperationListener_Lcom_telsatia_OperationResult_Handler")]
		protected virtual unsafe void HandleAbsentResult (global::Com.Telsatia.IOperationListener listener, global::Com.Telsatia.IOperationResult result)
		{
			// The descriptor names the Java OperationListener and OperationResult types, so the
			// objects passed must wrap Java instances of those types.
			const string __id = "handleAbsentResult.(Lcom/telsatia/OperationListener;Lcom/telsatia/OperationResult;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Null arguments become zero handles, that is Java null.
				__args [0] = new JniArgumentValue (((object) listener) == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				__args [1] = new JniArgumentValue (((object) result) == null ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_handlePresentResult_Lcom_telsatia_OperationListener_Lcom_telsatia_OperationResult_;
		static Delegate GetHandlePresentResult_Lcom_telsatia_OperationListener_Lcom_telsatia_OperationResult_Handler ()
		{
			if (cb_handlePresentResult_Lcom_telsatia_OperationListener_Lcom_telsatia_OperationResult_ == null)
				cb_handlePresentResult_Lcom_telsatia_OperationListener_Lcom_telsatia_OperationResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_HandlePresentResult_Lcom_telsatia_OperationListener_Lcom_telsatia_OperationResult_);
			return cb_handlePresentResult_Lcom_telsatia_OperationListener_Lcom_telsatia_OperationResult_;
		}

		static void n_HandlePresentResult_Lcom_telsatia_OperationListener_Lcom_telsatia_OperationResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener, IntPtr native_result)
		{
			// Uses the same unwrapping as the absent-result callback, ending in
			// HandlePresentResult.
			global::Com.Telsatia.Sdk.Impl.AbstractDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Impl.AbstractDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Telsatia.IOperationListener listener = global::Java.Lang.Object.GetObject<global::Com.Telsatia.IOperationListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			global::Com.Telsatia.IOperationResult result = global::Java.Lang.Object.GetObject<global::Com.Telsatia.IOperationResult> (native_result, JniHandleOwnership.DoNotTransfer);
			__this.HandlePresentResult (listener, result);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='']/class[@name='AbstractDevice']/method[@name='handlePresentResult' and count(parameter)=2 and parameter[1][@type='com.telsatia.OperationListener'] and parameter[2][@type='com.telsatia.OperationResult']]"
		[global::Android.Runtime.Register ("handlePresentResult", "(Lcom/telsatia/OperationListener;Lcom/telsatia/OperationResult;)V", "GetHandlePresentResult_Lcom_telsatia_OperationListener_Lcom_telsatia_OperationResult_Handler")]
		protected virtual unsafe void HandlePresentResult (global::Com.Telsatia.IOperationListener listener, global::Com.Telsatia.IOperationResult result)
		{
			const string __id = "handlePresentResult.(Lcom/telsatia/OperationListener;Lcom/telsatia/OperationResult;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((object) listener) == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				__args [1] = new JniArgumentValue (((object) result) == null ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_handleResult_Lcom_telsatia_OperationListener_Lcom_telsatia_OperationResult_;
		static Delegate GetHandleResult_Lcom_telsatia_OperationListener_Lcom_telsatia_OperationResult_Handler ()
		{
			if (cb_handleResult_Lcom_telsatia_OperationListener_Lcom_telsatia_OperationResult_ == null)
				cb_handleResult_Lcom_telsatia_OperationListener_Lcom_telsatia_OperationResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_HandleResult_Lcom_telsatia_OperationListener_Lcom_telsatia_OperationResult_);
			return cb_handleResult_Lcom_telsatia_OperationListener_Lcom_telsatia_OperationResult_;
		}

		static void n_HandleResult_Lcom_telsatia_OperationListener_Lcom_telsatia_OperationResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener, IntPtr native_result)
		{
			// Unwraps both arguments and calls the virtual HandleResult. HandleAbsentResult,
			// HandlePresentResult and HandleResult share one descriptor shape and differ only in
			// the Java method named.
			global::Com.Telsatia.Sdk.Impl.AbstractDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Impl.AbstractDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Telsatia.IOperationListener listener = global::Java.Lang.Object.GetObject<global::Com.Telsatia.IOperationListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			global::Com.Telsatia.IOperationResult result = global::Java.Lang.Object.GetObject<global::Com.Telsatia.IOperationResult> (native_result, JniHandleOwnership.DoNotTransfer);
			__this.HandleResult (listener, result);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='']/class[@name='AbstractDevice']/method[@name='handleResult' and count(parameter)=2 and parameter[1][@type='com.telsatia.OperationListener'] and parameter[2][@type='com.telsatia.OperationResult']]"
		[global::Android.Runtime.Register ("handleResult", "(Lcom/telsatia/OperationListener;Lcom/telsatia/OperationResult;)V", "GetHandleResult_Lcom_telsatia_OperationListener_Lcom_telsatia_OperationResult_Handler")]
		protected virtual unsafe void HandleResult (global::Com.Telsatia.IOperationListener listener, global::Com.Telsatia.IOperationResult result)
		{
			const string __id = "handleResult.(Lcom/telsatia/OperationListener;Lcom/telsatia/OperationResult;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((object) listener) == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				__args [1] = new JniArgumentValue (((object) result) == null ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_notifyForWait;
		static Delegate GetNotifyForWaitHandler ()
		{
			if (cb_notifyForWait == null)
				cb_notifyForWait = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_NotifyForWait);
			return cb_notifyForWait;
		}

		/// <summary>
		/// Java calls of notifyForWait reach the managed method here.
		/// </summary>
		static void n_NotifyForWait (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Sdk.Impl.AbstractDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Impl.AbstractDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NotifyForWait ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='']/class[@name='AbstractDevice']/method[@name='notifyForWait' and count(parameter)=0]"
		[global::Android.Runtime.Register ("notifyForWait", "()V", "GetNotifyForWaitHandler")]
		protected virtual unsafe void NotifyForWait ()
		{
			// Takes no arguments, and returns on the calling thread only when the Java method
			// returns.
			const string __id = "notifyForWait.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_sleep_J;
		static Delegate GetSleep_JHandler ()
		{
			if (cb_sleep_J == null)
				cb_sleep_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_Sleep_J);
			return cb_sleep_J;
		}

		static void n_Sleep_J (IntPtr jnienv, IntPtr native__this, long time)
		{
			// time comes in as a Java long and is passed through unchanged.
			global::Com.Telsatia.Sdk.Impl.AbstractDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Impl.AbstractDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Sleep (time);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='']/class[@name='AbstractDevice']/method[@name='sleep' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("sleep", "(J)V", "GetSleep_JHandler")]
		protected virtual unsafe void Sleep (long time)
		{
			// Any pause happens inside the Java method, and the calling managed thread is blocked
			// for as long as the JNI call lasts.
			const string __id = "sleep.(J)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (time);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_string2ByteArray_Ljava_lang_String_;
		static Delegate GetString2ByteArray_Ljava_lang_String_Handler ()
		{
			if (cb_string2ByteArray_Ljava_lang_String_ == null)
				cb_string2ByteArray_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_String2ByteArray_Ljava_lang_String_);
			return cb_string2ByteArray_Ljava_lang_String_;
		}

		static IntPtr n_String2ByteArray_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stringArray)
		{
			global::Com.Telsatia.Sdk.Impl.AbstractDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Impl.AbstractDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string into a managed string, and DoNotTransfer leaves the
			// caller's reference alone.
			string stringArray = JNIEnv.GetString (native_stringArray, JniHandleOwnership.DoNotTransfer);
			// The managed result is copied into a new Java byte array, whose local reference is
			// handed back to Java as the return value.
			IntPtr __ret = JNIEnv.NewArray (__this.String2ByteArray (stringArray));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='']/class[@name='AbstractDevice']/method[@name='string2ByteArray' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("string2ByteArray", "(Ljava/lang/String;)[B", "GetString2ByteArray_Ljava_lang_String_Handler")]
		protected virtual unsafe byte[] String2ByteArray (string stringArray)
		{
			const string __id = "string2ByteArray.(Ljava/lang/String;)[B";
			// NewString copies stringArray into a Java string. The local reference is freed in the
			// finally block even if the call throws.
			IntPtr native_stringArray = JNIEnv.NewString (stringArray);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_stringArray);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetArray with TransferLocalRef copies the Java bytes into a new managed array
				// and releases the returned reference; a Java null result gives null.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_stringArray);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='']/class[@name='AbstractDevice']/method[@name='throwsExceptionByErrorResult' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("throwsExceptionByErrorResult", "(I)V", "")]
		public unsafe void ThrowsExceptionByErrorResult (int result)
		{
			// Nonvirtual with no callback, so the Java throwsExceptionByErrorResult always runs. A
			// Java exception it throws is raised to the C# caller as a managed exception.
			const string __id = "throwsExceptionByErrorResult.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (result);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_waitUntilNotify;
		static Delegate GetWaitUntilNotifyHandler ()
		{
			if (cb_waitUntilNotify == null)
				cb_waitUntilNotify = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_WaitUntilNotify);
			return cb_waitUntilNotify;
		}

		static void n_WaitUntilNotify (IntPtr jnienv, IntPtr native__this)
		{
			// Java calls of waitUntilNotify enter here and reach the virtual method.
			global::Com.Telsatia.Sdk.Impl.AbstractDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Impl.AbstractDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.WaitUntilNotify ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='']/class[@name='AbstractDevice']/method[@name='waitUntilNotify' and count(parameter)=0]"
		[global::Android.Runtime.Register ("waitUntilNotify", "()V", "GetWaitUntilNotifyHandler")]
		protected virtual unsafe void WaitUntilNotify ()
		{
			// Blocks the calling managed thread for as long as the Java method runs.
			const string __id = "waitUntilNotify.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_waitUntilNotifyOrTimeout_I;
		static Delegate GetWaitUntilNotifyOrTimeout_IHandler ()
		{
			if (cb_waitUntilNotifyOrTimeout_I == null)
				cb_waitUntilNotifyOrTimeout_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_WaitUntilNotifyOrTimeout_I);
			return cb_waitUntilNotifyOrTimeout_I;
		}

		static void n_WaitUntilNotifyOrTimeout_I (IntPtr jnienv, IntPtr native__this, int timeout)
		{
			// timeout arrives as a Java int and is forwarded unchanged.
			global::Com.Telsatia.Sdk.Impl.AbstractDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Impl.AbstractDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.WaitUntilNotifyOrTimeout (timeout);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='']/class[@name='AbstractDevice']/method[@name='waitUntilNotifyOrTimeout' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("waitUntilNotifyOrTimeout", "(I)V", "GetWaitUntilNotifyOrTimeout_IHandler")]
		protected virtual unsafe void WaitUntilNotifyOrTimeout (int timeout)
		{
			// (I)V means the timeout is a 32-bit int, unlike the long passed to Sleep.
			const string __id = "waitUntilNotifyOrTimeout.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (timeout);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// <para>Open a device .</para>
		/// </summary>
		/// <java-name>
		/// open
		/// </java-name>
		[global::Android.Runtime.Register ("open", "()V", "GetOpenHandler")]
		public abstract void Open ();

		/// <summary>
		/// <para>Close a device. </para>
		/// </summary>
		/// <java-name>
		/// close
		/// </java-name>
		[global::Android.Runtime.Register ("close", "()V", "GetCloseHandler")]
		public abstract void Close ();

		/// <summary>
		/// <para>Cancels the current operation .</para>
		/// </summary>
		/// <java-name>
		/// cancelRequest
		/// </java-name>
		[global::Android.Runtime.Register ("cancelRequest", "()V", "GetCancelRequestHandler")]
		public abstract void CancelRequest ();

		/// <summary>
		/// The abstract Open, Close and CancelRequest have no managed body here. These delegates
		/// and callbacks exist so that Java calling them on a managed subclass instance runs the
		/// subclass's C# implementation.
		/// </summary>
		static Delegate cb_cancelRequest;
		static Delegate GetCancelRequestHandler ()
		{
			if (cb_cancelRequest == null)
				cb_cancelRequest = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CancelRequest);
			return cb_cancelRequest;
		}

		static void n_CancelRequest (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed peer from the JNI this and dispatches to its CancelRequest
			// implementation.
			global::Com.Telsatia.Sdk.Impl.AbstractDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Impl.AbstractDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CancelRequest ();
		}

		static Delegate cb_close;
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			// Dispatches a Java close call to the subclass's managed Close.
			global::Com.Telsatia.Sdk.Impl.AbstractDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Impl.AbstractDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}

		static Delegate cb_open;
		static Delegate GetOpenHandler ()
		{
			// JNINativeWrapper wraps the delegate so a managed exception thrown in Open is passed
			// on to the Java side rather than crossing JNI unhandled.
			if (cb_open == null)
				cb_open = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Open);
			return cb_open;
		}

		static void n_Open (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Sdk.Impl.AbstractDevice __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Impl.AbstractDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Open ();
		}

		/// <summary>
		/// Member table shared by everything above. It resolves the Java class, fields and method
		/// IDs by name and descriptor and caches them, so a wrong name or descriptor string fails
		/// only when that member is first used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsatia/sdk/impl/AbstractDevice", typeof (AbstractDevice));

		// Metadata.xml XPath class reference: path="/api/package[@name='']/class[@name='AbstractDevice']/class[@name='HandleResultThread']"
		[global::Android.Runtime.Register ("com/telsatia/sdk/impl/AbstractDevice$HandleResultThread", DoNotGenerateAcw=true)]
		protected internal class HandleResultThread : global::Java.Lang.Thread {
			/// <summary>
			/// The nested type binds the Java inner class AbstractDevice$HandleResultThread, a
			/// java.lang.Thread subclass. It has its own member table, so these lookups refer to
			/// the inner class, not to AbstractDevice.
			/// </summary>
			internal new static IntPtr java_class_handle {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java thread object under the stated ownership; no Java constructor
			/// runs.
			/// </summary>
			protected HandleResultThread (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='']/class[@name='AbstractDevice']/class[@name='HandleResultThread']/constructor[@name='AbstractDevice.HandleResultThread' and count(parameter)=3 and parameter[1][@type='com.telsatia.sdk.impl.AbstractDevice'] and parameter[2][@type='com.telsatia.OperationListener'] and parameter[3][@type='com.telsatia.OperationResult']]"
			[global::Android.Runtime.Register (".ctor", "(Lcom/telsatia/sdk/impl/AbstractDevice;Lcom/telsatia/OperationListener;Lcom/telsatia/OperationResult;)V", "")]
			public unsafe HandleResultThread (global::Com.Telsatia.Sdk.Impl.AbstractDevice __self, global::Com.Telsatia.IOperationListener listener, global::Com.Telsatia.IOperationResult result) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Inner-class constructors take the enclosing instance as a hidden first
				// parameter, so the descriptor starts with the outer class's JNI name. For
				// HandleResultThread itself DeclaringType is AbstractDevice, which gives the same
				// descriptor as the Register attribute above.
				string __id = "(L" + JNIEnv.GetJniName (((global::System.Reflection.MemberInfo) ((object) this).GetType ()).DeclaringType) + ";Lcom/telsatia/OperationListener;Lcom/telsatia/OperationResult;)V";

				// The descriptor is built before this check but is used only when a new Java
				// object must be created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					// __self is the outer device; like listener and result, a null one is passed
					// as Java null.
					__args [0] = new JniArgumentValue (((object) __self) == null ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
					__args [1] = new JniArgumentValue (((object) listener) == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
					__args [2] = new JniArgumentValue (((object) result) == null ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
					// Creating the Java thread does not start it; it runs only once Start is
					// called on it.
					var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
				}
			}

			/// <summary>
			/// Kept separate from the outer _members and keyed on the inner class name, which
			/// includes its dollar sign.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsatia/sdk/impl/AbstractDevice$HandleResultThread", typeof (AbstractDevice.HandleResultThread));
		}
	}
}
