/*
 * Exposes a Java PIN pad device class to C# so managed code can open the device, load and check
 * master and user keys, encrypt data, compute and verify MACs, read DUKPT status, show text and
 * collect PIN blocks. Calls run in two directions. Each public or protected member looks up its
 * Java method by name and signature in one shared member table and invokes it through JNI. Each
 * static callback lets Java reach a managed override of the same member. Byte arrays go across as
 * copies and are copied back after each call, so the device can fill caller buffers. Instances
 * come from the static Instance property or from wrapping a Java handle the runtime already holds.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Telsatia;
using Com.Telsatia.Pinpad;
using Com.Telsatia.Pinpad.Extend;
using Com.Telsatia.Sdk.Impl;

namespace Com.Telsatia.Sdk.Pinpad.Impl
{
	[Register ("com/telsatia/sdk/pinpad/impl/PINPadDeviceImpl", DoNotGenerateAcw=true)]
	public partial class PINPadDeviceImpl : global::Com.Telsatia.Sdk.Impl.AbstractDevice, global::Com.Telsatia.Pinpad.IPINPadDevice, global::Com.Telsatia.Pinpad.Extend.IPINPadExtendDevice
	{
		/// <summary>
		/// Integer constants copied from fields of the Java class, each bound to its Java name by
		/// the Register attribute. The groups overlap in value: CheckTypeCup, KeyTypeTdukpt and
		/// UserKeyIdMac are all 1, and CheckTypeNone and UserKeyIdPin are both 0. A value therefore
		/// means something only next to the parameter it is passed to. Being const, each value is
		/// compiled into calling assemblies, so callers keep the old number until they are rebuilt
		/// if the Java side changes it.
		/// </summary>
		public static class InterfaceConsts {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.sdk.pinpad.impl']/class[@name='PINPadDeviceImpl']/field[@name='CHECK_TYPE_CUP']"
			[Register ("CHECK_TYPE_CUP")]
			public const int CheckTypeCup = (int) 1;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.sdk.pinpad.impl']/class[@name='PINPadDeviceImpl']/field[@name='CHECK_TYPE_NONE']"
			[Register ("CHECK_TYPE_NONE")]
			public const int CheckTypeNone = (int) 0;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.sdk.pinpad.impl']/class[@name='PINPadDeviceImpl']/field[@name='KEY_TYPE_FIX']"
			[Register ("KEY_TYPE_FIX")]
			public const int KeyTypeFix = (int) 4;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.sdk.pinpad.impl']/class[@name='PINPadDeviceImpl']/field[@name='KEY_TYPE_MK_SK']"
			[Register ("KEY_TYPE_MK_SK")]
			public const int KeyTypeMkSk = (int) 2;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.sdk.pinpad.impl']/class[@name='PINPadDeviceImpl']/field[@name='KEY_TYPE_TDUKPT']"
			[Register ("KEY_TYPE_TDUKPT")]
			public const int KeyTypeTdukpt = (int) 1;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.sdk.pinpad.impl']/class[@name='PINPadDeviceImpl']/field[@name='KEY_TYPE_TDUKPT_2009']"
			[Register ("KEY_TYPE_TDUKPT_2009")]
			public const int KeyTypeTdukpt2009 = (int) 5;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.sdk.pinpad.impl']/class[@name='PINPadDeviceImpl']/field[@name='USER_KEY_ID_DATA']"
			[Register ("USER_KEY_ID_DATA")]
			public const int UserKeyIdData = (int) 2;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.sdk.pinpad.impl']/class[@name='PINPadDeviceImpl']/field[@name='USER_KEY_ID_MAC']"
			[Register ("USER_KEY_ID_MAC")]
			public const int UserKeyIdMac = (int) 1;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.sdk.pinpad.impl']/class[@name='PINPadDeviceImpl']/field[@name='USER_KEY_ID_PIN']"
			[Register ("USER_KEY_ID_PIN")]
			public const int UserKeyIdPin = (int) 0;
		}

		/// <summary>
		/// The one member table for this class. Every wrapper below resolves its Java method
		/// through it by an id string of the form name.signature, and the lookup is done lazily
		/// when first needed. The type passed here is also what the runtime compares against the
		/// instance's real type to choose how to dispatch, which matters once a managed subclass
		/// overrides a member.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsatia/sdk/pinpad/impl/PINPadDeviceImpl", typeof (PINPadDeviceImpl));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared member table. Each read returns
		/// the same class reference held by the table, so callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime this class's own member table. Without this override, base-class
		/// lookups would search the parent's table and miss the methods declared here.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the runtime the Java class handle that belongs to this binding. This is the
		/// Java-side half of the pair used to decide whether a call is made on exactly this type or
		/// on a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed-side half of the same pair: the C# type that the member table was created for.
		/// An instance whose GetType() differs from this one belongs to a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The runtime uses this when a Java reference of
		/// this class has to surface in C#, for example as the result of the Instance property.
		/// transfer says whether the wrapper takes over the incoming reference or leaves it with
		/// the caller.
		/// </summary>
		protected PINPadDeviceImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telsatia.sdk.pinpad.impl']/class[@name='PINPadDeviceImpl']/constructor[@name='PINPadDeviceImpl' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		protected unsafe PINPadDeviceImpl () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a subclass or the runtime has already attached a Java object
			// to this wrapper. Creating a second one here would orphan it, so construction stops
			// early.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creates the Java object through its no-argument constructor. GetType() is passed
				// so that a managed subclass gets an instance of its own Java counterpart and not
				// of the base class.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Attaches the new Java object to this wrapper and takes over its local reference,
				// so the wrapper is responsible for releasing it. This must happen before
				// FinishCreateInstance, which runs the Java constructor on the object that this
				// wrapper now owns.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction by running the Java constructor on the already-attached
				// instance. Together with the two previous calls this is a fixed three-step order:
				// create, attach, then finish.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.pinpad.impl']/class[@name='PINPadDeviceImpl']/method[@name='getInstance' and count(parameter)=0]"
		public static unsafe global::Com.Telsatia.Pinpad.IPINPadDevice Instance {
			// Static accessor for the device object that Java returns from getInstance. The JNI
			// signature names the Java interface PINPadDevice as the return type. The result is
			// therefore typed as IPINPadDevice and not as this class, so callers reach the extra
			// members here only by casting.
			[Register ("getInstance", "()Lcom/telsatia/pinpad/PINPadDevice;", "")]
			get {
				const string __id = "getInstance.()Lcom/telsatia/pinpad/PINPadDevice;";
				try {
					// A static call with no arguments, so the argument pointer is null. The object
					// comes back as a JNI local reference owned by this frame.
					JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// TransferLocalRef passes ownership of the local reference to the returned
					// wrapper, so the reference is not leaked and is not freed twice. A null Java
					// result becomes null here.
					return global::Java.Lang.Object.GetObject<global::Com.Telsatia.Pinpad.IPINPadDevice> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cache for the delegate that Java calls when a managed subclass overrides SN. Keeping it
		/// in a static field holds the delegate alive for as long as Java may keep the native
		/// function pointer made from it.
		/// </summary>
		static Delegate cb_getSN;
#pragma warning disable 0169
		/// <summary>
		/// Named by the third argument of SN's Register attribute. The runtime calls it when it
		/// registers an override with Java. The delegate is built on the first call and then reused
		/// from the cache.
		/// </summary>
		static Delegate GetGetSNHandler ()
		{
			if (cb_getSN == null)
				cb_getSN = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSN);
			return cb_getSN;
		}

		/// <summary>
		/// Entry point when Java calls getSN on an object whose managed class overrides SN. It
		/// finds the managed peer of the Java object and reads the property through the normal
		/// virtual dispatch.
		/// </summary>
		static IntPtr n_GetSN (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the handle belongs to the Java caller's frame, so the lookup must not
			// take over or delete it.
			global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadDeviceImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed string into a new Java string. That Java string is the value
			// returned to the Java caller.
			return JNIEnv.NewString (__this.SN);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.pinpad.impl']/class[@name='PINPadDeviceImpl']/method[@name='getSN' and count(parameter)=0]"
		public virtual unsafe string SN {
			// Getter bound to Java getSN with signature ()Ljava/lang/String;. The handler name
			// lets a managed subclass override the property and have Java calls reach that
			// override.
			[Register ("getSN", "()Ljava/lang/String;", "GetGetSNHandler")]
			get {
				const string __id = "getSN.()Ljava/lang/String;";
				try {
					// Invoked as a virtual call, so a Java subclass implementation of getSN still
					// runs. For a managed subclass calling base.SN, the runtime reaches the Java
					// implementation directly instead of dispatching back into the override.
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Reads the Java string into a managed string and releases the local
					// reference. A null Java string becomes null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to calculateMac on a managed override. It follows the same
		/// build-once pattern as the other cb_ fields.
		/// </summary>
		static Delegate cb_calculateMac_Lcom_telsatia_pinpad_KeyInfo_IarrayB;
#pragma warning disable 0169
		static Delegate GetCalculateMac_Lcom_telsatia_pinpad_KeyInfo_IarrayBHandler ()
		{
			if (cb_calculateMac_Lcom_telsatia_pinpad_KeyInfo_IarrayB == null)
				cb_calculateMac_Lcom_telsatia_pinpad_KeyInfo_IarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_CalculateMac_Lcom_telsatia_pinpad_KeyInfo_IarrayB);
			return cb_calculateMac_Lcom_telsatia_pinpad_KeyInfo_IarrayB;
		}

		/// <summary>
		/// Java-to-managed bridge for calculateMac. It wraps the incoming KeyInfo and the data
		/// array, calls the managed CalculateMac, and returns the resulting bytes as a new Java
		/// array.
		/// </summary>
		static IntPtr n_CalculateMac_Lcom_telsatia_pinpad_KeyInfo_IarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_keyInfo, int nMACFlag, IntPtr native_arrayData)
		{
			global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadDeviceImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Telsatia.Pinpad.KeyInfo keyInfo = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Pinpad.KeyInfo> (native_keyInfo, JniHandleOwnership.DoNotTransfer);
			// Copies the Java byte array into a fresh managed array. The override works on this
			// copy and not on Java's memory.
			byte[] arrayData = (byte[]) JNIEnv.GetArray (native_arrayData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The call happens inside the NewArray argument, so the managed result is converted to
			// a Java array before any write-back takes place. The returned local reference becomes
			// Java's return value.
			IntPtr __ret = JNIEnv.NewArray (__this.CalculateMac (keyInfo, nMACFlag, arrayData));
			// Writes any changes the override made to arrayData back into the Java caller's array.
			// This gives Java the same in/out behaviour a direct Java call would have. A null
			// array has nothing to copy back.
			if (arrayData != null)
				JNIEnv.CopyArray (arrayData, native_arrayData);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.pinpad.impl']/class[@name='PINPadDeviceImpl']/method[@name='calculateMac' and count(parameter)=3 and parameter[1][@type='com.telsatia.pinpad.KeyInfo'] and parameter[2][@type='int'] and parameter[3][@type='byte[]']]"
		[Register ("calculateMac", "(Lcom/telsatia/pinpad/KeyInfo;I[B)[B", "GetCalculateMac_Lcom_telsatia_pinpad_KeyInfo_IarrayBHandler")]
		public virtual unsafe byte[] CalculateMac (global::Com.Telsatia.Pinpad.KeyInfo keyInfo, int nMACFlag, byte[] arrayData)
		{
			// The id is the Java method name, a dot, and its JNI signature. Here
			// (Lcom/telsatia/pinpad/KeyInfo;I[B)[B reads as KeyInfo, int and byte[] in, byte[]
			// out. It must match the Java declaration exactly or the lookup fails at call time.
			const string __id = "calculateMac.(Lcom/telsatia/pinpad/KeyInfo;I[B)[B";
			// The managed arrayData is copied into a new Java byte array of the same length. Java
			// works on that copy, not on the caller's array.
			IntPtr native_arrayData = JNIEnv.NewArray (arrayData);
			try {
				// Three JNI argument slots on the stack, one per parameter in the signature,
				// filled in signature order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null KeyInfo is sent as a null Java reference. A non-null one must be a
				// Java.Lang.Object so that its Handle can be read; an implementation that is not
				// one makes this cast throw.
				__args [0] = new JniArgumentValue ((keyInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) keyInfo).Handle);
				__args [1] = new JniArgumentValue (nMACFlag);
				__args [2] = new JniArgumentValue (native_arrayData);
				// Runs calculateMac on the Java object. The MAC comes back as a local reference to
				// a new Java byte array.
				JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Copies the returned Java bytes into a managed array and frees the local
				// reference. If Java returns null, the method returns null.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Runs in finally, so the write-back happens even when the Java call throws. Any
				// bytes Java changed in its copy of arrayData still reach the caller.
				if (arrayData != null) {
					// Copies Java's array back into the caller's byte[] so that writes made by the
					// device are visible. Example: with 16 bytes passed, all 16 positions are
					// overwritten with Java's values, changed or not.
					JNIEnv.CopyArray (native_arrayData, arrayData);
					// Frees the local reference to the temporary Java array. Without this,
					// repeated calls on one thread could fill the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_arrayData);
				}
			}
		}

		/// <summary>
		/// Delegate cache used when Java calls cancelRequest on a managed override.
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
		/// Java-to-managed bridge for cancelRequest. It looks up the managed peer and calls
		/// CancelRequest through virtual dispatch.
		/// </summary>
		static void n_CancelRequest (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadDeviceImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CancelRequest ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.pinpad.impl']/class[@name='PINPadDeviceImpl']/method[@name='cancelRequest' and count(parameter)=0]"
		[Register ("cancelRequest", "()V", "GetCancelRequestHandler")]
		public override unsafe void CancelRequest ()
		{
			const string __id = "cancelRequest.()V";
			try {
				// Bound to Java cancelRequest()V. It overrides a member of AbstractDevice, so
				// calls through the base type also land here.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to checkCheckType on a managed override.
		/// </summary>
		static Delegate cb_checkCheckType_I;
#pragma warning disable 0169
		static Delegate GetCheckCheckType_IHandler ()
		{
			if (cb_checkCheckType_I == null)
				cb_checkCheckType_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_CheckCheckType_I);
			return cb_checkCheckType_I;
		}

		/// <summary>
		/// Bridge for checkCheckType. Java can reach a managed override through it even though the
		/// C# method is protected.
		/// </summary>
		static void n_CheckCheckType_I (IntPtr jnienv, IntPtr native__this, int checkType)
		{
			global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadDeviceImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CheckCheckType (checkType);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.pinpad.impl']/class[@name='PINPadDeviceImpl']/method[@name='checkCheckType' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("checkCheckType", "(I)V", "GetCheckCheckType_IHandler")]
		protected virtual unsafe void CheckCheckType (int checkType)
		{
			// Protected, so in C# only subclasses can call it. The int is passed to Java
			// unchanged, and no range is checked on this side.
			const string __id = "checkCheckType.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (checkType);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to checkEncrptData on a managed override.
		/// </summary>
		static Delegate cb_checkEncrptData_arrayB;
#pragma warning disable 0169
		static Delegate GetCheckEncrptData_arrayBHandler ()
		{
			if (cb_checkEncrptData_arrayB == null)
				cb_checkEncrptData_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CheckEncrptData_arrayB);
			return cb_checkEncrptData_arrayB;
		}

		/// <summary>
		/// Bridge for checkEncrptData. It copies the Java buffer in, calls the managed override,
		/// then copies the buffer back out.
		/// </summary>
		static void n_CheckEncrptData_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_bufPlain)
		{
			global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadDeviceImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] bufPlain = (byte[]) JNIEnv.GetArray (native_bufPlain, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Any change the override makes to bufPlain is copied into the Java array right after
			// the call, so the Java caller sees it.
			__this.CheckEncrptData (bufPlain);
			if (bufPlain != null)
				JNIEnv.CopyArray (bufPlain, native_bufPlain);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.pinpad.impl']/class[@name='PINPadDeviceImpl']/method[@name='checkEncrptData' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("checkEncrptData", "([B)V", "GetCheckEncrptData_arrayBHandler")]
		public virtual unsafe void CheckEncrptData (byte[] bufPlain)
		{
			// The spelling Encrpt in the id must stay as written: it has to match the Java method
			// name exactly, or lookup fails when the method is first called.
			const string __id = "checkEncrptData.([B)V";
			// Java receives a copy of bufPlain. The finally block copies it back, so even this
			// void method can change the caller's buffer.
			IntPtr native_bufPlain = JNIEnv.NewArray (bufPlain);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_bufPlain);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (bufPlain != null) {
					JNIEnv.CopyArray (native_bufPlain, bufPlain);
					JNIEnv.DeleteLocalRef (native_bufPlain);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to checkKeyInfo on a managed override.
		/// </summary>
		static Delegate cb_checkKeyInfo_Lcom_telsatia_pinpad_KeyInfo_;
#pragma warning disable 0169
		static Delegate GetCheckKeyInfo_Lcom_telsatia_pinpad_KeyInfo_Handler ()
		{
			if (cb_checkKeyInfo_Lcom_telsatia_pinpad_KeyInfo_ == null)
				cb_checkKeyInfo_Lcom_telsatia_pinpad_KeyInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CheckKeyInfo_Lcom_telsatia_pinpad_KeyInfo_);
			return cb_checkKeyInfo_Lcom_telsatia_pinpad_KeyInfo_;
		}

		/// <summary>
		/// Bridge for checkKeyInfo. It wraps the incoming Java KeyInfo without taking ownership and
		/// passes it to the managed override.
		/// </summary>
		static void n_CheckKeyInfo_Lcom_telsatia_pinpad_KeyInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keyInfo)
		{
			global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadDeviceImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Telsatia.Pinpad.KeyInfo keyInfo = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Pinpad.KeyInfo> (native_keyInfo, JniHandleOwnership.DoNotTransfer);
			__this.CheckKeyInfo (keyInfo);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.pinpad.impl']/class[@name='PINPadDeviceImpl']/method[@name='checkKeyInfo' and count(parameter)=1 and parameter[1][@type='com.telsatia.pinpad.KeyInfo']]"
		[Register ("checkKeyInfo", "(Lcom/telsatia/pinpad/KeyInfo;)V", "GetCheckKeyInfo_Lcom_telsatia_pinpad_KeyInfo_Handler")]
		public virtual unsafe void CheckKeyInfo (global::Com.Telsatia.Pinpad.KeyInfo keyInfo)
		{
			const string __id = "checkKeyInfo.(Lcom/telsatia/pinpad/KeyInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null KeyInfo is sent as a null Java reference. No null check is done on this
				// side.
				__args [0] = new JniArgumentValue ((keyInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) keyInfo).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to clearText on a managed override.
		/// </summary>
		static Delegate cb_clearText;
#pragma warning disable 0169
		static Delegate GetClearTextHandler ()
		{
			if (cb_clearText == null)
				cb_clearText = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearText);
			return cb_clearText;
		}

		static void n_ClearText (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadDeviceImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearText ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.pinpad.impl']/class[@name='PINPadDeviceImpl']/method[@name='clearText' and count(parameter)=0]"
		[Register ("clearText", "()V", "GetClearTextHandler")]
		public virtual unsafe void ClearText ()
		{
			// Bound to clearText()V: no arguments go over and nothing comes back.
			const string __id = "clearText.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to close on a managed override.
		/// </summary>
		static Delegate cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadDeviceImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.pinpad.impl']/class[@name='PINPadDeviceImpl']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler")]
		public override unsafe void Close ()
		{
			// Overrides the AbstractDevice member and forwards to Java close()V, so code that
			// holds the base type still reaches the Java implementation.
			const string __id = "close.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to the two-argument encryptData on a managed override. The
		/// five-argument overload has its own cache.
		/// </summary>
		static Delegate cb_encryptData_Lcom_telsatia_pinpad_KeyInfo_arrayB;
#pragma warning disable 0169
		static Delegate GetEncryptData_Lcom_telsatia_pinpad_KeyInfo_arrayBHandler ()
		{
			if (cb_encryptData_Lcom_telsatia_pinpad_KeyInfo_arrayB == null)
				cb_encryptData_Lcom_telsatia_pinpad_KeyInfo_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_EncryptData_Lcom_telsatia_pinpad_KeyInfo_arrayB);
			return cb_encryptData_Lcom_telsatia_pinpad_KeyInfo_arrayB;
		}

		/// <summary>
		/// Bridge for the two-argument encryptData. The result is converted to a new Java array,
		/// and the plain buffer is then copied back for Java.
		/// </summary>
		static IntPtr n_EncryptData_Lcom_telsatia_pinpad_KeyInfo_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_keyInfo, IntPtr native_bufPlain)
		{
			global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadDeviceImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Telsatia.Pinpad.KeyInfo keyInfo = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Pinpad.KeyInfo> (native_keyInfo, JniHandleOwnership.DoNotTransfer);
			byte[] bufPlain = (byte[]) JNIEnv.GetArray (native_bufPlain, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Because the override runs inside NewArray, the encrypted result is already on the
			// Java side before bufPlain is copied back.
			IntPtr __ret = JNIEnv.NewArray (__this.EncryptData (keyInfo, bufPlain));
			if (bufPlain != null)
				JNIEnv.CopyArray (bufPlain, native_bufPlain);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.pinpad.impl']/class[@name='PINPadDeviceImpl']/method[@name='encryptData' and count(parameter)=2 and parameter[1][@type='com.telsatia.pinpad.KeyInfo'] and parameter[2][@type='byte[]']]"
		[Register ("encryptData", "(Lcom/telsatia/pinpad/KeyInfo;[B)[B", "GetEncryptData_Lcom_telsatia_pinpad_KeyInfo_arrayBHandler")]
		public virtual unsafe byte[] EncryptData (global::Com.Telsatia.Pinpad.KeyInfo keyInfo, byte[] bufPlain)
		{
			// The id with signature (Lcom/telsatia/pinpad/KeyInfo;[B)[B picks the two-argument
			// Java overload. The overloads share a name and differ only in signature.
			const string __id = "encryptData.(Lcom/telsatia/pinpad/KeyInfo;[B)[B";
			// Java gets its own copy of bufPlain. The finally block copies it back and deletes the
			// reference.
			IntPtr native_bufPlain = JNIEnv.NewArray (bufPlain);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((keyInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) keyInfo).Handle);
				__args [1] = new JniArgumentValue (native_bufPlain);
				JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (bufPlain != null) {
					JNIEnv.CopyArray (native_bufPlain, bufPlain);
					JNIEnv.DeleteLocalRef (native_bufPlain);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to the five-argument encryptData on a managed override.
		/// </summary>
		static Delegate cb_encryptData_Lcom_telsatia_pinpad_KeyInfo_arrayBIarrayBI;
#pragma warning disable 0169
		static Delegate GetEncryptData_Lcom_telsatia_pinpad_KeyInfo_arrayBIarrayBIHandler ()
		{
			if (cb_encryptData_Lcom_telsatia_pinpad_KeyInfo_arrayBIarrayBI == null)
				cb_encryptData_Lcom_telsatia_pinpad_KeyInfo_arrayBIarrayBI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr, int, IntPtr>) n_EncryptData_Lcom_telsatia_pinpad_KeyInfo_arrayBIarrayBI);
			return cb_encryptData_Lcom_telsatia_pinpad_KeyInfo_arrayBIarrayBI;
		}

		/// <summary>
		/// Bridge for the five-argument encryptData. It copies both byte arrays into managed memory
		/// and passes mode and IVLen through unchanged.
		/// </summary>
		static IntPtr n_EncryptData_Lcom_telsatia_pinpad_KeyInfo_arrayBIarrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_keyInfo, IntPtr native_plain, int mode, IntPtr native_IV, int IVLen)
		{
			global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadDeviceImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Telsatia.Pinpad.KeyInfo keyInfo = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Pinpad.KeyInfo> (native_keyInfo, JniHandleOwnership.DoNotTransfer);
			byte[] plain = (byte[]) JNIEnv.GetArray (native_plain, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] IV = (byte[]) JNIEnv.GetArray (native_IV, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The managed override returns the ciphertext, which becomes a new Java array. The
			// copy-backs that follow update Java's plain and IV arrays.
			IntPtr __ret = JNIEnv.NewArray (__this.EncryptData (keyInfo, plain, mode, IV, IVLen));
			// plain and IV are each copied back only when they are non-null. A null IV from Java
			// stays null and is not touched.
			if (plain != null)
				JNIEnv.CopyArray (plain, native_plain);
			if (IV != null)
				JNIEnv.CopyArray (IV, native_IV);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.pinpad.impl']/class[@name='PINPadDeviceImpl']/method[@name='encryptData' and count(parameter)=5 and parameter[1][@type='com.telsatia.pinpad.KeyInfo'] and parameter[2][@type='byte[]'] and parameter[3][@type='int'] and parameter[4][@type='byte[]'] and parameter[5][@type='int']]"
		[Register ("encryptData", "(Lcom/telsatia/pinpad/KeyInfo;[BI[BI)[B", "GetEncryptData_Lcom_telsatia_pinpad_KeyInfo_arrayBIarrayBIHandler")]
		public virtual unsafe byte[] EncryptData (global::Com.Telsatia.Pinpad.KeyInfo keyInfo, byte[] plain, int mode, byte[] IV, int IVLen)
		{
			// The signature (Lcom/telsatia/pinpad/KeyInfo;[BI[BI)[B is how Java tells this
			// overload apart from the two-argument one with the same name.
			const string __id = "encryptData.(Lcom/telsatia/pinpad/KeyInfo;[BI[BI)[B";
			// Both arrays are copied to Java before the try block begins, and each is cleaned up
			// separately in finally.
			IntPtr native_plain = JNIEnv.NewArray (plain);
			IntPtr native_IV = JNIEnv.NewArray (IV);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// The five slots follow (Lcom/telsatia/pinpad/KeyInfo;[BI[BI)[B: KeyInfo, plain,
				// mode, IV, IVLen. IVLen travels apart from IV and is never compared with
				// IV.Length here, so Java receives both exactly as given. For example, an 8-byte
				// IV with IVLen 16 reaches Java unchanged.
				__args [0] = new JniArgumentValue ((keyInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) keyInfo).Handle);
				__args [1] = new JniArgumentValue (native_plain);
				__args [2] = new JniArgumentValue (mode);
				__args [3] = new JniArgumentValue (native_IV);
				__args [4] = new JniArgumentValue (IVLen);
				JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// plain is copied back and released even when the call throws, because this block
				// is in finally.
				if (plain != null) {
					JNIEnv.CopyArray (native_plain, plain);
					JNIEnv.DeleteLocalRef (native_plain);
				}
				// IV is handled separately. A null IV skips both the copy-back and the delete,
				// while a non-null plain is still processed.
				if (IV != null) {
					JNIEnv.CopyArray (native_IV, IV);
					JNIEnv.DeleteLocalRef (native_IV);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getDukptStatus on a managed override.
		/// </summary>
		static Delegate cb_getDukptStatus_IarrayB;
#pragma warning disable 0169
		static Delegate GetGetDukptStatus_IarrayBHandler ()
		{
			if (cb_getDukptStatus_IarrayB == null)
				cb_getDukptStatus_IarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, int>) n_GetDukptStatus_IarrayB);
			return cb_getDukptStatus_IarrayB;
		}

		/// <summary>
		/// Bridge for getDukptStatus. It returns the managed int directly and writes any KSNBuf
		/// changes back into Java's array.
		/// </summary>
		static int n_GetDukptStatus_IarrayB (IntPtr jnienv, IntPtr native__this, int dukptID, IntPtr native_KSNBuf)
		{
			global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadDeviceImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] KSNBuf = (byte[]) JNIEnv.GetArray (native_KSNBuf, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The override gets a managed copy of the KSN buffer. What it writes there reaches
			// Java only through the CopyArray that follows.
			int __ret = __this.GetDukptStatus (dukptID, KSNBuf);
			if (KSNBuf != null)
				JNIEnv.CopyArray (KSNBuf, native_KSNBuf);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.pinpad.impl']/class[@name='PINPadDeviceImpl']/method[@name='getDukptStatus' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		[Register ("getDukptStatus", "(I[B)I", "GetGetDukptStatus_IarrayBHandler")]
		public virtual unsafe int GetDukptStatus (int dukptID, byte[] KSNBuf)
		{
			// Returns an int and also uses KSNBuf as an output buffer. The caller's array is
			// filled only because of the copy-back in finally.
			const string __id = "getDukptStatus.(I[B)I";
			// The Java copy has exactly KSNBuf.Length bytes, so Java can write into it but cannot
			// enlarge it. The caller must size the buffer before the call.
			IntPtr native_KSNBuf = JNIEnv.NewArray (KSNBuf);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (dukptID);
				__args [1] = new JniArgumentValue (native_KSNBuf);
				// The int comes straight back from the JNI call. There is no reference to free,
				// which is why finally only handles the array.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Example: passing a new byte[10] gives Java a 10-byte array. After the call,
				// those 10 positions hold whatever Java left in them.
				if (KSNBuf != null) {
					JNIEnv.CopyArray (native_KSNBuf, KSNBuf);
					JNIEnv.DeleteLocalRef (native_KSNBuf);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getMasterKeyCheckValue on a managed override.
		/// </summary>
		static Delegate cb_getMasterKeyCheckValue_II;
#pragma warning disable 0169
		static Delegate GetGetMasterKeyCheckValue_IIHandler ()
		{
			if (cb_getMasterKeyCheckValue_II == null)
				cb_getMasterKeyCheckValue_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_GetMasterKeyCheckValue_II);
			return cb_getMasterKeyCheckValue_II;
		}

		static IntPtr n_GetMasterKeyCheckValue_II (IntPtr jnienv, IntPtr native__this, int masterKeyID, int algoCheckValue)
		{
			global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadDeviceImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Bridge for getMasterKeyCheckValue. It converts the managed byte[] result into a new
			// Java array for the caller.
			return JNIEnv.NewArray (__this.GetMasterKeyCheckValue (masterKeyID, algoCheckValue));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.pinpad.impl']/class[@name='PINPadDeviceImpl']/method[@name='getMasterKeyCheckValue' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("getMasterKeyCheckValue", "(II)[B", "GetGetMasterKeyCheckValue_IIHandler")]
		public virtual unsafe byte[] GetMasterKeyCheckValue (int masterKeyID, int algoCheckValue)
		{
			// Takes only ints, so there are no temporary Java arrays and nothing to release in
			// finally.
			const string __id = "getMasterKeyCheckValue.(II)[B";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (masterKeyID);
				__args [1] = new JniArgumentValue (algoCheckValue);
				// The check value comes back as a local reference to a Java byte array.
				JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Converted into a managed byte[] with ownership of the reference passed on. A
				// null result from Java becomes null.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getMkStatus on a managed override.
		/// </summary>
		static Delegate cb_getMkStatus_I;
#pragma warning disable 0169
		static Delegate GetGetMkStatus_IHandler ()
		{
			if (cb_getMkStatus_I == null)
				cb_getMkStatus_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetMkStatus_I);
			return cb_getMkStatus_I;
		}

		static int n_GetMkStatus_I (IntPtr jnienv, IntPtr native__this, int mkId)
		{
			global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadDeviceImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes the managed override's int result straight back to Java. No conversion is
			// needed for a primitive value.
			return __this.GetMkStatus (mkId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.pinpad.impl']/class[@name='PINPadDeviceImpl']/method[@name='getMkStatus' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getMkStatus", "(I)I", "GetGetMkStatus_IHandler")]
		public virtual unsafe int GetMkStatus (int mkId)
		{
			// mkId goes to Java unchanged, and Java's int result is returned as is. Any meaning of
			// the status value is decided on the Java side.
			const string __id = "getMkStatus.(I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (mkId);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getRandom on a managed override.
		/// </summary>
		static Delegate cb_getRandom_I;
#pragma warning disable 0169
		static Delegate GetGetRandom_IHandler ()
		{
			if (cb_getRandom_I == null)
				cb_getRandom_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetRandom_I);
			return cb_getRandom_I;
		}

		static IntPtr n_GetRandom_I (IntPtr jnienv, IntPtr native__this, int length)
		{
			global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadDeviceImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed bytes are returned to Java as a newly created Java array.
			return JNIEnv.NewArray (__this.GetRandom (length));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.pinpad.impl']/class[@name='PINPadDeviceImpl']/method[@name='getRandom' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getRandom", "(I)[B", "GetGetRandom_IHandler")]
		public virtual unsafe byte[] GetRandom (int length)
		{
			// length is passed to Java as given. Checking it, and sizing the returned array, are
			// left to Java.
			const string __id = "getRandom.(I)[B";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (length);
				JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getSessionKeyCheckValue on a managed override.
		/// </summary>
		static Delegate cb_getSessionKeyCheckValue_III;
#pragma warning disable 0169
		static Delegate GetGetSessionKeyCheckValue_IIIHandler ()
		{
			if (cb_getSessionKeyCheckValue_III == null)
				cb_getSessionKeyCheckValue_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, IntPtr>) n_GetSessionKeyCheckValue_III);
			return cb_getSessionKeyCheckValue_III;
		}

		static IntPtr n_GetSessionKeyCheckValue_III (IntPtr jnienv, IntPtr native__this, int masterKeyID, int userKeyID, int algoCheckValue)
		{
			global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadDeviceImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetSessionKeyCheckValue (masterKeyID, userKeyID, algoCheckValue));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.pinpad.impl']/class[@name='PINPadDeviceImpl']/method[@name='getSessionKeyCheckValue' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("getSessionKeyCheckValue", "(III)[B", "GetGetSessionKeyCheckValue_IIIHandler")]
		public virtual unsafe byte[] GetSessionKeyCheckValue (int masterKeyID, int userKeyID, int algoCheckValue)
		{
			// Three int arguments in signature order (III), so nothing needs to be released. The
			// byte[] result is read the same way as in GetMasterKeyCheckValue.
			const string __id = "getSessionKeyCheckValue.(III)[B";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (masterKeyID);
				__args [1] = new JniArgumentValue (userKeyID);
				__args [2] = new JniArgumentValue (algoCheckValue);
				JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getSkStatus on a managed override.
		/// </summary>
		static Delegate cb_getSkStatus_II;
#pragma warning disable 0169
		static Delegate GetGetSkStatus_IIHandler ()
		{
			if (cb_getSkStatus_II == null)
				cb_getSkStatus_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int>) n_GetSkStatus_II);
			return cb_getSkStatus_II;
		}

		static int n_GetSkStatus_II (IntPtr jnienv, IntPtr native__this, int mkId, int skID)
		{
			global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadDeviceImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetSkStatus (mkId, skID);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.pinpad.impl']/class[@name='PINPadDeviceImpl']/method[@name='getSkStatus' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("getSkStatus", "(II)I", "GetGetSkStatus_IIHandler")]
		public virtual unsafe int GetSkStatus (int mkId, int skID)
		{
			// Both ids go to Java in the order (mkId, skID). Swapping the two __args slots would
			// silently ask about a different key.
			const string __id = "getSkStatus.(II)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (mkId);
				__args [1] = new JniArgumentValue (skID);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to listenForOfflinePin on a managed override.
		/// </summary>
		static Delegate cb_listenForOfflinePin_ZLcom_telsatia_OperationListener_I;
#pragma warning disable 0169
		static Delegate GetListenForOfflinePin_ZLcom_telsatia_OperationListener_IHandler ()
		{
			if (cb_listenForOfflinePin_ZLcom_telsatia_OperationListener_I == null)
				cb_listenForOfflinePin_ZLcom_telsatia_OperationListener_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr, int>) n_ListenForOfflinePin_ZLcom_telsatia_OperationListener_I);
			return cb_listenForOfflinePin_ZLcom_telsatia_OperationListener_I;
		}

		/// <summary>
		/// Bridge for listenForOfflinePin. The parameter names arg0 to arg2 come from the binding
		/// as they are, and their types follow the signature ZLcom/telsatia/OperationListener;I.
		/// </summary>
		static void n_ListenForOfflinePin_ZLcom_telsatia_OperationListener_I (IntPtr jnienv, IntPtr native__this, bool arg0, IntPtr native_arg1, int arg2)
		{
			global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadDeviceImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java listener as an IOperationListener without taking over its reference,
			// so the managed override can call back into it.
			global::Com.Telsatia.IOperationListener arg1 = global::Java.Lang.Object.GetObject<global::Com.Telsatia.IOperationListener> (native_arg1, JniHandleOwnership.DoNotTransfer);
			__this.ListenForOfflinePin (arg0, arg1, arg2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.pinpad.impl']/class[@name='PINPadDeviceImpl']/method[@name='listenForOfflinePin' and count(parameter)=3 and parameter[1][@type='boolean'] and parameter[2][@type='com.telsatia.OperationListener'] and parameter[3][@type='int']]"
		[Register ("listenForOfflinePin", "(ZLcom/telsatia/OperationListener;I)V", "GetListenForOfflinePin_ZLcom_telsatia_OperationListener_IHandler")]
		public virtual unsafe void ListenForOfflinePin (bool arg0, global::Com.Telsatia.IOperationListener arg1, int arg2)
		{
			// The void return means results do not come back from this call. They come only
			// through the listener passed in arg1.
			const string __id = "listenForOfflinePin.(ZLcom/telsatia/OperationListener;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (arg0);
				// The listener must be a Java.Lang.Object so that its handle can be passed. A null
				// listener is sent as a null reference.
				__args [1] = new JniArgumentValue ((arg1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) arg1).Handle);
				__args [2] = new JniArgumentValue (arg2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to listenForPinBlock on a managed override.
		/// </summary>
		static Delegate cb_listenForPinBlock_Lcom_telsatia_pinpad_KeyInfo_Ljava_lang_String_ZLcom_telsatia_OperationListener_I;
#pragma warning disable 0169
		static Delegate GetListenForPinBlock_Lcom_telsatia_pinpad_KeyInfo_Ljava_lang_String_ZLcom_telsatia_OperationListener_IHandler ()
		{
			if (cb_listenForPinBlock_Lcom_telsatia_pinpad_KeyInfo_Ljava_lang_String_ZLcom_telsatia_OperationListener_I == null)
				cb_listenForPinBlock_Lcom_telsatia_pinpad_KeyInfo_Ljava_lang_String_ZLcom_telsatia_OperationListener_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr, int>) n_ListenForPinBlock_Lcom_telsatia_pinpad_KeyInfo_Ljava_lang_String_ZLcom_telsatia_OperationListener_I);
			return cb_listenForPinBlock_Lcom_telsatia_pinpad_KeyInfo_Ljava_lang_String_ZLcom_telsatia_OperationListener_I;
		}

		/// <summary>
		/// Bridge for listenForPinBlock. It converts the Java PAN string into a managed string and
		/// wraps the key info and the listener.
		/// </summary>
		static void n_ListenForPinBlock_Lcom_telsatia_pinpad_KeyInfo_Ljava_lang_String_ZLcom_telsatia_OperationListener_I (IntPtr jnienv, IntPtr native__this, IntPtr native_keyInfo, IntPtr native_pan, bool voicePrompt, IntPtr native_listener, int timeout)
		{
			global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadDeviceImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Telsatia.Pinpad.KeyInfo keyInfo = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Pinpad.KeyInfo> (native_keyInfo, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed string. DoNotTransfer leaves the Java
			// reference to the caller's frame.
			string pan = JNIEnv.GetString (native_pan, JniHandleOwnership.DoNotTransfer);
			global::Com.Telsatia.IOperationListener listener = global::Java.Lang.Object.GetObject<global::Com.Telsatia.IOperationListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.ListenForPinBlock (keyInfo, pan, voicePrompt, listener, timeout);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.pinpad.impl']/class[@name='PINPadDeviceImpl']/method[@name='listenForPinBlock' and count(parameter)=5 and parameter[1][@type='com.telsatia.pinpad.KeyInfo'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean'] and parameter[4][@type='com.telsatia.OperationListener'] and parameter[5][@type='int']]"
		[Register ("listenForPinBlock", "(Lcom/telsatia/pinpad/KeyInfo;Ljava/lang/String;ZLcom/telsatia/OperationListener;I)V", "GetListenForPinBlock_Lcom_telsatia_pinpad_KeyInfo_Ljava_lang_String_ZLcom_telsatia_OperationListener_IHandler")]
		public virtual unsafe void ListenForPinBlock (global::Com.Telsatia.Pinpad.KeyInfo keyInfo, string pan, bool voicePrompt, global::Com.Telsatia.IOperationListener listener, int timeout)
		{
			// Listener-based counterpart of WaitForPinBlock. The call returns nothing and results
			// arrive through the listener.
			const string __id = "listenForPinBlock.(Lcom/telsatia/pinpad/KeyInfo;Ljava/lang/String;ZLcom/telsatia/OperationListener;I)V";
			// Makes a Java string from pan that lives only for this call. It is deleted in finally
			// whether or not Java throws.
			IntPtr native_pan = JNIEnv.NewString (pan);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((keyInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) keyInfo).Handle);
				__args [1] = new JniArgumentValue (native_pan);
				__args [2] = new JniArgumentValue (voicePrompt);
				// Like keyInfo, the listener object must be a Java.Lang.Object so that its handle
				// can be passed. Java holds on to it only through that handle.
				__args [3] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				__args [4] = new JniArgumentValue (timeout);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Unlike the array cases, there is no null guard and no copy-back here. Strings
				// cannot change, so only the temporary reference is released.
				JNIEnv.DeleteLocalRef (native_pan);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to the no-argument open on a managed override.
		/// </summary>
		static Delegate cb_open;
#pragma warning disable 0169
		static Delegate GetOpenHandler ()
		{
			if (cb_open == null)
				cb_open = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Open);
			return cb_open;
		}

		static void n_Open (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadDeviceImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Open ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.pinpad.impl']/class[@name='PINPadDeviceImpl']/method[@name='open' and count(parameter)=0]"
		[Register ("open", "()V", "GetOpenHandler")]
		public override unsafe void Open ()
		{
			// Overrides the AbstractDevice member and forwards to Java open()V.
			const string __id = "open.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to open(int) on a managed override. It is separate from
		/// the no-argument overload's cache.
		/// </summary>
		static Delegate cb_open_I;
#pragma warning disable 0169
		static Delegate GetOpen_IHandler ()
		{
			if (cb_open_I == null)
				cb_open_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Open_I);
			return cb_open_I;
		}

		static void n_Open_I (IntPtr jnienv, IntPtr native__this, int logicalID)
		{
			global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadDeviceImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Open (logicalID);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.pinpad.impl']/class[@name='PINPadDeviceImpl']/method[@name='open' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("open", "(I)V", "GetOpen_IHandler")]
		public virtual unsafe void Open (int logicalID)
		{
			// The signature (I)V selects the Java overload that takes logicalID. The value is
			// passed as given.
			const string __id = "open.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (logicalID);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to selectUserKey on a managed override.
		/// </summary>
		static Delegate cb_selectUserKey_Lcom_telsatia_pinpad_KeyInfo_;
#pragma warning disable 0169
		static Delegate GetSelectUserKey_Lcom_telsatia_pinpad_KeyInfo_Handler ()
		{
			if (cb_selectUserKey_Lcom_telsatia_pinpad_KeyInfo_ == null)
				cb_selectUserKey_Lcom_telsatia_pinpad_KeyInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SelectUserKey_Lcom_telsatia_pinpad_KeyInfo_);
			return cb_selectUserKey_Lcom_telsatia_pinpad_KeyInfo_;
		}

		static void n_SelectUserKey_Lcom_telsatia_pinpad_KeyInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keyInfo)
		{
			global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadDeviceImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Telsatia.Pinpad.KeyInfo keyInfo = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Pinpad.KeyInfo> (native_keyInfo, JniHandleOwnership.DoNotTransfer);
			__this.SelectUserKey (keyInfo);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.pinpad.impl']/class[@name='PINPadDeviceImpl']/method[@name='selectUserKey' and count(parameter)=1 and parameter[1][@type='com.telsatia.pinpad.KeyInfo']]"
		[Register ("selectUserKey", "(Lcom/telsatia/pinpad/KeyInfo;)V", "GetSelectUserKey_Lcom_telsatia_pinpad_KeyInfo_Handler")]
		protected virtual unsafe void SelectUserKey (global::Com.Telsatia.Pinpad.KeyInfo keyInfo)
		{
			// Protected like CheckCheckType. Subclasses can call it, and Java can still reach an
			// override of it through the bridge above.
			const string __id = "selectUserKey.(Lcom/telsatia/pinpad/KeyInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((keyInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) keyInfo).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to setGUIConfiguration on a managed override.
		/// </summary>
		static Delegate cb_setGUIConfiguration_IarrayB;
#pragma warning disable 0169
		static Delegate GetSetGUIConfiguration_IarrayBHandler ()
		{
			if (cb_setGUIConfiguration_IarrayB == null)
				cb_setGUIConfiguration_IarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, bool>) n_SetGUIConfiguration_IarrayB);
			return cb_setGUIConfiguration_IarrayB;
		}

		/// <summary>
		/// Bridge for setGUIConfiguration. It returns the managed bool and writes any change to
		/// configData back to Java.
		/// </summary>
		static bool n_SetGUIConfiguration_IarrayB (IntPtr jnienv, IntPtr native__this, int nFlag, IntPtr native_configData)
		{
			global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadDeviceImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] configData = (byte[]) JNIEnv.GetArray (native_configData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The result is stored first, the array is copied back, and the value is then
			// returned, so Java sees the updated buffer together with the result.
			bool __ret = __this.SetGUIConfiguration (nFlag, configData);
			if (configData != null)
				JNIEnv.CopyArray (configData, native_configData);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.pinpad.impl']/class[@name='PINPadDeviceImpl']/method[@name='setGUIConfiguration' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		[Register ("setGUIConfiguration", "(I[B)Z", "GetSetGUIConfiguration_IarrayBHandler")]
		public virtual unsafe bool SetGUIConfiguration (int nFlag, byte[] configData)
		{
			// Returns Java's boolean result. configData is copied to Java and back like any other
			// in/out buffer.
			const string __id = "setGUIConfiguration.(I[B)Z";
			IntPtr native_configData = JNIEnv.NewArray (configData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (nFlag);
				__args [1] = new JniArgumentValue (native_configData);
				// The boolean comes back directly, with no reference to free.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				if (configData != null) {
					JNIEnv.CopyArray (native_configData, configData);
					JNIEnv.DeleteLocalRef (native_configData);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to setPINLength on a managed override.
		/// </summary>
		static Delegate cb_setPINLength_II;
#pragma warning disable 0169
		static Delegate GetSetPINLength_IIHandler ()
		{
			if (cb_setPINLength_II == null)
				cb_setPINLength_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SetPINLength_II);
			return cb_setPINLength_II;
		}

		static void n_SetPINLength_II (IntPtr jnienv, IntPtr native__this, int minLen, int maxLen)
		{
			global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadDeviceImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetPINLength (minLen, maxLen);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.pinpad.impl']/class[@name='PINPadDeviceImpl']/method[@name='setPINLength' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setPINLength", "(II)V", "GetSetPINLength_IIHandler")]
		public virtual unsafe void SetPINLength (int minLen, int maxLen)
		{
			// minLen and maxLen are sent in that order. No check here ensures that minLen is at
			// most maxLen.
			const string __id = "setPINLength.(II)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (minLen);
				__args [1] = new JniArgumentValue (maxLen);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to the two-argument showText on a managed override.
		/// </summary>
		static Delegate cb_showText_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetShowText_ILjava_lang_String_Handler ()
		{
			if (cb_showText_ILjava_lang_String_ == null)
				cb_showText_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_ShowText_ILjava_lang_String_);
			return cb_showText_ILjava_lang_String_;
		}

		static void n_ShowText_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int nLineIndex, IntPtr native_message)
		{
			global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadDeviceImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the Java message into a managed string for the override.
			string message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			__this.ShowText (nLineIndex, message);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.pinpad.impl']/class[@name='PINPadDeviceImpl']/method[@name='showText' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("showText", "(ILjava/lang/String;)V", "GetShowText_ILjava_lang_String_Handler")]
		public virtual unsafe void ShowText (int nLineIndex, string message)
		{
			// Two-argument showText, told apart from the voice-prompt overload only by its
			// signature (ILjava/lang/String;)V.
			const string __id = "showText.(ILjava/lang/String;)V";
			// A temporary Java copy of message, released in finally.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (nLineIndex);
				__args [1] = new JniArgumentValue (native_message);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deleted even if Java throws. Otherwise each failed call would leave a local
				// reference behind on this thread.
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to the three-argument showText on a managed override.
		/// </summary>
		static Delegate cb_showText_ILjava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetShowText_ILjava_lang_String_ZHandler ()
		{
			if (cb_showText_ILjava_lang_String_Z == null)
				cb_showText_ILjava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, bool>) n_ShowText_ILjava_lang_String_Z);
			return cb_showText_ILjava_lang_String_Z;
		}

		static void n_ShowText_ILjava_lang_String_Z (IntPtr jnienv, IntPtr native__this, int nLineIndex, IntPtr native_message, bool voicePrompt)
		{
			global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadDeviceImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			__this.ShowText (nLineIndex, message, voicePrompt);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.pinpad.impl']/class[@name='PINPadDeviceImpl']/method[@name='showText' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[Register ("showText", "(ILjava/lang/String;Z)V", "GetShowText_ILjava_lang_String_ZHandler")]
		public virtual unsafe void ShowText (int nLineIndex, string message, bool voicePrompt)
		{
			// Adds voicePrompt as a third JNI argument. Otherwise it handles the message string
			// exactly like the two-argument overload.
			const string __id = "showText.(ILjava/lang/String;Z)V";
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (nLineIndex);
				__args [1] = new JniArgumentValue (native_message);
				__args [2] = new JniArgumentValue (voicePrompt);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to updateMasterKey on a managed override.
		/// </summary>
		static Delegate cb_updateMasterKey_IarrayBarrayB;
#pragma warning disable 0169
		static Delegate GetUpdateMasterKey_IarrayBarrayBHandler ()
		{
			if (cb_updateMasterKey_IarrayBarrayB == null)
				cb_updateMasterKey_IarrayBarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_UpdateMasterKey_IarrayBarrayB);
			return cb_updateMasterKey_IarrayBarrayB;
		}

		static void n_UpdateMasterKey_IarrayBarrayB (IntPtr jnienv, IntPtr native__this, int masterKeyID, IntPtr native_oldKey, IntPtr native_newKey)
		{
			global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadDeviceImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both key arrays are copied into managed memory before the override runs. Each one is
			// written back separately afterwards if it is non-null.
			byte[] oldKey = (byte[]) JNIEnv.GetArray (native_oldKey, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] newKey = (byte[]) JNIEnv.GetArray (native_newKey, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.UpdateMasterKey (masterKeyID, oldKey, newKey);
			if (oldKey != null)
				JNIEnv.CopyArray (oldKey, native_oldKey);
			if (newKey != null)
				JNIEnv.CopyArray (newKey, native_newKey);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.pinpad.impl']/class[@name='PINPadDeviceImpl']/method[@name='updateMasterKey' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]']]"
		[Register ("updateMasterKey", "(I[B[B)V", "GetUpdateMasterKey_IarrayBarrayBHandler")]
		public virtual unsafe void UpdateMasterKey (int masterKeyID, byte[] oldKey, byte[] newKey)
		{
			// Both arrays are copied to Java before the try block. If creating the second copy
			// throws, the first copy is not released by finally, because the try has not been
			// entered.
			const string __id = "updateMasterKey.(I[B[B)V";
			IntPtr native_oldKey = JNIEnv.NewArray (oldKey);
			IntPtr native_newKey = JNIEnv.NewArray (newKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (masterKeyID);
				__args [1] = new JniArgumentValue (native_oldKey);
				__args [2] = new JniArgumentValue (native_newKey);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Old and new key buffers are each copied back and released on their own. A null
				// in one does not skip the other.
				if (oldKey != null) {
					JNIEnv.CopyArray (native_oldKey, oldKey);
					JNIEnv.DeleteLocalRef (native_oldKey);
				}
				if (newKey != null) {
					JNIEnv.CopyArray (native_newKey, newKey);
					JNIEnv.DeleteLocalRef (native_newKey);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to updateMasterKeyWithCheck on a managed override.
		/// </summary>
		static Delegate cb_updateMasterKeyWithCheck_IarrayBarrayBI;
#pragma warning disable 0169
		static Delegate GetUpdateMasterKeyWithCheck_IarrayBarrayBIHandler ()
		{
			if (cb_updateMasterKeyWithCheck_IarrayBarrayBI == null)
				cb_updateMasterKeyWithCheck_IarrayBarrayBI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr, int>) n_UpdateMasterKeyWithCheck_IarrayBarrayBI);
			return cb_updateMasterKeyWithCheck_IarrayBarrayBI;
		}

		static void n_UpdateMasterKeyWithCheck_IarrayBarrayBI (IntPtr jnienv, IntPtr native__this, int masterKeyID, IntPtr native_cipherNewMasterKey, IntPtr native_checkValue, int algoCheckValue)
		{
			global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadDeviceImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] cipherNewMasterKey = (byte[]) JNIEnv.GetArray (native_cipherNewMasterKey, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] checkValue = (byte[]) JNIEnv.GetArray (native_checkValue, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.UpdateMasterKeyWithCheck (masterKeyID, cipherNewMasterKey, checkValue, algoCheckValue);
			if (cipherNewMasterKey != null)
				JNIEnv.CopyArray (cipherNewMasterKey, native_cipherNewMasterKey);
			if (checkValue != null)
				JNIEnv.CopyArray (checkValue, native_checkValue);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.pinpad.impl']/class[@name='PINPadDeviceImpl']/method[@name='updateMasterKeyWithCheck' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]'] and parameter[4][@type='int']]"
		[Register ("updateMasterKeyWithCheck", "(I[B[BI)V", "GetUpdateMasterKeyWithCheck_IarrayBarrayBIHandler")]
		public virtual unsafe void UpdateMasterKeyWithCheck (int masterKeyID, byte[] cipherNewMasterKey, byte[] checkValue, int algoCheckValue)
		{
			// Sends the encrypted new master key together with a check value and an int that
			// selects how it is checked. Both arrays follow the copy-in/copy-back rule.
			const string __id = "updateMasterKeyWithCheck.(I[B[BI)V";
			IntPtr native_cipherNewMasterKey = JNIEnv.NewArray (cipherNewMasterKey);
			IntPtr native_checkValue = JNIEnv.NewArray (checkValue);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (masterKeyID);
				__args [1] = new JniArgumentValue (native_cipherNewMasterKey);
				__args [2] = new JniArgumentValue (native_checkValue);
				__args [3] = new JniArgumentValue (algoCheckValue);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (cipherNewMasterKey != null) {
					JNIEnv.CopyArray (native_cipherNewMasterKey, cipherNewMasterKey);
					JNIEnv.DeleteLocalRef (native_cipherNewMasterKey);
				}
				if (checkValue != null) {
					JNIEnv.CopyArray (native_checkValue, checkValue);
					JNIEnv.DeleteLocalRef (native_checkValue);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the three-argument updateUserKey. Each of the three updateUserKey
		/// overloads has its own cache, because each has a different JNI signature.
		/// </summary>
		static Delegate cb_updateUserKey_IIarrayB;
#pragma warning disable 0169
		static Delegate GetUpdateUserKey_IIarrayBHandler ()
		{
			if (cb_updateUserKey_IIarrayB == null)
				cb_updateUserKey_IIarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_UpdateUserKey_IIarrayB);
			return cb_updateUserKey_IIarrayB;
		}

		static void n_UpdateUserKey_IIarrayB (IntPtr jnienv, IntPtr native__this, int nMasterKeyID, int nUserKeyType, IntPtr native_bufCipherNewUserKey)
		{
			global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadDeviceImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] bufCipherNewUserKey = (byte[]) JNIEnv.GetArray (native_bufCipherNewUserKey, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.UpdateUserKey (nMasterKeyID, nUserKeyType, bufCipherNewUserKey);
			if (bufCipherNewUserKey != null)
				JNIEnv.CopyArray (bufCipherNewUserKey, native_bufCipherNewUserKey);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.pinpad.impl']/class[@name='PINPadDeviceImpl']/method[@name='updateUserKey' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='byte[]']]"
		[Register ("updateUserKey", "(II[B)V", "GetUpdateUserKey_IIarrayBHandler")]
		public virtual unsafe void UpdateUserKey (int nMasterKeyID, int nUserKeyType, byte[] bufCipherNewUserKey)
		{
			// The shortest updateUserKey overload, (II[B)V, without a check value or key info.
			const string __id = "updateUserKey.(II[B)V";
			IntPtr native_bufCipherNewUserKey = JNIEnv.NewArray (bufCipherNewUserKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (nMasterKeyID);
				__args [1] = new JniArgumentValue (nUserKeyType);
				__args [2] = new JniArgumentValue (native_bufCipherNewUserKey);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (bufCipherNewUserKey != null) {
					JNIEnv.CopyArray (native_bufCipherNewUserKey, bufCipherNewUserKey);
					JNIEnv.DeleteLocalRef (native_bufCipherNewUserKey);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the five-argument updateUserKey.
		/// </summary>
		static Delegate cb_updateUserKey_IIarrayBIarrayB;
#pragma warning disable 0169
		static Delegate GetUpdateUserKey_IIarrayBIarrayBHandler ()
		{
			if (cb_updateUserKey_IIarrayBIarrayB == null)
				cb_updateUserKey_IIarrayBIarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr, int, IntPtr>) n_UpdateUserKey_IIarrayBIarrayB);
			return cb_updateUserKey_IIarrayBIarrayB;
		}

		static void n_UpdateUserKey_IIarrayBIarrayB (IntPtr jnienv, IntPtr native__this, int nMasterKeyID, int nUserKeyType, IntPtr native_bufCipherNewUserKey, int checkType, IntPtr native_checkValue)
		{
			global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadDeviceImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] bufCipherNewUserKey = (byte[]) JNIEnv.GetArray (native_bufCipherNewUserKey, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] checkValue = (byte[]) JNIEnv.GetArray (native_checkValue, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.UpdateUserKey (nMasterKeyID, nUserKeyType, bufCipherNewUserKey, checkType, checkValue);
			if (bufCipherNewUserKey != null)
				JNIEnv.CopyArray (bufCipherNewUserKey, native_bufCipherNewUserKey);
			if (checkValue != null)
				JNIEnv.CopyArray (checkValue, native_checkValue);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.pinpad.impl']/class[@name='PINPadDeviceImpl']/method[@name='updateUserKey' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='byte[]'] and parameter[4][@type='int'] and parameter[5][@type='byte[]']]"
		[Register ("updateUserKey", "(II[BI[B)V", "GetUpdateUserKey_IIarrayBIarrayBHandler")]
		public virtual unsafe void UpdateUserKey (int nMasterKeyID, int nUserKeyType, byte[] bufCipherNewUserKey, int checkType, byte[] checkValue)
		{
			// Adds checkType and checkValue to the three-argument form. The signature (II[BI[B)V
			// keeps it apart from the other overloads.
			const string __id = "updateUserKey.(II[BI[B)V";
			IntPtr native_bufCipherNewUserKey = JNIEnv.NewArray (bufCipherNewUserKey);
			IntPtr native_checkValue = JNIEnv.NewArray (checkValue);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (nMasterKeyID);
				__args [1] = new JniArgumentValue (nUserKeyType);
				__args [2] = new JniArgumentValue (native_bufCipherNewUserKey);
				__args [3] = new JniArgumentValue (checkType);
				__args [4] = new JniArgumentValue (native_checkValue);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (bufCipherNewUserKey != null) {
					JNIEnv.CopyArray (native_bufCipherNewUserKey, bufCipherNewUserKey);
					JNIEnv.DeleteLocalRef (native_bufCipherNewUserKey);
				}
				if (checkValue != null) {
					JNIEnv.CopyArray (native_checkValue, checkValue);
					JNIEnv.DeleteLocalRef (native_checkValue);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the six-argument updateUserKey, which takes a KeyInfo as well.
		/// </summary>
		static Delegate cb_updateUserKey_IIarrayBIarrayBLcom_telsatia_pinpad_KeyInfo_;
#pragma warning disable 0169
		static Delegate GetUpdateUserKey_IIarrayBIarrayBLcom_telsatia_pinpad_KeyInfo_Handler ()
		{
			if (cb_updateUserKey_IIarrayBIarrayBLcom_telsatia_pinpad_KeyInfo_ == null)
				cb_updateUserKey_IIarrayBIarrayBLcom_telsatia_pinpad_KeyInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr, int, IntPtr, IntPtr>) n_UpdateUserKey_IIarrayBIarrayBLcom_telsatia_pinpad_KeyInfo_);
			return cb_updateUserKey_IIarrayBIarrayBLcom_telsatia_pinpad_KeyInfo_;
		}

		static void n_UpdateUserKey_IIarrayBIarrayBLcom_telsatia_pinpad_KeyInfo_ (IntPtr jnienv, IntPtr native__this, int masterKeyID, int userKeyID, IntPtr native_cipherNewUserKey, int checkType, IntPtr native_checkValue, IntPtr native_keyInfo)
		{
			global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadDeviceImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] cipherNewUserKey = (byte[]) JNIEnv.GetArray (native_cipherNewUserKey, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] checkValue = (byte[]) JNIEnv.GetArray (native_checkValue, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Com.Telsatia.Pinpad.KeyInfo keyInfo = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Pinpad.KeyInfo> (native_keyInfo, JniHandleOwnership.DoNotTransfer);
			__this.UpdateUserKey (masterKeyID, userKeyID, cipherNewUserKey, checkType, checkValue, keyInfo);
			if (cipherNewUserKey != null)
				JNIEnv.CopyArray (cipherNewUserKey, native_cipherNewUserKey);
			if (checkValue != null)
				JNIEnv.CopyArray (checkValue, native_checkValue);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.pinpad.impl']/class[@name='PINPadDeviceImpl']/method[@name='updateUserKey' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='byte[]'] and parameter[4][@type='int'] and parameter[5][@type='byte[]'] and parameter[6][@type='com.telsatia.pinpad.KeyInfo']]"
		[Register ("updateUserKey", "(II[BI[BLcom/telsatia/pinpad/KeyInfo;)V", "GetUpdateUserKey_IIarrayBIarrayBLcom_telsatia_pinpad_KeyInfo_Handler")]
		public virtual unsafe void UpdateUserKey (int masterKeyID, int userKeyID, byte[] cipherNewUserKey, int checkType, byte[] checkValue, global::Com.Telsatia.Pinpad.KeyInfo keyInfo)
		{
			// The second int is named userKeyID here, where the shorter overloads call it
			// nUserKeyType. The value is still just placed in slot 1.
			const string __id = "updateUserKey.(II[BI[BLcom/telsatia/pinpad/KeyInfo;)V";
			IntPtr native_cipherNewUserKey = JNIEnv.NewArray (cipherNewUserKey);
			IntPtr native_checkValue = JNIEnv.NewArray (checkValue);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (masterKeyID);
				__args [1] = new JniArgumentValue (userKeyID);
				__args [2] = new JniArgumentValue (native_cipherNewUserKey);
				__args [3] = new JniArgumentValue (checkType);
				__args [4] = new JniArgumentValue (native_checkValue);
				// KeyInfo goes last, in slot 5. A null KeyInfo is sent as a null Java reference.
				__args [5] = new JniArgumentValue ((keyInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) keyInfo).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (cipherNewUserKey != null) {
					JNIEnv.CopyArray (native_cipherNewUserKey, cipherNewUserKey);
					JNIEnv.DeleteLocalRef (native_cipherNewUserKey);
				}
				if (checkValue != null) {
					JNIEnv.CopyArray (native_checkValue, checkValue);
					JNIEnv.DeleteLocalRef (native_checkValue);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to updateUserKeyWithCheck on a managed override.
		/// </summary>
		static Delegate cb_updateUserKeyWithCheck_IIarrayBIarrayBI;
#pragma warning disable 0169
		static Delegate GetUpdateUserKeyWithCheck_IIarrayBIarrayBIHandler ()
		{
			if (cb_updateUserKeyWithCheck_IIarrayBIarrayBI == null)
				cb_updateUserKeyWithCheck_IIarrayBIarrayBI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr, int, IntPtr, int>) n_UpdateUserKeyWithCheck_IIarrayBIarrayBI);
			return cb_updateUserKeyWithCheck_IIarrayBIarrayBI;
		}

		static void n_UpdateUserKeyWithCheck_IIarrayBIarrayBI (IntPtr jnienv, IntPtr native__this, int masterKeyID, int userKeyID, IntPtr native_cipherNewUserKey, int userKeyType, IntPtr native_checkValue, int algoCheckValue)
		{
			global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadDeviceImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] cipherNewUserKey = (byte[]) JNIEnv.GetArray (native_cipherNewUserKey, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] checkValue = (byte[]) JNIEnv.GetArray (native_checkValue, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.UpdateUserKeyWithCheck (masterKeyID, userKeyID, cipherNewUserKey, userKeyType, checkValue, algoCheckValue);
			if (cipherNewUserKey != null)
				JNIEnv.CopyArray (cipherNewUserKey, native_cipherNewUserKey);
			if (checkValue != null)
				JNIEnv.CopyArray (checkValue, native_checkValue);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.pinpad.impl']/class[@name='PINPadDeviceImpl']/method[@name='updateUserKeyWithCheck' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='byte[]'] and parameter[4][@type='int'] and parameter[5][@type='byte[]'] and parameter[6][@type='int']]"
		[Register ("updateUserKeyWithCheck", "(II[BI[BI)V", "GetUpdateUserKeyWithCheck_IIarrayBIarrayBIHandler")]
		public virtual unsafe void UpdateUserKeyWithCheck (int masterKeyID, int userKeyID, byte[] cipherNewUserKey, int userKeyType, byte[] checkValue, int algoCheckValue)
		{
			// Six arguments: two ids, the encrypted key, the user key type, the check value, and
			// the check algorithm. They go in that order as (II[BI[BI)V.
			const string __id = "updateUserKeyWithCheck.(II[BI[BI)V";
			IntPtr native_cipherNewUserKey = JNIEnv.NewArray (cipherNewUserKey);
			IntPtr native_checkValue = JNIEnv.NewArray (checkValue);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (masterKeyID);
				__args [1] = new JniArgumentValue (userKeyID);
				__args [2] = new JniArgumentValue (native_cipherNewUserKey);
				__args [3] = new JniArgumentValue (userKeyType);
				__args [4] = new JniArgumentValue (native_checkValue);
				__args [5] = new JniArgumentValue (algoCheckValue);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (cipherNewUserKey != null) {
					JNIEnv.CopyArray (native_cipherNewUserKey, cipherNewUserKey);
					JNIEnv.DeleteLocalRef (native_cipherNewUserKey);
				}
				if (checkValue != null) {
					JNIEnv.CopyArray (native_checkValue, checkValue);
					JNIEnv.DeleteLocalRef (native_checkValue);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to verifyResponseMac on a managed override.
		/// </summary>
		static Delegate cb_verifyResponseMac_Lcom_telsatia_pinpad_KeyInfo_arrayBIarrayBI;
#pragma warning disable 0169
		static Delegate GetVerifyResponseMac_Lcom_telsatia_pinpad_KeyInfo_arrayBIarrayBIHandler ()
		{
			if (cb_verifyResponseMac_Lcom_telsatia_pinpad_KeyInfo_arrayBIarrayBI == null)
				cb_verifyResponseMac_Lcom_telsatia_pinpad_KeyInfo_arrayBIarrayBI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr, int, bool>) n_VerifyResponseMac_Lcom_telsatia_pinpad_KeyInfo_arrayBIarrayBI);
			return cb_verifyResponseMac_Lcom_telsatia_pinpad_KeyInfo_arrayBIarrayBI;
		}

		/// <summary>
		/// Bridge for verifyResponseMac. It copies both arrays in, gets the managed bool, and
		/// copies both arrays back before returning it.
		/// </summary>
		static bool n_VerifyResponseMac_Lcom_telsatia_pinpad_KeyInfo_arrayBIarrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_keyInfo, IntPtr native_plainData, int macFlag, IntPtr native_macData, int nDirection)
		{
			global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadDeviceImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Telsatia.Pinpad.KeyInfo keyInfo = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Pinpad.KeyInfo> (native_keyInfo, JniHandleOwnership.DoNotTransfer);
			byte[] plainData = (byte[]) JNIEnv.GetArray (native_plainData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] macData = (byte[]) JNIEnv.GetArray (native_macData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.VerifyResponseMac (keyInfo, plainData, macFlag, macData, nDirection);
			if (plainData != null)
				JNIEnv.CopyArray (plainData, native_plainData);
			if (macData != null)
				JNIEnv.CopyArray (macData, native_macData);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.pinpad.impl']/class[@name='PINPadDeviceImpl']/method[@name='verifyResponseMac' and count(parameter)=5 and parameter[1][@type='com.telsatia.pinpad.KeyInfo'] and parameter[2][@type='byte[]'] and parameter[3][@type='int'] and parameter[4][@type='byte[]'] and parameter[5][@type='int']]"
		[Register ("verifyResponseMac", "(Lcom/telsatia/pinpad/KeyInfo;[BI[BI)Z", "GetVerifyResponseMac_Lcom_telsatia_pinpad_KeyInfo_arrayBIarrayBIHandler")]
		public virtual unsafe bool VerifyResponseMac (global::Com.Telsatia.Pinpad.KeyInfo keyInfo, byte[] plainData, int macFlag, byte[] macData, int nDirection)
		{
			// The result is Java's boolean. plainData and macData are still copied back
			// afterwards, so the device can change either buffer during the check.
			const string __id = "verifyResponseMac.(Lcom/telsatia/pinpad/KeyInfo;[BI[BI)Z";
			IntPtr native_plainData = JNIEnv.NewArray (plainData);
			IntPtr native_macData = JNIEnv.NewArray (macData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((keyInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) keyInfo).Handle);
				__args [1] = new JniArgumentValue (native_plainData);
				__args [2] = new JniArgumentValue (macFlag);
				__args [3] = new JniArgumentValue (native_macData);
				__args [4] = new JniArgumentValue (nDirection);
				// The boolean is captured inside try. The finally block then copies back and
				// releases both arrays before the value is returned.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				if (plainData != null) {
					JNIEnv.CopyArray (native_plainData, plainData);
					JNIEnv.DeleteLocalRef (native_plainData);
				}
				if (macData != null) {
					JNIEnv.CopyArray (native_macData, macData);
					JNIEnv.DeleteLocalRef (native_macData);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to waitForOfflinePin on a managed override.
		/// </summary>
		static Delegate cb_waitForOfflinePin_ZI;
#pragma warning disable 0169
		static Delegate GetWaitForOfflinePin_ZIHandler ()
		{
			if (cb_waitForOfflinePin_ZI == null)
				cb_waitForOfflinePin_ZI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, int, IntPtr>) n_WaitForOfflinePin_ZI);
			return cb_waitForOfflinePin_ZI;
		}

		static IntPtr n_WaitForOfflinePin_ZI (IntPtr jnienv, IntPtr native__this, bool arg0, int arg1)
		{
			global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadDeviceImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands Java a new local reference to the managed result's Java
			// object. A null result goes to Java as a null reference.
			return JNIEnv.ToLocalJniHandle (__this.WaitForOfflinePin (arg0, arg1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.pinpad.impl']/class[@name='PINPadDeviceImpl']/method[@name='waitForOfflinePin' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='int']]"
		[Register ("waitForOfflinePin", "(ZI)Lcom/telsatia/pinpad/PINPadOperationResult;", "GetWaitForOfflinePin_ZIHandler")]
		public virtual unsafe global::Com.Telsatia.Pinpad.IPINPadOperationResult WaitForOfflinePin (bool arg0, int arg1)
		{
			// Blocking counterpart of ListenForOfflinePin. The result comes back as a Java
			// PINPadOperationResult instead of through a listener.
			const string __id = "waitForOfflinePin.(ZI)Lcom/telsatia/pinpad/PINPadOperationResult;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (arg0);
				__args [1] = new JniArgumentValue (arg1);
				JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is wrapped as IPINPadOperationResult, and ownership of the local
				// reference passes to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Telsatia.Pinpad.IPINPadOperationResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to waitForPinBlock on a managed override.
		/// </summary>
		static Delegate cb_waitForPinBlock_Lcom_telsatia_pinpad_KeyInfo_Ljava_lang_String_ZI;
#pragma warning disable 0169
		static Delegate GetWaitForPinBlock_Lcom_telsatia_pinpad_KeyInfo_Ljava_lang_String_ZIHandler ()
		{
			if (cb_waitForPinBlock_Lcom_telsatia_pinpad_KeyInfo_Ljava_lang_String_ZI == null)
				cb_waitForPinBlock_Lcom_telsatia_pinpad_KeyInfo_Ljava_lang_String_ZI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, int, IntPtr>) n_WaitForPinBlock_Lcom_telsatia_pinpad_KeyInfo_Ljava_lang_String_ZI);
			return cb_waitForPinBlock_Lcom_telsatia_pinpad_KeyInfo_Ljava_lang_String_ZI;
		}

		static IntPtr n_WaitForPinBlock_Lcom_telsatia_pinpad_KeyInfo_Ljava_lang_String_ZI (IntPtr jnienv, IntPtr native__this, IntPtr native_keyInfo, IntPtr native_pan, bool voicePrompt, int timeout)
		{
			global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadDeviceImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Pinpad.Impl.PINPadDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Telsatia.Pinpad.KeyInfo keyInfo = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Pinpad.KeyInfo> (native_keyInfo, JniHandleOwnership.DoNotTransfer);
			string pan = JNIEnv.GetString (native_pan, JniHandleOwnership.DoNotTransfer);
			// Gives Java a local reference to the managed override's result. Java then owns that
			// reference as the return value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WaitForPinBlock (keyInfo, pan, voicePrompt, timeout));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.pinpad.impl']/class[@name='PINPadDeviceImpl']/method[@name='waitForPinBlock' and count(parameter)=4 and parameter[1][@type='com.telsatia.pinpad.KeyInfo'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean'] and parameter[4][@type='int']]"
		[Register ("waitForPinBlock", "(Lcom/telsatia/pinpad/KeyInfo;Ljava/lang/String;ZI)Lcom/telsatia/pinpad/PINPadOperationResult;", "GetWaitForPinBlock_Lcom_telsatia_pinpad_KeyInfo_Ljava_lang_String_ZIHandler")]
		public virtual unsafe global::Com.Telsatia.Pinpad.IPINPadOperationResult WaitForPinBlock (global::Com.Telsatia.Pinpad.KeyInfo keyInfo, string pan, bool voicePrompt, int timeout)
		{
			// Blocking counterpart of ListenForPinBlock. It takes the same key info, PAN, prompt
			// flag and timeout but no listener, and returns a result object.
			const string __id = "waitForPinBlock.(Lcom/telsatia/pinpad/KeyInfo;Ljava/lang/String;ZI)Lcom/telsatia/pinpad/PINPadOperationResult;";
			IntPtr native_pan = JNIEnv.NewString (pan);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((keyInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) keyInfo).Handle);
				__args [1] = new JniArgumentValue (native_pan);
				__args [2] = new JniArgumentValue (voicePrompt);
				__args [3] = new JniArgumentValue (timeout);
				JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned Java object and takes over its local reference. A null Java
				// result becomes null.
				return global::Java.Lang.Object.GetObject<global::Com.Telsatia.Pinpad.IPINPadOperationResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The temporary PAN string is released after the result has been wrapped, because
				// finally runs after the return value is computed.
				JNIEnv.DeleteLocalRef (native_pan);
			}
		}

	}
}
