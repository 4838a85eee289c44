/*
 * Exposes a Java hardware security module device class to managed code: it opens and closes the
 * device, manages key pairs and certificates stored under string aliases, encrypts and decrypts
 * byte buffers, builds CSRs and random bytes, and reports free space and tamper state. Every Java
 * method has the same pair of paths. The outbound path is the public virtual member, which turns
 * its arguments into JNI values, calls the Java method through the shared static _members by a
 * "name.signature" id, converts the result back, and frees the JNI local references it made. The
 * inbound path is a static n_ callback plus a lazily cached delegate getter; the Register
 * attribute names that getter, so a Java call on a managed subclass lands in the n_ method and
 * then in the managed override.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsatia.Sdk.Hsm.Impl
{
	/// <summary>
	/// <para>java class com.telsatia.sdk.hsm.impl.HSMDeviceImpl<!-- ; -->extends com.telsatia.sdk.impl.AbstractDevice<!-- ; -->implements com.telsatia.hsm.HSMDevice, com.fenrabex.telsatia.hsm.HSMDeviceForFenrabex</para>
	/// </summary>
	[Register ("com/telsatia/sdk/hsm/impl/HSMDeviceImpl", DoNotGenerateAcw=true)]
	public class HSMDeviceImpl : global::Com.Telsatia.Sdk.Impl.AbstractDevice, global::Com.Fenrabex.Telsatia.Hsm.IHSMDeviceForFenrabex {
		/// <summary>
		/// Int values bound to Java constants of the same names. By name they match the certType
		/// and dataFormat parameters used further down (PEM is 0, DER is 1, certificate types run 1
		/// to 4), but no method here checks an argument against them.
		/// </summary>
		public static class InterfaceConsts {
            /// <summary>
            /// The Register name is the Java field this value is bound to. Changing the Java
            /// constant does not update the C# literal, so the two must be kept in step by hand.
            /// </summary>
            [global::Android.Runtime.Register ("CERT_FORMAT_DER")]
            public const int CertFormatDer = 1;
            [global::Android.Runtime.Register ("CERT_FORMAT_PEM")]
            public const int CertFormatPem = 0;
            [global::Android.Runtime.Register ("CERT_TYPE_APP_ROOT")]
            public const int CertTypeAppRoot = 3;
            [global::Android.Runtime.Register ("CERT_TYPE_COMM_ROOT")]
            public const int CertTypeCommRoot = 4;
            [global::Android.Runtime.Register ("CERT_TYPE_PUBLIC_KEY")]
            public const int CertTypePublicKey = 2;
            [global::Android.Runtime.Register ("CERT_TYPE_TERMINAL_OWNER")]
            public const int CertTypeTerminalOwner = 1;
            }
        
        
        /// <summary>
        /// Constant string bound to the Java APP_TAG field. It is not read anywhere in this class.
        /// </summary>
        [global::Android.Runtime.Register ("APP_TAG")]
        public const string AppTag = "HSMDeviceImpl";
		/// <summary>
		/// The single binding table for the Java class, shared by every instance and static member
		/// here. It resolves and caches method IDs by the "name.signature" strings used in each
		/// call, so each id must exactly match the Java method's name and JNI signature.
		/// </summary>
		static readonly JniPeerMembers _members =             new XAPeerMembers ("com/telsatia/sdk/hsm/impl/HSMDeviceImpl", typeof (HSMDeviceImpl));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the same peer table, for internal callers
		/// that need the jclass.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime this class's binding table, so lookups made by the base types resolve
		/// against HSMDeviceImpl and not a parent class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, gives the runtime the Java class and the managed type that
		/// mark where this binding sits in the hierarchy. The runtime uses them to tell a plain
		/// HSMDeviceImpl apart from a managed subclass.
		/// </summary>
		protected override

		IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override
		global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer flag says whether this wrapper takes over
		/// the JNI reference (and later frees it) or only borrows it.
		/// </summary>
		protected HSMDeviceImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java object through its no-argument constructor and binds it to this
		/// managed instance.
		/// </summary>
		[Register (".ctor", "()V", "")]
		protected unsafe HSMDeviceImpl () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle may already be set before this body runs, for example when the Java side
			// built the object and the runtime is creating its managed peer. Creating a second
			// Java object then would orphan the first, so the constructor returns early.
			if (Handle != IntPtr.Zero)
				return;

			try {
								// Passes GetType() instead of a fixed type, so a managed subclass
								// is created as its own Java type and not as a plain
								// HSMDeviceImpl.
								var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Binds the new local reference to this instance before the Java constructor runs.
				// Any callback the constructor makes into managed code can then find this peer.
				// TransferLocalRef lets the wrapper take the reference over.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the already allocated object. This step must come
				// after SetHandle.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
							} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the inbound getFreeSpace callback. It is created once and reused for
		/// every registration.
		/// </summary>
		static Delegate cb_getFreeSpace;
		static Delegate GetGetFreeSpaceHandler ()
		{
			// Builds the delegate lazily on first request. JNINativeWrapper wraps n_GetFreeSpace
			// so that a managed exception thrown inside it does not unwind through native frames.
			if (cb_getFreeSpace == null)
				cb_getFreeSpace = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetFreeSpace);
			return cb_getFreeSpace;
		}

		/// <summary>
		/// Entry point when Java calls getFreeSpace on a managed subclass. It looks up the managed
		/// peer for the Java reference (DoNotTransfer, because the caller still owns that
		/// reference) and reads the virtual property, so a subclass override is what answers.
		/// </summary>
		static long n_GetFreeSpace (IntPtr jnienv, IntPtr native__this)
		{
			HSMDeviceImpl __this = global::Java.Lang.Object.GetObject<HSMDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FreeSpace;
		}

		/// <summary>
		/// Calls Java getFreeSpace and returns its long unchanged. The getter's Register attribute
		/// ties the property to the Java method, so overriding the property in a subclass overrides
		/// the Java method as well.
		/// </summary>
		public virtual unsafe long FreeSpace {
			[Register ("getFreeSpace", "()J", "GetGetFreeSpaceHandler")]
			get {
				const string __id = "getFreeSpace.()J";
				try {
					// InvokeVirtual runs the Java implementation. For a managed subclass instance
					// it calls the Java method non-virtually, so the call does not bounce back
					// into the managed override and recurse.
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Calls the static Java getInstance and wraps the returned object as the HSMDevice
		/// interface. The new modifier hides a same-named static on AbstractDevice; which one is
		/// called depends on the type named at the call site.
		/// </summary>
		public new static unsafe global::Com.Telsatia.Hsm.IHSMDevice Instance {
			[Register ("getInstance", "()Lcom/telsatia/hsm/HSMDevice;", "")]
			get {
				const string __id = "getInstance.()Lcom/telsatia/hsm/HSMDevice;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// TransferLocalRef hands the local reference from the static call to the
					// wrapper. GetObject can reuse an existing peer for the same Java object
					// instead of building a new one.
					return global::Java.Lang.Object.GetObject<global::Com.Telsatia.Hsm.IHSMDevice> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the inbound isTampered callback, built once on first request.
		/// </summary>
		static Delegate cb_isTampered;
		static Delegate GetIsTamperedHandler ()
		{
			if (cb_isTampered == null)
				cb_isTampered = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsTampered);
			return cb_isTampered;
		}

		/// <summary>
		/// Java-to-managed entry for isTampered; resolves the peer without taking over its
		/// reference and returns the virtual property.
		/// </summary>
		static bool n_IsTampered (IntPtr jnienv, IntPtr native__this)
		{
			HSMDeviceImpl __this = global::Java.Lang.Object.GetObject<HSMDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsTampered;
		}

		/// <summary>
		/// Calls Java isTampered and returns its boolean. It is separate from GetIsTampered, which
		/// calls a different Java method and returns an int.
		/// </summary>
		public virtual unsafe bool IsTampered {
			[Register ("isTampered", "()Z", "GetIsTamperedHandler")]
			get {
				const string __id = "isTampered.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the inbound cancelRequest callback.
		/// </summary>
		static Delegate cb_cancelRequest;
		static Delegate GetCancelRequestHandler ()
		{
			if (cb_cancelRequest == null)
				cb_cancelRequest = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CancelRequest);
			return cb_cancelRequest;
		}

		/// <summary>
		/// Java-to-managed entry for cancelRequest; dispatches to the virtual CancelRequest so a
		/// subclass override runs.
		/// </summary>
		static void n_CancelRequest (IntPtr jnienv, IntPtr native__this)
		{
			HSMDeviceImpl __this = global::Java.Lang.Object.GetObject<HSMDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CancelRequest ();
		}

		/// <summary>
		/// Overrides the AbstractDevice member and forwards to Java cancelRequest with no
		/// arguments.
		/// </summary>
		[Register ("cancelRequest", "()V", "GetCancelRequestHandler")]
		public override unsafe void CancelRequest ()
		{
			const string __id = "cancelRequest.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the inbound close callback.
		/// </summary>
		static Delegate cb_close;
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Java-to-managed entry for close; resolves the peer and calls the virtual Close.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			HSMDeviceImpl __this = global::Java.Lang.Object.GetObject<HSMDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}

		/// <summary>
		/// Overrides the AbstractDevice member and forwards to Java close. Whether calls made after
		/// Close still work is decided on the Java side.
		/// </summary>
		[Register ("close", "()V", "GetCloseHandler")]
		public override unsafe void Close ()
		{
			const string __id = "close.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the inbound decrypt callback. Its Func shape (env, this, int,
		/// jstring, jbyteArray to jbyteArray) must match the n_ method and the JNI signature.
		/// </summary>
		static Delegate cb_decrypt_ILjava_lang_String_arrayB;
#pragma warning disable 0169
		static Delegate GetDecrypt_ILjava_lang_String_arrayBHandler ()
		{
			if (cb_decrypt_ILjava_lang_String_arrayB == null)
				cb_decrypt_ILjava_lang_String_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_Decrypt_ILjava_lang_String_arrayB);
			return cb_decrypt_ILjava_lang_String_arrayB;
		}

		/// <summary>
		/// Entry point when Java calls decrypt on a managed subclass. It copies the Java string and
		/// byte array into managed values, calls the virtual Decrypt, and returns its result as a
		/// new Java byte array.
		/// </summary>
		static IntPtr n_Decrypt_ILjava_lang_String_arrayB (IntPtr jnienv, IntPtr native__this, int algorithm, IntPtr native_aliasPrivateKey, IntPtr native_bufCipher)
		{
			HSMDeviceImpl __this = global::Java.Lang.Object.GetObject<HSMDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string aliasPrivateKey = JNIEnv.GetString (native_aliasPrivateKey, JniHandleOwnership.DoNotTransfer);
			byte[] bufCipher = (byte[]) JNIEnv.GetArray (native_bufCipher, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// NewArray makes a fresh Java array from the managed result; that new reference is
			// what goes back to the Java caller.
			IntPtr __ret = JNIEnv.NewArray (__this.Decrypt (algorithm, aliasPrivateKey, bufCipher));
			// Writes the managed buffer back into the caller's Java array, so changes the override
			// made to the cipher buffer in place are visible to Java. A null array is skipped.
			if (bufCipher != null)
				JNIEnv.CopyArray (bufCipher, native_bufCipher);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java decrypt with an algorithm code, the alias of a stored private key and the
		/// cipher bytes, and returns the bytes Java gives back. The managed buffer is copied into a
		/// new Java array first, so the Java side works on a copy.
		/// </summary>
		[Register ("decrypt", "(ILjava/lang/String;[B)[B", "GetDecrypt_ILjava_lang_String_arrayBHandler")]
		public virtual unsafe byte[] Decrypt (int algorithm, string aliasPrivateKey, byte[] bufCipher)
		{
			const string __id = "decrypt.(ILjava/lang/String;[B)[B";
			// Each NewString and NewArray makes a JNI local reference. These are freed in the
			// finally block so repeated calls do not fill the local reference table.
			IntPtr native_aliasPrivateKey = JNIEnv.NewString (aliasPrivateKey);
			IntPtr native_bufCipher = JNIEnv.NewArray (bufCipher);
			try {
				// Arguments go in the order of the JNI signature. For Decrypt(2, "k", buf), slot 0
				// holds the int 2, slot 1 the jstring for "k" and slot 2 the jbyteArray, matching
				// "(ILjava/lang/String;[B)".
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (algorithm);
				__args [1] = new JniArgumentValue (native_aliasPrivateKey);
				__args [2] = new JniArgumentValue (native_bufCipher);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Copies the returned Java byte array into a new managed array. TransferLocalRef
				// also frees the result's local reference.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
					// Runs whether the Java call returned or threw, so the alias string reference
					// is freed on every path.
					JNIEnv.DeleteLocalRef (native_aliasPrivateKey);
				// After the call, copies the Java array back into bufCipher, so any in-place
				// change the Java method made to the input reaches the caller's managed buffer.
				// This happens before the local reference is deleted.
				if (bufCipher != null) {
					JNIEnv.CopyArray (native_bufCipher, bufCipher);
					JNIEnv.DeleteLocalRef (native_bufCipher);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the inbound deleteCertificate callback.
		/// </summary>
		static Delegate cb_deleteCertificate_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDeleteCertificate_ILjava_lang_String_Handler ()
		{
			if (cb_deleteCertificate_ILjava_lang_String_ == null)
				cb_deleteCertificate_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, bool>) n_DeleteCertificate_ILjava_lang_String_);
			return cb_deleteCertificate_ILjava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for deleteCertificate; converts the alias and returns the virtual
		/// method's boolean.
		/// </summary>
		static bool n_DeleteCertificate_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int certType, IntPtr native_alias)
		{
			HSMDeviceImpl __this = global::Java.Lang.Object.GetObject<HSMDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string alias = JNIEnv.GetString (native_alias, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.DeleteCertificate (certType, alias);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Asks Java to delete the certificate of the given type stored under alias, and returns
		/// Java's boolean result unchanged.
		/// </summary>
		[Register ("deleteCertificate", "(ILjava/lang/String;)Z", "GetDeleteCertificate_ILjava_lang_String_Handler")]
		public virtual unsafe bool DeleteCertificate (int certType, string alias)
		{
			const string __id = "deleteCertificate.(ILjava/lang/String;)Z";
			// The alias becomes a JNI string and is freed in the finally block after the call.
			IntPtr native_alias = JNIEnv.NewString (alias);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (certType);
				__args [1] = new JniArgumentValue (native_alias);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
					JNIEnv.DeleteLocalRef (native_alias);
			}
		}

		/// <summary>
		/// Cached delegate for the inbound deleteKeyPair callback.
		/// </summary>
		static Delegate cb_deleteKeyPair_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDeleteKeyPair_Ljava_lang_String_Handler ()
		{
			if (cb_deleteKeyPair_Ljava_lang_String_ == null)
				cb_deleteKeyPair_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_DeleteKeyPair_Ljava_lang_String_);
			return cb_deleteKeyPair_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for deleteKeyPair; converts the alias and forwards it to the
		/// virtual method.
		/// </summary>
		static bool n_DeleteKeyPair_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_aliasPrivateKey)
		{
			HSMDeviceImpl __this = global::Java.Lang.Object.GetObject<HSMDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string aliasPrivateKey = JNIEnv.GetString (native_aliasPrivateKey, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.DeleteKeyPair (aliasPrivateKey);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Asks Java to delete the key pair stored under aliasPrivateKey, and returns its boolean
		/// result.
		/// </summary>
		[Register ("deleteKeyPair", "(Ljava/lang/String;)Z", "GetDeleteKeyPair_Ljava_lang_String_Handler")]
		public virtual unsafe bool DeleteKeyPair (string aliasPrivateKey)
		{
			const string __id = "deleteKeyPair.(Ljava/lang/String;)Z";
			IntPtr native_aliasPrivateKey = JNIEnv.NewString (aliasPrivateKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_aliasPrivateKey);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
					JNIEnv.DeleteLocalRef (native_aliasPrivateKey);
			}
		}

		/// <summary>
		/// Cached delegate for the inbound encrypt callback, with the same shape as the decrypt
		/// one.
		/// </summary>
		static Delegate cb_encrypt_ILjava_lang_String_arrayB;
#pragma warning disable 0169
		static Delegate GetEncrypt_ILjava_lang_String_arrayBHandler ()
		{
			if (cb_encrypt_ILjava_lang_String_arrayB == null)
				cb_encrypt_ILjava_lang_String_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_Encrypt_ILjava_lang_String_arrayB);
			return cb_encrypt_ILjava_lang_String_arrayB;
		}

		/// <summary>
		/// Java-to-managed entry for encrypt. Like the decrypt entry, it writes the plain buffer
		/// back to the Java array after the override returns.
		/// </summary>
		static IntPtr n_Encrypt_ILjava_lang_String_arrayB (IntPtr jnienv, IntPtr native__this, int algorithm, IntPtr native_aliasPrivateKey, IntPtr native_bufPlain)
		{
			HSMDeviceImpl __this = global::Java.Lang.Object.GetObject<HSMDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string aliasPrivateKey = JNIEnv.GetString (native_aliasPrivateKey, JniHandleOwnership.DoNotTransfer);
			byte[] bufPlain = (byte[]) JNIEnv.GetArray (native_bufPlain, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.NewArray (__this.Encrypt (algorithm, aliasPrivateKey, bufPlain));
			if (bufPlain != null)
				JNIEnv.CopyArray (bufPlain, native_bufPlain);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Counterpart of Decrypt: it sends the algorithm code, key alias and plain bytes to Java
		/// encrypt and returns the resulting bytes. Marshalling, copy-back and cleanup follow the
		/// same steps as Decrypt.
		/// </summary>
		[Register ("encrypt", "(ILjava/lang/String;[B)[B", "GetEncrypt_ILjava_lang_String_arrayBHandler")]
		public virtual unsafe byte[] Encrypt (int algorithm, string aliasPrivateKey, byte[] bufPlain)
		{
			const string __id = "encrypt.(ILjava/lang/String;[B)[B";
			IntPtr native_aliasPrivateKey = JNIEnv.NewString (aliasPrivateKey);
			IntPtr native_bufPlain = JNIEnv.NewArray (bufPlain);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (algorithm);
				__args [1] = new JniArgumentValue (native_aliasPrivateKey);
				__args [2] = new JniArgumentValue (native_bufPlain);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
					JNIEnv.DeleteLocalRef (native_aliasPrivateKey);
				// As in Decrypt, the Java copy of the input is written back into bufPlain before
				// its reference is released.
				if (bufPlain != null) {
					JNIEnv.CopyArray (native_bufPlain, bufPlain);
					JNIEnv.DeleteLocalRef (native_bufPlain);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the inbound generateCSR callback.
		/// </summary>
		static Delegate cb_generateCSR_Ljava_lang_String_Ljavax_security_auth_x500_X500Principal_;
#pragma warning disable 0169
		static Delegate GetGenerateCSR_Ljava_lang_String_Ljavax_security_auth_x500_X500Principal_Handler ()
		{
			if (cb_generateCSR_Ljava_lang_String_Ljavax_security_auth_x500_X500Principal_ == null)
				cb_generateCSR_Ljava_lang_String_Ljavax_security_auth_x500_X500Principal_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GenerateCSR_Ljava_lang_String_Ljavax_security_auth_x500_X500Principal_);
			return cb_generateCSR_Ljava_lang_String_Ljavax_security_auth_x500_X500Principal_;
		}

		/// <summary>
		/// Java-to-managed entry for generateCSR. The X500Principal is wrapped as a managed peer
		/// without taking over the caller's reference.
		/// </summary>
		static IntPtr n_GenerateCSR_Ljava_lang_String_Ljavax_security_auth_x500_X500Principal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_aliasPrivateKey, IntPtr native_subject)
		{
			HSMDeviceImpl __this = global::Java.Lang.Object.GetObject<HSMDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string aliasPrivateKey = JNIEnv.GetString (native_aliasPrivateKey, JniHandleOwnership.DoNotTransfer);
			global::Javax.Security.Auth.X500.X500Principal subject = global::Java.Lang.Object.GetObject<global::Javax.Security.Auth.X500.X500Principal> (native_subject, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewArray (__this.GenerateCSR (aliasPrivateKey, subject));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Asks Java to build a certificate signing request for the key under aliasPrivateKey with
		/// the given subject name, and returns the bytes Java produces.
		/// </summary>
		[Register ("generateCSR", "(Ljava/lang/String;Ljavax/security/auth/x500/X500Principal;)[B", "GetGenerateCSR_Ljava_lang_String_Ljavax_security_auth_x500_X500Principal_Handler")]
		public virtual unsafe byte[] GenerateCSR (string aliasPrivateKey, global::Javax.Security.Auth.X500.X500Principal subject)
		{
			const string __id = "generateCSR.(Ljava/lang/String;Ljavax/security/auth/x500/X500Principal;)[B";
			IntPtr native_aliasPrivateKey = JNIEnv.NewString (aliasPrivateKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_aliasPrivateKey);
				// The principal is already a Java object, so its existing handle is passed
				// straight through; no local reference is made or freed for it. A null subject is
				// sent as a null reference.
				__args [1] = new JniArgumentValue ((subject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) subject).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
					JNIEnv.DeleteLocalRef (native_aliasPrivateKey);
			}
		}

		/// <summary>
		/// Cached delegate for the inbound generateKeyPair callback.
		/// </summary>
		static Delegate cb_generateKeyPair_Ljava_lang_String_II;
#pragma warning disable 0169
		static Delegate GetGenerateKeyPair_Ljava_lang_String_IIHandler ()
		{
			if (cb_generateKeyPair_Ljava_lang_String_II == null)
				cb_generateKeyPair_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_GenerateKeyPair_Ljava_lang_String_II);
			return cb_generateKeyPair_Ljava_lang_String_II;
		}

		/// <summary>
		/// Java-to-managed entry for generateKeyPair; converts the alias and passes the two ints
		/// through unchanged.
		/// </summary>
		static void n_GenerateKeyPair_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_alias, int algorithm, int keySize)
		{
			HSMDeviceImpl __this = global::Java.Lang.Object.GetObject<HSMDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string alias = JNIEnv.GetString (native_alias, JniHandleOwnership.DoNotTransfer);
			__this.GenerateKeyPair (alias, algorithm, keySize);
		}
#pragma warning restore 0169

		/// <summary>
		/// Asks Java to create a key pair under alias with an algorithm code and key size. It
		/// returns nothing, so failure can only surface as an exception from the Java call.
		/// </summary>
		[Register ("generateKeyPair", "(Ljava/lang/String;II)V", "GetGenerateKeyPair_Ljava_lang_String_IIHandler")]
		public virtual unsafe void GenerateKeyPair (string alias, int algorithm, int keySize)
		{
			const string __id = "generateKeyPair.(Ljava/lang/String;II)V";
			IntPtr native_alias = JNIEnv.NewString (alias);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_alias);
				__args [1] = new JniArgumentValue (algorithm);
				__args [2] = new JniArgumentValue (keySize);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
					JNIEnv.DeleteLocalRef (native_alias);
			}
		}

		/// <summary>
		/// Cached delegate for the inbound generateRandom callback.
		/// </summary>
		static Delegate cb_generateRandom_I;
#pragma warning disable 0169
		static Delegate GetGenerateRandom_IHandler ()
		{
			if (cb_generateRandom_I == null)
				cb_generateRandom_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GenerateRandom_I);
			return cb_generateRandom_I;
		}

		/// <summary>
		/// Java-to-managed entry for generateRandom; returns the override's bytes as a new Java
		/// array.
		/// </summary>
		static IntPtr n_GenerateRandom_I (IntPtr jnienv, IntPtr native__this, int length)
		{
			HSMDeviceImpl __this = global::Java.Lang.Object.GetObject<HSMDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GenerateRandom (length));
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the requested length to Java generateRandom and returns the bytes Java produces.
		/// The length is not checked on the managed side.
		/// </summary>
		[Register ("generateRandom", "(I)[B", "GetGenerateRandom_IHandler")]
		public virtual unsafe byte[] GenerateRandom (int length)
		{
			const string __id = "generateRandom.(I)[B";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (length);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the inbound getCertificate callback.
		/// </summary>
		static Delegate cb_getCertificate_ILjava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetGetCertificate_ILjava_lang_String_IHandler ()
		{
			if (cb_getCertificate_ILjava_lang_String_I == null)
				cb_getCertificate_ILjava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, int, IntPtr>) n_GetCertificate_ILjava_lang_String_I);
			return cb_getCertificate_ILjava_lang_String_I;
		}

		/// <summary>
		/// Java-to-managed entry for getCertificate; converts the alias and returns the override's
		/// bytes as a new Java array.
		/// </summary>
		static IntPtr n_GetCertificate_ILjava_lang_String_I (IntPtr jnienv, IntPtr native__this, int certType, IntPtr native_alias, int dataFormat)
		{
			HSMDeviceImpl __this = global::Java.Lang.Object.GetObject<HSMDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string alias = JNIEnv.GetString (native_alias, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewArray (__this.GetCertificate (certType, alias, dataFormat));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Fetches a stored certificate by type and alias in the requested data format. Only the
		/// alias needs a local reference; both ints are passed by value.
		/// </summary>
		[Register ("getCertificate", "(ILjava/lang/String;I)[B", "GetGetCertificate_ILjava_lang_String_IHandler")]
		public virtual unsafe byte[] GetCertificate (int certType, string alias, int dataFormat)
		{
			const string __id = "getCertificate.(ILjava/lang/String;I)[B";
			IntPtr native_alias = JNIEnv.NewString (alias);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (certType);
				__args [1] = new JniArgumentValue (native_alias);
				__args [2] = new JniArgumentValue (dataFormat);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
					JNIEnv.DeleteLocalRef (native_alias);
			}
		}

		/// <summary>
		/// Cached delegate for the inbound getEncryptedUniqueCode callback.
		/// </summary>
		static Delegate cb_getEncryptedUniqueCode_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetEncryptedUniqueCode_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getEncryptedUniqueCode_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getEncryptedUniqueCode_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetEncryptedUniqueCode_Ljava_lang_String_Ljava_lang_String_);
			return cb_getEncryptedUniqueCode_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for getEncryptedUniqueCode; converts both strings and returns the
		/// override's string as a new Java string.
		/// </summary>
		static IntPtr n_GetEncryptedUniqueCode_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_uniqueCode, IntPtr native_randomFactor)
		{
			HSMDeviceImpl __this = global::Java.Lang.Object.GetObject<HSMDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string uniqueCode = JNIEnv.GetString (native_uniqueCode, JniHandleOwnership.DoNotTransfer);
			string randomFactor = JNIEnv.GetString (native_randomFactor, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GetEncryptedUniqueCode (uniqueCode, randomFactor));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends the two strings to Java getEncryptedUniqueCode and returns the string Java gives
		/// back. Both input references are freed in the finally block.
		/// </summary>
		[Register ("getEncryptedUniqueCode", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetGetEncryptedUniqueCode_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe string GetEncryptedUniqueCode (string uniqueCode, string randomFactor)
		{
			const string __id = "getEncryptedUniqueCode.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_uniqueCode = JNIEnv.NewString (uniqueCode);
			IntPtr native_randomFactor = JNIEnv.NewString (randomFactor);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_uniqueCode);
				__args [1] = new JniArgumentValue (native_randomFactor);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Copies the returned Java string into a managed string and frees its local
				// reference through TransferLocalRef.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
					JNIEnv.DeleteLocalRef (native_uniqueCode);
					JNIEnv.DeleteLocalRef (native_randomFactor);
			}
		}

		/// <summary>
		/// Cached delegate for the inbound injectPrivateKey callback.
		/// </summary>
		static Delegate cb_injectPrivateKey_arrayBI;
#pragma warning disable 0169
		static Delegate GetInjectPrivateKey_arrayBIHandler ()
		{
			if (cb_injectPrivateKey_arrayBI == null)
				cb_injectPrivateKey_arrayBI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, bool>) n_InjectPrivateKey_arrayBI);
			return cb_injectPrivateKey_arrayBI;
		}

		/// <summary>
		/// Java-to-managed entry for injectPrivateKey; copies the buffer in, calls the override,
		/// then writes the buffer back into the Java array.
		/// </summary>
		static bool n_InjectPrivateKey_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_bufCert, int dataFormat)
		{
			HSMDeviceImpl __this = global::Java.Lang.Object.GetObject<HSMDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] bufCert = (byte[]) JNIEnv.GetArray (native_bufCert, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.InjectPrivateKey (bufCert, dataFormat);
			if (bufCert != null)
				JNIEnv.CopyArray (bufCert, native_bufCert);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends a byte buffer and its data format to Java injectPrivateKey and returns Java's
		/// boolean. No alias is passed, so where the key is stored is up to the Java side.
		/// </summary>
		[Register ("injectPrivateKey", "([BI)Z", "GetInjectPrivateKey_arrayBIHandler")]
		public virtual unsafe bool InjectPrivateKey (byte[] bufCert, int dataFormat)
		{
			const string __id = "injectPrivateKey.([BI)Z";
			IntPtr native_bufCert = JNIEnv.NewArray (bufCert);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_bufCert);
				__args [1] = new JniArgumentValue (dataFormat);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Writes the Java array back into bufCert, then frees its reference. Both steps
				// are inside the null check.
				if (bufCert != null) {
					JNIEnv.CopyArray (native_bufCert, bufCert);
					JNIEnv.DeleteLocalRef (native_bufCert);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the inbound injectPublicKeyCertificate callback.
		/// </summary>
		static Delegate cb_injectPublicKeyCertificate_Ljava_lang_String_Ljava_lang_String_arrayBI;
#pragma warning disable 0169
		static Delegate GetInjectPublicKeyCertificate_Ljava_lang_String_Ljava_lang_String_arrayBIHandler ()
		{
			if (cb_injectPublicKeyCertificate_Ljava_lang_String_Ljava_lang_String_arrayBI == null)
				cb_injectPublicKeyCertificate_Ljava_lang_String_Ljava_lang_String_arrayBI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int, bool>) n_InjectPublicKeyCertificate_Ljava_lang_String_Ljava_lang_String_arrayBI);
			return cb_injectPublicKeyCertificate_Ljava_lang_String_Ljava_lang_String_arrayBI;
		}

		/// <summary>
		/// Java-to-managed entry for injectPublicKeyCertificate; converts both aliases and the
		/// buffer, and copies the buffer back after the override runs.
		/// </summary>
		static bool n_InjectPublicKeyCertificate_Ljava_lang_String_Ljava_lang_String_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_alias, IntPtr native_aliasPrivateKey, IntPtr native_bufCert, int dataFormat)
		{
			HSMDeviceImpl __this = global::Java.Lang.Object.GetObject<HSMDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string alias = JNIEnv.GetString (native_alias, JniHandleOwnership.DoNotTransfer);
			string aliasPrivateKey = JNIEnv.GetString (native_aliasPrivateKey, JniHandleOwnership.DoNotTransfer);
			byte[] bufCert = (byte[]) JNIEnv.GetArray (native_bufCert, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.InjectPublicKeyCertificate (alias, aliasPrivateKey, bufCert, dataFormat);
			if (bufCert != null)
				JNIEnv.CopyArray (bufCert, native_bufCert);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Stores a public key certificate under alias, tied by the second alias to a private key,
		/// and returns Java's boolean. This method makes the most local references here: two
		/// strings and one array.
		/// </summary>
		[Register ("injectPublicKeyCertificate", "(Ljava/lang/String;Ljava/lang/String;[BI)Z", "GetInjectPublicKeyCertificate_Ljava_lang_String_Ljava_lang_String_arrayBIHandler")]
		public virtual unsafe bool InjectPublicKeyCertificate (string alias, string aliasPrivateKey, byte[] bufCert, int dataFormat)
		{
			const string __id = "injectPublicKeyCertificate.(Ljava/lang/String;Ljava/lang/String;[BI)Z";
			IntPtr native_alias = JNIEnv.NewString (alias);
			IntPtr native_aliasPrivateKey = JNIEnv.NewString (aliasPrivateKey);
			IntPtr native_bufCert = JNIEnv.NewArray (bufCert);
			try {
				// Slot order follows "(Ljava/lang/String;Ljava/lang/String;[BI)": alias,
				// private-key alias, certificate bytes, format.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_alias);
				__args [1] = new JniArgumentValue (native_aliasPrivateKey);
				__args [2] = new JniArgumentValue (native_bufCert);
				__args [3] = new JniArgumentValue (dataFormat);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
					JNIEnv.DeleteLocalRef (native_alias);
					JNIEnv.DeleteLocalRef (native_aliasPrivateKey);
				if (bufCert != null) {
					JNIEnv.CopyArray (native_bufCert, bufCert);
					JNIEnv.DeleteLocalRef (native_bufCert);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the inbound injectRootCertificate callback.
		/// </summary>
		static Delegate cb_injectRootCertificate_ILjava_lang_String_arrayBI;
#pragma warning disable 0169
		static Delegate GetInjectRootCertificate_ILjava_lang_String_arrayBIHandler ()
		{
			if (cb_injectRootCertificate_ILjava_lang_String_arrayBI == null)
				cb_injectRootCertificate_ILjava_lang_String_arrayBI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr, int, bool>) n_InjectRootCertificate_ILjava_lang_String_arrayBI);
			return cb_injectRootCertificate_ILjava_lang_String_arrayBI;
		}

		/// <summary>
		/// Java-to-managed entry for injectRootCertificate; converts the alias and buffer and
		/// copies the buffer back after the override.
		/// </summary>
		static bool n_InjectRootCertificate_ILjava_lang_String_arrayBI (IntPtr jnienv, IntPtr native__this, int certType, IntPtr native_alias, IntPtr native_bufCert, int dataFormat)
		{
			HSMDeviceImpl __this = global::Java.Lang.Object.GetObject<HSMDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string alias = JNIEnv.GetString (native_alias, JniHandleOwnership.DoNotTransfer);
			byte[] bufCert = (byte[]) JNIEnv.GetArray (native_bufCert, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.InjectRootCertificate (certType, alias, bufCert, dataFormat);
			if (bufCert != null)
				JNIEnv.CopyArray (bufCert, native_bufCert);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Stores a certificate of the given type under alias, from bytes in the given format, and
		/// returns Java's boolean. Marshalling and cleanup follow InjectPublicKeyCertificate, with
		/// certType in the first slot.
		/// </summary>
		[Register ("injectRootCertificate", "(ILjava/lang/String;[BI)Z", "GetInjectRootCertificate_ILjava_lang_String_arrayBIHandler")]
		public virtual unsafe bool InjectRootCertificate (int certType, string alias, byte[] bufCert, int dataFormat)
		{
			const string __id = "injectRootCertificate.(ILjava/lang/String;[BI)Z";
			IntPtr native_alias = JNIEnv.NewString (alias);
			IntPtr native_bufCert = JNIEnv.NewArray (bufCert);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (certType);
				__args [1] = new JniArgumentValue (native_alias);
				__args [2] = new JniArgumentValue (native_bufCert);
				__args [3] = new JniArgumentValue (dataFormat);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
					JNIEnv.DeleteLocalRef (native_alias);
				if (bufCert != null) {
					JNIEnv.CopyArray (native_bufCert, bufCert);
					JNIEnv.DeleteLocalRef (native_bufCert);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the inbound getIsTampered callback, distinct from the one for
		/// isTampered.
		/// </summary>
		static Delegate cb_getIsTampered;
		static Delegate GetGetIsTamperedHandler ()
		{
			if (cb_getIsTampered == null)
				cb_getIsTampered = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetIsTampered);
			return cb_getIsTampered;
		}

		/// <summary>
		/// Java-to-managed entry for getIsTampered; returns the override's int.
		/// </summary>
		static int n_GetIsTampered (IntPtr jnienv, IntPtr native__this)
		{
			HSMDeviceImpl __this = global::Java.Lang.Object.GetObject<HSMDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetIsTampered ();
		}

		/// <summary>
		/// Calls Java getIsTampered and returns its int as is. This value is separate from the
		/// boolean IsTampered property, and this code gives no meaning to its numbers.
		/// </summary>
		[Register ("getIsTampered", "()I", "GetGetIsTamperedHandler")]
		public virtual unsafe int GetIsTampered ()
		{
			const string __id = "getIsTampered.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the inbound no-argument open callback.
		/// </summary>
		static Delegate cb_open;
		static Delegate GetOpenHandler ()
		{
			if (cb_open == null)
				cb_open = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Open);
			return cb_open;
		}

		/// <summary>
		/// Java-to-managed entry for the no-argument open.
		/// </summary>
		static void n_Open (IntPtr jnienv, IntPtr native__this)
		{
			HSMDeviceImpl __this = global::Java.Lang.Object.GetObject<HSMDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Open ();
		}

		/// <summary>
		/// Overrides the AbstractDevice Open and forwards to Java open with no arguments. It is
		/// distinct from Open(int), which has its own signature id and its own handler.
		/// </summary>
		[Register ("open", "()V", "GetOpenHandler")]
		public override unsafe void Open ()
		{
			const string __id = "open.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the inbound open(int) callback.
		/// </summary>
		static Delegate cb_open_I;
		static Delegate GetOpen_IHandler ()
		{
			if (cb_open_I == null)
				cb_open_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Open_I);
			return cb_open_I;
		}

		/// <summary>
		/// Java-to-managed entry for open(int); passes the logical id through to the virtual
		/// overload.
		/// </summary>
		static void n_Open_I (IntPtr jnienv, IntPtr native__this, int logicalID)
		{
			HSMDeviceImpl __this = global::Java.Lang.Object.GetObject<HSMDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Open (logicalID);
		}

		/// <summary>
		/// Opens the device with a logical id. It is not an override; the "(I)V" signature keeps it
		/// apart from the no-argument open in the id lookup.
		/// </summary>
		[Register ("open", "(I)V", "GetOpen_IHandler")]
		public virtual unsafe void Open (int logicalID)
		{
			const string __id = "open.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (logicalID);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the inbound queryCertificates callback.
		/// </summary>
		static Delegate cb_queryCertificates_I;
		static Delegate GetQueryCertificates_IHandler ()
		{
			if (cb_queryCertificates_I == null)
				cb_queryCertificates_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_QueryCertificates_I);
			return cb_queryCertificates_I;
		}

		/// <summary>
		/// Java-to-managed entry for queryCertificates; turns the override's string array into a
		/// new Java String array.
		/// </summary>
		static IntPtr n_QueryCertificates_I (IntPtr jnienv, IntPtr native__this, int certType)
		{
			HSMDeviceImpl __this = global::Java.Lang.Object.GetObject<HSMDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.QueryCertificates (certType));
		}

		/// <summary>
		/// Asks Java for the certificate aliases of one type and returns them as a managed string
		/// array.
		/// </summary>
		[Register ("queryCertificates", "(I)[Ljava/lang/String;", "GetQueryCertificates_IHandler")]
		public virtual unsafe string[] QueryCertificates (int certType)
		{
			const string __id = "queryCertificates.(I)[Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (certType);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Copies each element of the returned Java String array into a managed string, and
				// frees the array's local reference through TransferLocalRef.
				return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
			}
		}

	}
}
