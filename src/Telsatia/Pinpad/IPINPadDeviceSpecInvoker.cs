/*
 * Exposes three Java types from the com.telsatia.pinpad package to managed code through JNI. Two
 * internal invoker classes wrap Java objects that implement the device-spec and operation-result
 * interfaces. Each of their calls resolves a Java method ID once against the object's class
 * reference and then invokes it on the wrapped handle. Their static n_ callbacks let Java call
 * into a managed implementation instead. KeyInfo is a managed peer for a Java class whose four int
 * fields are read and written directly through JNI field access.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Telsatia.Pinpad {
	/// <summary>
	/// Registers the invoker under the Java interface name with no Android callable wrapper, so it
	/// only wraps Java objects that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("com/telsatia/pinpad/PINPadDeviceSpec", DoNotGenerateAcw=true)]
	internal class IPINPadDeviceSpecInvoker : global::Java.Lang.Object, global::Com.Telsatia.Pinpad.IPINPadDeviceSpec {
		/// <summary>
		/// Global reference to the wrapped object's runtime Java class, taken in the constructor
		/// and released in Dispose; every method-ID lookup below resolves against it, so it must be
		/// non-zero whenever a member is called.
		/// </summary>
		IntPtr class_ref;
		static Delegate cb_getCounts;
#pragma warning disable 0169
		/// <summary>
		/// Builds the JNI-callable delegate for n_GetCounts on the first request and returns the
		/// same static instance afterwards.
		/// </summary>
		static Delegate GetGetCountsHandler ()
		{
			if (cb_getCounts == null)
				cb_getCounts = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCounts);
			return cb_getCounts;
		}

		/// <summary>
		/// Entry point when Java calls getCounts on a managed implementation; the native reference
		/// is looked up as its managed peer with DoNotTransfer because the reference belongs to the
		/// caller, and the call is forwarded to Counts.
		/// </summary>
		static int n_GetCounts (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Pinpad.IPINPadDeviceSpec __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Pinpad.IPINPadDeviceSpec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Counts;
		}
#pragma warning restore 0169

		IntPtr id_getCounts;
		public int Counts {
			get {
				if (id_getCounts == IntPtr.Zero)
					id_getCounts = JNIEnv.GetMethodID (class_ref, "getCounts", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getCounts);
			}
		}

		static Delegate cb_canGetRandom_I;
#pragma warning disable 0169
		static Delegate GetCanGetRandom_IHandler ()
		{
			if (cb_canGetRandom_I == null)
				cb_canGetRandom_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_CanGetRandom_I);
			return cb_canGetRandom_I;
		}

		static bool n_CanGetRandom_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Telsatia.Pinpad.IPINPadDeviceSpec __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Pinpad.IPINPadDeviceSpec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CanGetRandom (p0);
		}
#pragma warning restore 0169

		IntPtr id_canGetRandom_I;
		public unsafe bool CanGetRandom (int p0)
		{
			if (id_canGetRandom_I == IntPtr.Zero)
				id_canGetRandom_I = JNIEnv.GetMethodID (class_ref, "canGetRandom", "(I)Z");
			// Packs the single int argument into a one-slot stack array matching the (I)Z
			// signature and returns the Java boolean result.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod (Handle, id_canGetRandom_I, __args);
		}

		/// <summary>
		/// CanShowText and IsInternal follow the same delegate, callback and cached-ID pattern as
		/// CanGetRandom, differing only in the Java method name.
		/// </summary>
		static Delegate cb_canShowText_I;
#pragma warning disable 0169
		static Delegate GetCanShowText_IHandler ()
		{
			if (cb_canShowText_I == null)
				cb_canShowText_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_CanShowText_I);
			return cb_canShowText_I;
		}

		static bool n_CanShowText_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Telsatia.Pinpad.IPINPadDeviceSpec __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Pinpad.IPINPadDeviceSpec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CanShowText (p0);
		}
#pragma warning restore 0169

		IntPtr id_canShowText_I;
		public unsafe bool CanShowText (int p0)
		{
			if (id_canShowText_I == IntPtr.Zero)
				id_canShowText_I = JNIEnv.GetMethodID (class_ref, "canShowText", "(I)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod (Handle, id_canShowText_I, __args);
		}

		static Delegate cb_isInternal_I;
#pragma warning disable 0169
		static Delegate GetIsInternal_IHandler ()
		{
			if (cb_isInternal_I == null)
				cb_isInternal_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_IsInternal_I);
			return cb_isInternal_I;
		}

		static bool n_IsInternal_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Telsatia.Pinpad.IPINPadDeviceSpec __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Pinpad.IPINPadDeviceSpec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsInternal (p0);
		}
#pragma warning restore 0169

		IntPtr id_isInternal_I;
		public unsafe bool IsInternal (int p0)
		{
			if (id_isInternal_I == IntPtr.Zero)
				id_isInternal_I = JNIEnv.GetMethodID (class_ref, "isInternal", "(I)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod (Handle, id_isInternal_I, __args);
		}

		/// <summary>
		/// Class handle of the Java interface itself, which Validate uses for its instance check;
		/// it differs from class_ref, which is the object's concrete class.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this peer stands for; here the class is the wrapped object's concrete
		/// class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsatia/pinpad/PINPadDeviceSpec", typeof (IPINPadDeviceSpecInvoker));

		/// <summary>
		/// Hides the base GetObject so the returned peer is typed as the interface, passing the
		/// caller's ownership choice through unchanged.
		/// </summary>
		public static new IPINPadDeviceSpec GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Telsatia.Pinpad.IPINPadDeviceSpec> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle, so a Java object that does not
		/// implement the interface fails at once with an InvalidCastException naming its actual
		/// class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "com.telsatia.pinpad.PINPadDeviceSpec"));
			return handle;
		}

		/// <summary>
		/// Releases the class global reference before the base disposes the object handle; zeroing
		/// class_ref makes a second Dispose skip the release.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass yields a local reference that is promoted to a global one and then
		/// deleted, so class_ref stays valid beyond the current JNI frame and no local reference is
		/// left behind.
		/// </summary>
		public IPINPadDeviceSpecInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

	}

	[global::Android.Runtime.Register ("com/telsatia/pinpad/PINPadOperationResult", DoNotGenerateAcw=true)]
	internal class IPINPadOperationResultInvoker : global::Java.Lang.Object, global::Com.Telsatia.Pinpad.IPINPadOperationResult {
		IntPtr class_ref;
		static Delegate cb_getEncryptedPINBlock;
#pragma warning disable 0169
		static Delegate GetGetEncryptedPINBlockHandler ()
		{
			if (cb_getEncryptedPINBlock == null)
				cb_getEncryptedPINBlock = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEncryptedPINBlock);
			return cb_getEncryptedPINBlock;
		}

		/// <summary>
		/// Converts the managed result into a new Java byte array and hands its reference back to
		/// Java as the callback's return value.
		/// </summary>
		static IntPtr n_GetEncryptedPINBlock (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Pinpad.IPINPadOperationResult __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Pinpad.IPINPadOperationResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetEncryptedPINBlock ());
		}
#pragma warning restore 0169

		IntPtr id_getEncryptedPINBlock;
		public byte[] GetEncryptedPINBlock ()
		{
			if (id_getEncryptedPINBlock == IntPtr.Zero)
				id_getEncryptedPINBlock = JNIEnv.GetMethodID (class_ref, "getEncryptedPINBlock", "()[B");
			// CallObjectMethod returns a local reference to the Java byte array; TransferLocalRef
			// lets GetArray copy it into a managed array and release that reference, so repeated
			// calls do not pile up local references.
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getEncryptedPINBlock), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate cb_getResultCode;
#pragma warning disable 0169
		static Delegate GetGetResultCodeHandler ()
		{
			if (cb_getResultCode == null)
				cb_getResultCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetResultCode);
			return cb_getResultCode;
		}

		static int n_GetResultCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Pinpad.IPINPadOperationResult __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Pinpad.IPINPadOperationResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ResultCode;
		}
#pragma warning restore 0169

		IntPtr id_getResultCode;
		public int ResultCode {
			get {
				if (id_getResultCode == IntPtr.Zero)
					id_getResultCode = JNIEnv.GetMethodID (class_ref, "getResultCode", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getResultCode);
			}
		}

		/// <summary>
		/// Validate, Dispose and the constructor of this invoker mirror the device-spec invoker,
		/// checking against the operation-result interface instead.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsatia/pinpad/PINPadOperationResult", typeof (IPINPadOperationResultInvoker));

		public static new IPINPadOperationResult GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Telsatia.Pinpad.IPINPadOperationResult> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "com.telsatia.pinpad.PINPadOperationResult"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPINPadOperationResultInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.telsatia.pinpad']/class[@name='KeyInfo']"
	[global::Android.Runtime.Register ("com/telsatia/pinpad/KeyInfo", DoNotGenerateAcw=true)]
	public class KeyInfo : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.pinpad']/class[@name='KeyInfo']/field[@name='algorithm']"
		[Register ("algorithm")]
		public int Algorithm {
			// Reads the Java int field on every access; the .I suffix is the JNI type signature
			// for int, and the managed object keeps no copy of the value.
			get {
				var __v = _members.InstanceFields.GetInt32Value ("algorithm.I", this);
				return __v;
			}
			set {
				try {
					// Writes straight through to the Java field, so the change is visible to Java
					// code holding the same object at once.
					_members.InstanceFields.SetValue ("algorithm.I", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.pinpad']/class[@name='KeyInfo']/field[@name='keyID']"
		[Register ("keyID")]
		public int KeyID {
			// KeyID, KeyType and MasterKeyID read and write their Java fields live in the same way
			// as Algorithm.
			get {
				var __v = _members.InstanceFields.GetInt32Value ("keyID.I", this);
				return __v;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("keyID.I", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.pinpad']/class[@name='KeyInfo']/field[@name='keyType']"
		[Register ("keyType")]
		public int KeyType {
			get {
				var __v = _members.InstanceFields.GetInt32Value ("keyType.I", this);
				return __v;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("keyType.I", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.pinpad']/class[@name='KeyInfo']/field[@name='masterKeyID']"
		[Register ("masterKeyID")]
		public int MasterKeyID {
			get {
				var __v = _members.InstanceFields.GetInt32Value ("masterKeyID.I", this);
				return __v;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("masterKeyID.I", this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Class handle of KeyInfo taken from _members, static and shared by all instances, unlike
		/// the per-instance class_ref of the invokers.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsatia/pinpad/KeyInfo", typeof (KeyInfo));

		/// <summary>
		/// Wraps an existing Java KeyInfo handle without creating a new Java object; transfer
		/// decides whether this peer takes over the reference.
		/// </summary>
		protected KeyInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telsatia.pinpad']/class[@name='KeyInfo']/constructor[@name='KeyInfo' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register (".ctor", "(III)V", "")]
		public unsafe KeyInfo (int keyType, int keyID, int algorithm) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means a Java object is already bound to this peer, so
			// creating another Java instance is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Argument order must match the (III)V signature: keyType, keyID, algorithm.
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (keyType);
				__args [1] = new JniArgumentValue (keyID);
				__args [2] = new JniArgumentValue (algorithm);
				// StartCreateInstance creates the Java object for the runtime type, so a managed
				// subclass gets its own Java peer; SetHandle takes ownership of the returned local
				// reference, and FinishCreateInstance completes construction with the same
				// arguments, so these calls must stay in this order with matching signatures.
				var __r = _members.InstanceMethods.StartCreateInstance ("(III)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(III)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telsatia.pinpad']/class[@name='KeyInfo']/constructor[@name='KeyInfo' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register (".ctor", "(IIII)V", "")]
		public unsafe KeyInfo (int keyType, int masterKeyID, int keyID, int algorithm) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Here masterKeyID is the second argument, matching (IIII)V; swapping any two ints
				// would still compile but pass the values to the wrong Java parameters.
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (keyType);
				__args [1] = new JniArgumentValue (masterKeyID);
				__args [2] = new JniArgumentValue (keyID);
				__args [3] = new JniArgumentValue (algorithm);
				var __r = _members.InstanceMethods.StartCreateInstance ("(IIII)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(IIII)V", this, __args);
			} finally {
			}
		}

	}

}
