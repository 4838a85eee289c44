/*
 * Lets .NET code use a Java card object that implements both the CPU-card and SLE4442-card
 * interfaces, and lets Java call back into managed subclasses. Calls from managed code copy their
 * arguments into a JniArgumentValue array. They then invoke the Java method through the shared
 * _members table, using a "name.signature" id, and convert the result back to a .NET value. Calls
 * from Java go through the static n_* callbacks. Each callback's delegate is built lazily by the
 * Get...Handler method named in the matching Register attribute. Byte arrays cross the boundary as
 * copies and are copied back after each call in both directions, so in-place changes made on
 * either side reach the other.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Telsatia.Sdk.Card.Impl {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telsatia.sdk.card.impl']/class[@name='CPUOrMemoryCardImpl']"
	[global::Android.Runtime.Register ("com/telsatia/sdk/card/impl/CPUOrMemoryCardImpl", DoNotGenerateAcw=true)]
	public class CPUOrMemoryCardImpl : global::Java.Lang.Object, global::Com.Telsatia.Card.ICPUCard, global::Com.Telsatia.Card.ISLE4442Card {
		/// <summary>
		/// Java class handle for this type, read from the shared member table; `new` hides the base
		/// class's class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this class's member table, so every method id below
		/// resolves through the same instance.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType identify this binding's Java class and managed type to
		/// the base class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an already existing Java object; transfer says whether this wrapper takes over the
		/// given reference or leaves it with the caller.
		/// </summary>
		protected CPUOrMemoryCardImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One member table per class, keyed by the JNI class name; constructor and method ids are
		/// looked up through it by the "name.signature" strings used below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsatia/sdk/card/impl/CPUOrMemoryCardImpl", typeof (CPUOrMemoryCardImpl));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telsatia.sdk.card.impl']/class[@name='CPUOrMemoryCardImpl']/constructor[@name='CPUOrMemoryCardImpl' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='com.telsatia.sdk.smartcardreader.impl.SmartCardReaderDeviceImpl']]"
		[Register (".ctor", "([BLcom/telsatia/sdk/smartcardreader/impl/SmartCardReaderDeviceImpl;)V", "")]
		public unsafe CPUOrMemoryCardImpl (byte[] cardID, global::Com.Telsatia.Sdk.Smartcardreader.Impl.SmartCardReaderDeviceImpl device) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this wrapper, so no second
			// Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// The card ID is copied into a new Java byte array, and that local reference is what
			// the Java constructor receives.
			var native_cardID = JNIEnv.NewArray (cardID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_cardID);
				// A null device is passed to Java as a null reference rather than failing here.
				__args [1] = new JniArgumentValue (device == null ? IntPtr.Zero : ((global::Java.Lang.Object) device).Handle);
				// The Java object is created first, SetHandle binds its returned reference to this
				// wrapper, and only then does FinishCreateInstance complete construction with the
				// same arguments; it relies on this already having a handle.
				var __r = _members.InstanceMethods.StartCreateInstance ("([BLcom/telsatia/sdk/smartcardreader/impl/SmartCardReaderDeviceImpl;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([BLcom/telsatia/sdk/smartcardreader/impl/SmartCardReaderDeviceImpl;)V", this, __args);
			} finally {
				// Runs even if construction throws: copies the Java array back into cardID so
				// changes made by the Java constructor are visible, then frees the local
				// reference; both steps are skipped when cardID is null.
				if (cardID != null) {
					JNIEnv.CopyArray (native_cardID, cardID);
					JNIEnv.DeleteLocalRef (native_cardID);
				}
			}
		}

		/// <summary>
		/// One cached delegate per Java-callable method, each created on first request by its
		/// Get...Handler and reused afterwards.
		/// </summary>
		static Delegate cb_getCardStatus;
		static Delegate cb_getProtocol;
		static Delegate cb_connect;
		static Delegate cb_disconnect;
		static Delegate cb_getID;
		static Delegate cb_read_III;
		static Delegate cb_transmit_arrayB;
		static Delegate cb_transmit_arrayBI;
		static Delegate cb_verify_arrayB;
		static Delegate cb_write_IIarrayB;

		/// <summary>
		/// Connector named in CardStatus's Register attribute; the wrapper delegate for
		/// n_GetCardStatus is created once and every later call returns the cached one.
		/// </summary>
		static Delegate GetGetCardStatusHandler ()
		{
			if (cb_getCardStatus == null)
				cb_getCardStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCardStatus);
			return cb_getCardStatus;
		}

		/// <summary>
		/// Entry point when Java calls getCardStatus on an object with a managed peer. It finds the
		/// wrapper with DoNotTransfer, because the reference belongs to the JNI caller, then reads
		/// the virtual property so a managed override runs.
		/// </summary>
		static int n_GetCardStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Sdk.Card.Impl.CPUOrMemoryCardImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Card.Impl.CPUOrMemoryCardImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CardStatus;
		}

#pragma warning disable 0169
		public virtual unsafe int CardStatus {
			[Register ("getCardStatus", "()I", "GetGetCardStatusHandler")]
			get {
				const string __id = "getCardStatus.()I";

				try {
					// No parameters, so the argument pointer is null; the Java int comes back
					// unchanged.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}
#pragma warning restore 0169

		static Delegate GetGetProtocolHandler ()
		{
			if (cb_getProtocol == null)
				cb_getProtocol = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetProtocol);
			return cb_getProtocol;
		}

		/// <summary>
		/// Same route as n_GetCardStatus, forwarding to the virtual Protocol property.
		/// </summary>
		static int n_GetProtocol (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Sdk.Card.Impl.CPUOrMemoryCardImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Card.Impl.CPUOrMemoryCardImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Protocol;
		}

#pragma warning disable 0169
		public virtual unsafe int Protocol {
			[Register ("getProtocol", "()I", "GetGetProtocolHandler")]
			get {
				const string __id = "getProtocol.()I";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}
#pragma warning restore 0169

		static Delegate GetConnectHandler ()
		{
			if (cb_connect == null)
				cb_connect = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Connect);
			return cb_connect;
		}

		/// <summary>
		/// The ATR returned by managed code is turned into a new local JNI reference, which Java
		/// receives as the return value.
		/// </summary>
		static IntPtr n_Connect (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Sdk.Card.Impl.CPUOrMemoryCardImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Card.Impl.CPUOrMemoryCardImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Connect ());
		}

#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.card.impl']/class[@name='CPUOrMemoryCardImpl']/method[@name='connect' and count(parameter)=0]"
		[Register ("connect", "()Lcom/telsatia/card/ATR;", "GetConnectHandler")]
		public virtual unsafe global::Com.Telsatia.Card.ATR Connect ()
		{
			const string __id = "connect.()Lcom/telsatia/card/ATR;";

			try {
				// The returned local reference is given to GetObject with TransferLocalRef, so the
				// wrapper takes ownership and no separate delete is needed.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Telsatia.Card.ATR> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
#pragma warning restore 0169

		static Delegate GetDisconnectHandler ()
		{
			if (cb_disconnect == null)
				cb_disconnect = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Disconnect);
			return cb_disconnect;
		}

		static void n_Disconnect (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Sdk.Card.Impl.CPUOrMemoryCardImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Card.Impl.CPUOrMemoryCardImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Disconnect ();
		}

#pragma warning disable 0169
		[Register ("disconnect", "()V", "GetDisconnectHandler")]
		public virtual unsafe void Disconnect ()
		{
			const string __id = "disconnect.()V";

			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
#pragma warning restore 0169

		static Delegate GetGetIDHandler ()
		{
			if (cb_getID == null)
				cb_getID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetID);
			return cb_getID;
		}

		/// <summary>
		/// The managed result is copied into a new Java byte array, and that array's reference is
		/// returned to Java.
		/// </summary>
		static IntPtr n_GetID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Sdk.Card.Impl.CPUOrMemoryCardImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Card.Impl.CPUOrMemoryCardImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetID ());
		}

#pragma warning disable 0169
		[Register ("getID", "()[B", "GetGetIDHandler")]
		public virtual unsafe byte[] GetID ()
		{
			const string __id = "getID.()[B";

			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetArray copies the Java array into a new managed byte[]; TransferLocalRef
				// releases the returned reference afterwards.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}
#pragma warning restore 0169

		static Delegate GetRead_IIIHandler ()
		{
			if (cb_read_III == null)
				cb_read_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, IntPtr>) n_Read_III);
			return cb_read_III;
		}

		/// <summary>
		/// area, address and length are plain ints and are forwarded unchanged to the managed Read.
		/// </summary>
		static IntPtr n_Read_III (IntPtr jnienv, IntPtr native__this, int area, int address, int length)
		{
			global::Com.Telsatia.Sdk.Card.Impl.CPUOrMemoryCardImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Card.Impl.CPUOrMemoryCardImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.Read (area, address, length));
		}

#pragma warning disable 0169
		[Register ("read", "(III)[B", "GetRead_IIIHandler")]
		public virtual unsafe byte[] Read (int area, int address, int length)
		{
			const string __id = "read.(III)[B";

			try {
				// Arguments go in Java parameter order (III); swapping the first two would send
				// address where area is expected.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (area);
				__args [1] = new JniArgumentValue (address);
				__args [2] = new JniArgumentValue (length);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}
#pragma warning restore 0169

		static Delegate GetTransmit_arrayBHandler ()
		{
			if (cb_transmit_arrayB == null)
				cb_transmit_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Transmit_arrayB);
			return cb_transmit_arrayB;
		}

		/// <summary>
		/// Java's array is copied into a managed apdu with DoNotTransfer, so the caller keeps its
		/// reference. After the override runs, the response array is created and apdu is copied
		/// back, so the override's in-place edits reach the Java caller's array.
		/// </summary>
		static IntPtr n_Transmit_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_apdu)
		{
			global::Com.Telsatia.Sdk.Card.Impl.CPUOrMemoryCardImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Card.Impl.CPUOrMemoryCardImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] apdu = (byte[]) JNIEnv.GetArray (native_apdu, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.NewArray (__this.Transmit (apdu));
			if (apdu != null)
				JNIEnv.CopyArray (apdu, native_apdu);
			return __ret;
		}

#pragma warning disable 0169
		[Register ("transmit", "([B)[B", "GetTransmit_arrayBHandler")]
		public virtual unsafe byte[] Transmit (byte[] apdu)
		{
			const string __id = "transmit.([B)[B";
			// The command is copied into a new Java array before the call; for example, a 5-byte
			// apdu becomes a 5-element Java byte[] passed as the only argument.
			var native_apdu = JNIEnv.NewArray (apdu);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_apdu);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// In finally, so this runs even if the Java call throws: Java-side edits to the
				// command are copied back into apdu, then the local reference is freed; a null
				// apdu skips both steps.
				if (apdu != null) {
					JNIEnv.CopyArray (native_apdu, apdu);
					JNIEnv.DeleteLocalRef (native_apdu);
				}
			}
		}
#pragma warning restore 0169

		static Delegate GetTransmit_arrayBIHandler ()
		{
			if (cb_transmit_arrayBI == null)
				cb_transmit_arrayBI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_Transmit_arrayBI);
			return cb_transmit_arrayBI;
		}

		/// <summary>
		/// Same copy-in, call, copy-back path as the one-argument callback, also forwarding the
		/// operation int.
		/// </summary>
		static IntPtr n_Transmit_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_apdu, int operation)
		{
			global::Com.Telsatia.Sdk.Card.Impl.CPUOrMemoryCardImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Card.Impl.CPUOrMemoryCardImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] apdu = (byte[]) JNIEnv.GetArray (native_apdu, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.NewArray (__this.Transmit (apdu, operation));
			if (apdu != null)
				JNIEnv.CopyArray (apdu, native_apdu);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// This overload adds operation after the array, matching the ([BI) signature; the array
		/// handling is the same as in Transmit(byte[]).
		/// </summary>
		[Register ("transmit", "([BI)[B", "GetTransmit_arrayBIHandler")]
		public virtual unsafe byte[] Transmit (byte[] apdu, int operation)
		{
			const string __id = "transmit.([BI)[B";
			var native_apdu = JNIEnv.NewArray (apdu);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_apdu);
				__args [1] = new JniArgumentValue (operation);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (apdu != null) {
					JNIEnv.CopyArray (native_apdu, apdu);
					JNIEnv.DeleteLocalRef (native_apdu);
				}
			}
		}
#pragma warning restore 0169

		static Delegate GetVerify_arrayBHandler ()
		{
			if (cb_verify_arrayB == null)
				cb_verify_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Verify_arrayB);
			return cb_verify_arrayB;
		}

		/// <summary>
		/// key follows the same copy-in and copy-back path as apdu; the managed bool result is
		/// returned to Java as is.
		/// </summary>
		static bool n_Verify_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			global::Com.Telsatia.Sdk.Card.Impl.CPUOrMemoryCardImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Card.Impl.CPUOrMemoryCardImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] key = (byte[]) JNIEnv.GetArray (native_key, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.Verify (key);
			if (key != null)
				JNIEnv.CopyArray (key, native_key);
			return __ret;
		}

#pragma warning disable 0169
		[Register ("verify", "([B)Z", "GetVerify_arrayBHandler")]
		public virtual unsafe bool Verify (byte[] key)
		{
			const string __id = "verify.([B)Z";
			// The key is copied into a new Java array for the call; Verify returns the Java
			// boolean directly.
			var native_key = JNIEnv.NewArray (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_key);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Copies any Java-side change to the key array back into key and frees the local
				// reference, even when the call throws; skipped when key is null.
				if (key != null) {
					JNIEnv.CopyArray (native_key, key);
					JNIEnv.DeleteLocalRef (native_key);
				}
			}
		}
#pragma warning restore 0169

		static Delegate GetWrite_IIarrayBHandler ()
		{
			if (cb_write_IIarrayB == null)
				cb_write_IIarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_Write_IIarrayB);
			return cb_write_IIarrayB;
		}

		/// <summary>
		/// Has no return value; apart from the override's own effects, the only thing Java sees is
		/// data being copied back into its array.
		/// </summary>
		static void n_Write_IIarrayB (IntPtr jnienv, IntPtr native__this, int area, int address, IntPtr native_data)
		{
			global::Com.Telsatia.Sdk.Card.Impl.CPUOrMemoryCardImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Card.Impl.CPUOrMemoryCardImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] data = (byte[]) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.Write (area, address, data);
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
		}

#pragma warning disable 0169
		/// <summary>
		/// area and address come before data, as in (II[B).
		/// </summary>
		[Register ("write", "(II[B)V", "GetWrite_IIarrayBHandler")]
		public virtual unsafe void Write (int area, int address, byte[] data)
		{
			const string __id = "write.(II[B)V";
			// data is copied into a Java array before the call and copied back afterwards in
			// finally, so both managed and Java-side edits are kept.
			var native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (area);
				__args [1] = new JniArgumentValue (address);
				__args [2] = new JniArgumentValue (native_data);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Constants mirrored from the Java side. The same number recurs across groups: 0 is
		/// ProtocolRfcardTypeA, StatusConnected and MemoryCardAreaMain, so a value alone does not
		/// tell which group it came from.
		/// </summary>
		public static class InterfaceConsts {

			// Metadata.xml XPath constant reference: path="/api/package[@name='com.telsatia.sdk.card.impl']/class[@name='CPUOrMemoryCardImpl']/field[@name='PROTOCOL_RFCARD_TYPE_A']"
			[Register ("PROTOCOL_RFCARD_TYPE_A")]
			public const int ProtocolRfcardTypeA = (int) 0;

			// Metadata.xml XPath constant reference: path="/api/package[@name='com.telsatia.sdk.card.impl']/class[@name='CPUOrMemoryCardImpl']/field[@name='PROTOCOL_RFCARD_TYPE_B']"
			[Register ("PROTOCOL_RFCARD_TYPE_B")]
			public const int ProtocolRfcardTypeB = (int) 1;

			// Metadata.xml XPath constant reference: path="/api/package[@name='com.telsatia.sdk.card.impl']/class[@name='CPUOrMemoryCardImpl']/field[@name='PROTOCOL_T_0']"
			[Register ("PROTOCOL_T_0")]
			public const int ProtocolT0 = (int) 10;

			// Metadata.xml XPath constant reference: path="/api/package[@name='com.telsatia.sdk.card.impl']/class[@name='CPUOrMemoryCardImpl']/field[@name='PROTOCOL_T_1']"
			[Register ("PROTOCOL_T_1")]
			public const int ProtocolT1 = (int) 11;

			// Metadata.xml XPath constant reference: path="/api/package[@name='com.telsatia.sdk.card.impl']/class[@name='CPUOrMemoryCardImpl']/field[@name='PROTOCOL_UNKNOWN']"
			[Register ("PROTOCOL_UNKNOWN")]
			public const int ProtocolUnknown = (int) 12;

			// Metadata.xml XPath constant reference: path="/api/package[@name='com.telsatia.sdk.card.impl']/class[@name='CPUOrMemoryCardImpl']/field[@name='STATUS_ABSENT']"
			[Register ("STATUS_ABSENT")]
			public const int StatusAbsent = (int) 2;

			// Metadata.xml XPath constant reference: path="/api/package[@name='com.telsatia.sdk.card.impl']/class[@name='CPUOrMemoryCardImpl']/field[@name='STATUS_CONNECTED']"
			[Register ("STATUS_CONNECTED")]
			public const int StatusConnected = (int) 0;

			// Metadata.xml XPath constant reference: path="/api/package[@name='com.telsatia.sdk.card.impl']/class[@name='CPUOrMemoryCardImpl']/field[@name='STATUS_DISCONNECTED']"
			[Register ("STATUS_DISCONNECTED")]
			public const int StatusDisconnected = (int) 1;

			// Metadata.xml XPath constant reference: path="/api/package[@name='com.telsatia.sdk.card.impl']/class[@name='CPUOrMemoryCardImpl']/field[@name='MEMORY_CARD_AREA_MAIN']"
			[Register ("MEMORY_CARD_AREA_MAIN")]
			public const int MemoryCardAreaMain = (int) 0;

			// Metadata.xml XPath constant reference: path="/api/package[@name='com.telsatia.sdk.card.impl']/class[@name='CPUOrMemoryCardImpl']/field[@name='MEMORY_CARD_AREA_PROTECTED']"
			[Register ("MEMORY_CARD_AREA_PROTECTED")]
			public const int MemoryCardAreaProtected = (int) 1;

			// Metadata.xml XPath constant reference: path="/api/package[@name='com.telsatia.sdk.card.impl']/class[@name='CPUOrMemoryCardImpl']/field[@name='MEMORY_CARD_AREA_SECURITY']"
			[Register ("MEMORY_CARD_AREA_SECURITY")]
			public const int MemoryCardAreaSecurity = (int) 2;
		}
	}
}
