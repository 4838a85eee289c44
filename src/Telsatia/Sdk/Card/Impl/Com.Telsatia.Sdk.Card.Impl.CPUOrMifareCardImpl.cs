/*
 * Wraps a Java card object that acts as a CPU card, a Mifare card and a Mifare Ultralight card, so
 * managed code can drive a contactless card through JNI. Each public member forwards to the Java
 * method with the matching name and signature, resolved through the shared _members table, and
 * converts arguments and results between managed and Java forms. Each static n_ method works the
 * other way: Java calls it with a raw object handle, it finds the managed peer and calls the
 * virtual member, so a managed override can answer calls made from Java. Byte arrays are copied
 * into fresh Java arrays for each call and copied back afterward, so changes the Java side makes
 * in place reach the caller's array. InterfaceConsts gives named status and protocol codes to
 * compare the two integer getters against.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsatia.Sdk.Card.Impl {
	/// <summary>
	/// Binds this type to the named Java class; DoNotGenerateAcw=true means no Android callable
	/// wrapper is produced for it, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register("com/telsatia/sdk/card/impl/CPUOrMifareCardImpl", DoNotGenerateAcw=true)]
	public class CPUOrMifareCardImpl : global::Java.Lang.Object, global::Com.Telsatia.Card.ICPUCard,
		global::Com.Telsatia.Card.IMifareCard,
		global::Com.Telsatia.Card.IMifareUltralightCard {
		/// <summary>
		/// One lookup table shared by every member below: each constructor, getter and method finds
		/// its Java member here by an "name.signature" id string, so each __id must match the Java
		/// signature exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsatia/sdk/card/impl/CPUOrMifareCardImpl", typeof (CPUOrMifareCardImpl));

		/// <summary>
		/// Raw JNI handle of the Java class, hiding the base member of the same name so callers get
		/// this class rather than a base class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared table to the Java.Lang.Object base, so its helpers resolve members
		/// against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base object which Java class and which managed
		/// type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer decides whether
		/// this wrapper takes ownership of javaReference.
		/// </summary>
		protected CPUOrMifareCardImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "([BLcom/telsatia/sdk/rfcardreader/impl/RFCardReaderDeviceImpl;)V", "")]
		public unsafe CPUOrMifareCardImpl (byte[] cardID, global::Com.Telsatia.Sdk.Rfcardreader.Impl.RFCardReaderDeviceImpl device) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java constructor: a byte array, then a reader device object,
			// returning void.
			const string __id = "([BLcom/telsatia/sdk/rfcardreader/impl/RFCardReaderDeviceImpl;)V";

			// A handle already set means the Java object exists and this call only attaches the
			// managed peer, so no second Java object is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The Java constructor sees this new Java copy of cardID, not the managed array
			// itself.
			var native_cardID = JNIEnv.NewArray (cardID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_cardID);
				// A null device is passed on as a null Java reference instead of failing here.
				__args [1] = new JniArgumentValue ((device == null) ? IntPtr.Zero : device.Handle);
				// Creation runs in two phases: StartCreateInstance allocates the Java object for
				// this runtime type, SetHandle takes ownership of the returned local reference,
				// and only then does FinishCreateInstance run the constructor. The order matters,
				// because the constructor has to run against the object this wrapper already
				// holds.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Runs even if the constructor throws. For a non-null cardID it copies any changes
				// Java made to the array back into the caller's array, then frees the local
				// reference.
				if (cardID != null) {
					JNIEnv.CopyArray (native_cardID, cardID);
					JNIEnv.DeleteLocalRef (native_cardID);
				}
			}
		}

		/// <summary>
		/// Cached callback delegate: built on the first request and then reused for every later
		/// one.
		/// </summary>
		static Delegate cb_getCardStatus;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on the CardStatus getter; it supplies
		/// the delegate through which Java reaches n_GetCardStatus.
		/// </summary>
		static Delegate GetGetCardStatusHandler ()
		{
			if (cb_getCardStatus == null)
				cb_getCardStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCardStatus);
			return cb_getCardStatus;
		}

		/// <summary>
		/// Java keeps ownership of native__this (DoNotTransfer). The lookup only finds the managed
		/// peer, and reading the virtual property lets an override supply the value.
		/// </summary>
		static int n_GetCardStatus (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CPUOrMifareCardImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CardStatus;
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the integer from Java getCardStatus. InterfaceConsts names 0, 1 and 2 as
		/// connected, disconnected and absent.
		/// </summary>
		public virtual unsafe int CardStatus {
			[Register ("getCardStatus", "()I", "GetGetCardStatusHandler")]
			get {
				const string __id = "getCardStatus.()I";
				try {
					// No arguments are needed, so null is passed in place of an argument block.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getProtocol;
#pragma warning disable 0169
		static Delegate GetGetProtocolHandler ()
		{
			// Same lazy caching as cb_getCardStatus, for the Protocol getter.
			if (cb_getProtocol == null)
				cb_getProtocol = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetProtocol);
			return cb_getProtocol;
		}

		/// <summary>
		/// Reached from Java, this returns the managed property so that an override is honored.
		/// </summary>
		static int n_GetProtocol (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CPUOrMifareCardImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Protocol;
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the integer from Java getProtocol. Compare it only with the Protocol constants:
		/// 0 is also StatusConnected, so a 0 here means RF type A, not connected.
		/// </summary>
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

		static Delegate cb_connect;
#pragma warning disable 0169
		static Delegate GetConnectHandler ()
		{
			// Built once and cached, for the Connect callback.
			if (cb_connect == null)
				cb_connect = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Connect);
			return cb_connect;
		}

		/// <summary>
		/// ToLocalJniHandle hands Java a new local reference to the Java object behind the managed
		/// ATR result.
		/// </summary>
		static IntPtr n_Connect (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CPUOrMifareCardImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Connect ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the Java ATR as a managed wrapper.
		/// </summary>
		[Register ("connect", "()Lcom/telsatia/card/ATR;", "GetConnectHandler")]
		public virtual unsafe global::Com.Telsatia.Card.ATR Connect ()
		{
			const string __id = "connect.()Lcom/telsatia/card/ATR;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the wrapper take ownership of the local reference Java
				// returned, so it is not left open.
				return global::Java.Lang.Object.GetObject<global::Com.Telsatia.Card.ATR> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_decreaseValue_III;
#pragma warning disable 0169
		static Delegate GetDecreaseValue_IIIHandler ()
		{
			// Built once and cached, for the DecreaseValue callback.
			if (cb_decreaseValue_III == null)
				cb_decreaseValue_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, bool>) n_DecreaseValue_III);
			return cb_decreaseValue_III;
		}

		/// <summary>
		/// The three ints arrive from Java unchanged and are passed on in the same order.
		/// </summary>
		static bool n_DecreaseValue_III (IntPtr jnienv, IntPtr native__this, int arg0, int arg1, int arg2)
		{
			var __this = global::Java.Lang.Object.GetObject<CPUOrMifareCardImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DecreaseValue (arg0, arg1, arg2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes three ints to Java decreaseValue in declared order and returns its boolean
		/// result. No marshaling is needed because all arguments are primitives.
		/// </summary>
		[Register ("decreaseValue", "(III)Z", "GetDecreaseValue_IIIHandler")]
		public virtual unsafe bool DecreaseValue (int arg0, int arg1, int arg2)
		{
			const string __id = "decreaseValue.(III)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (arg0);
				__args [1] = new JniArgumentValue (arg1);
				__args [2] = new JniArgumentValue (arg2);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_disconnect;
#pragma warning disable 0169
		static Delegate GetDisconnectHandler ()
		{
			// Built once and cached, for the Disconnect callback.
			if (cb_disconnect == null)
				cb_disconnect = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Disconnect);
			return cb_disconnect;
		}

		/// <summary>
		/// Reached from Java, this calls the virtual Disconnect so a managed override runs.
		/// </summary>
		static void n_Disconnect (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CPUOrMifareCardImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Disconnect ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java disconnect with no arguments and no result.
		/// </summary>
		[Register ("disconnect", "()V", "GetDisconnectHandler")]
		public virtual unsafe void Disconnect ()
		{
			const string __id = "disconnect.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_getID;
#pragma warning disable 0169
		static Delegate GetGetIDHandler ()
		{
			// Built once and cached, for the GetID callback.
			if (cb_getID == null)
				cb_getID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetID);
			return cb_getID;
		}

		/// <summary>
		/// NewArray copies the managed result into a new Java array, which is returned to the Java
		/// caller.
		/// </summary>
		static IntPtr n_GetID (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CPUOrMifareCardImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetID ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the Java byte array as a new managed byte[] copy, so later changes to one are
		/// not seen in the other.
		/// </summary>
		[Register ("getID", "()[B", "GetGetIDHandler")]
		public virtual unsafe byte[] GetID ()
		{
			const string __id = "getID.()[B";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		static Delegate cb_increaseValue_III;
#pragma warning disable 0169
		static Delegate GetIncreaseValue_IIIHandler ()
		{
			// Built once and cached, for the IncreaseValue callback.
			if (cb_increaseValue_III == null)
				cb_increaseValue_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, bool>) n_IncreaseValue_III);
			return cb_increaseValue_III;
		}

		/// <summary>
		/// The ints pass through unchanged to the virtual method.
		/// </summary>
		static bool n_IncreaseValue_III (IntPtr jnienv, IntPtr native__this, int arg0, int arg1, int arg2)
		{
			var __this = global::Java.Lang.Object.GetObject<CPUOrMifareCardImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IncreaseValue (arg0, arg1, arg2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Mirrors DecreaseValue, with the same three-int signature, but calls Java increaseValue
		/// and returns its boolean.
		/// </summary>
		[Register ("increaseValue", "(III)Z", "GetIncreaseValue_IIIHandler")]
		public virtual unsafe bool IncreaseValue (int arg0, int arg1, int arg2)
		{
			const string __id = "increaseValue.(III)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (arg0);
				__args [1] = new JniArgumentValue (arg1);
				__args [2] = new JniArgumentValue (arg2);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_read_I;
#pragma warning disable 0169
		static Delegate GetRead_IHandler ()
		{
			// Built once and cached, for the Read callback.
			if (cb_read_I == null)
				cb_read_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Read_I);
			return cb_read_I;
		}

		/// <summary>
		/// The managed result is copied into a fresh Java array for the caller.
		/// </summary>
		static IntPtr n_Read_I (IntPtr jnienv, IntPtr native__this, int arg0)
		{
			var __this = global::Java.Lang.Object.GetObject<CPUOrMifareCardImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.Read (arg0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes one int to Java read and copies the returned Java array into a new managed
		/// byte[].
		/// </summary>
		[Register ("read", "(I)[B", "GetRead_IHandler")]
		public virtual unsafe byte[] Read (int arg0)
		{
			const string __id = "read.(I)[B";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (arg0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		static Delegate cb_readBlock_II;
#pragma warning disable 0169
		static Delegate GetReadBlock_IIHandler ()
		{
			// Built once and cached, for the ReadBlock callback.
			if (cb_readBlock_II == null)
				cb_readBlock_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_ReadBlock_II);
			return cb_readBlock_II;
		}

		/// <summary>
		/// Reached from Java, this returns a new Java copy of the managed ReadBlock result.
		/// </summary>
		static IntPtr n_ReadBlock_II (IntPtr jnienv, IntPtr native__this, int arg0, int arg1)
		{
			var __this = global::Java.Lang.Object.GetObject<CPUOrMifareCardImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.ReadBlock (arg0, arg1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Two ints go to Java readBlock in order, and the result is copied into a managed array as
		/// in Read.
		/// </summary>
		[Register ("readBlock", "(II)[B", "GetReadBlock_IIHandler")]
		public virtual unsafe byte[] ReadBlock (int arg0, int arg1)
		{
			const string __id = "readBlock.(II)[B";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (arg0);
				__args [1] = new JniArgumentValue (arg1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		static Delegate cb_readValue_II;
#pragma warning disable 0169
		static Delegate GetReadValue_IIHandler ()
		{
			// Built once and cached, for the ReadValue callback.
			if (cb_readValue_II == null)
				cb_readValue_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_ReadValue_II);
			return cb_readValue_II;
		}

		/// <summary>
		/// The returned MoneyValue goes back to Java as a new local reference to its Java object.
		/// </summary>
		static IntPtr n_ReadValue_II (IntPtr jnienv, IntPtr native__this, int arg0, int arg1)
		{
			var __this = global::Java.Lang.Object.GetObject<CPUOrMifareCardImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ReadValue (arg0, arg1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the Java MoneyValue as a wrapper that owns the returned local reference.
		/// </summary>
		[Register ("readValue", "(II)Lcom/telsatia/card/MoneyValue;", "GetReadValue_IIHandler")]
		public virtual unsafe global::Com.Telsatia.Card.MoneyValue ReadValue (int arg0, int arg1)
		{
			const string __id = "readValue.(II)Lcom/telsatia/card/MoneyValue;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (arg0);
				__args [1] = new JniArgumentValue (arg1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telsatia.Card.MoneyValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_transmit_arrayB;
#pragma warning disable 0169
		static Delegate GetTransmit_arrayBHandler ()
		{
			// Built once and cached, for the one-argument Transmit callback, which is kept apart
			// from the two-argument overload by its signature.
			if (cb_transmit_arrayB == null)
				cb_transmit_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Transmit_arrayB);
			return cb_transmit_arrayB;
		}

		/// <summary>
		/// Java still owns native_arg0, so the managed method works on a managed copy. That copy is
		/// written back after the call so in-place edits reach the Java caller. The write-back
		/// happens after the result array is made and is skipped if the managed call throws.
		/// </summary>
		static IntPtr n_Transmit_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_arg0)
		{
			var __this = global::Java.Lang.Object.GetObject<CPUOrMifareCardImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var arg0 = (byte[]) JNIEnv.GetArray (native_arg0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.NewArray (__this.Transmit (arg0));
			if (arg0 != null)
				JNIEnv.CopyArray (arg0, native_arg0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Registered as "([B)[B", which is how JNI tells it apart from the (byte[], int) overload.
		/// </summary>
		[Register ("transmit", "([B)[B", "GetTransmit_arrayBHandler")]
		public virtual unsafe byte[] Transmit (byte[] arg0)
		{
			const string __id = "transmit.([B)[B";
			// The Java side works on this copy of arg0 rather than on the managed array.
			var native_arg0 = JNIEnv.NewArray (arg0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_arg0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Runs even if the Java call throws. For a non-null arg0 it copies Java's view of
				// the array back into arg0, then frees the local reference.
				if (arg0 != null) {
					JNIEnv.CopyArray (native_arg0, arg0);
					JNIEnv.DeleteLocalRef (native_arg0);
				}
			}
		}

		static Delegate cb_transmit_arrayBI;
#pragma warning disable 0169
		static Delegate GetTransmit_arrayBIHandler ()
		{
			// Built once and cached, for the two-argument Transmit callback.
			if (cb_transmit_arrayBI == null)
				cb_transmit_arrayBI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_Transmit_arrayBI);
			return cb_transmit_arrayBI;
		}

		/// <summary>
		/// Same array round trip as n_Transmit_arrayB, with operation passed through as a plain
		/// int.
		/// </summary>
		static IntPtr n_Transmit_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_apdu, int operation)
		{
			var __this = global::Java.Lang.Object.GetObject<CPUOrMifareCardImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var apdu = (byte[]) JNIEnv.GetArray (native_apdu, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.NewArray (__this.Transmit (apdu, operation));
			if (apdu != null)
				JNIEnv.CopyArray (apdu, native_apdu);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends a Java copy of apdu followed by the int operation, and returns the reply as a new
		/// managed byte[].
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
				// For a non-null apdu, any in-place change Java made is copied back into the
				// caller's array, and the local reference is then freed.
				if (apdu != null) {
					JNIEnv.CopyArray (native_apdu, apdu);
					JNIEnv.DeleteLocalRef (native_apdu);
				}
			}
		}

		static Delegate cb_verifyKey_arrayB;
#pragma warning disable 0169
		static Delegate GetVerifyKey_arrayBHandler ()
		{
			// Built once and cached, for the VerifyKey callback.
			if (cb_verifyKey_arrayB == null)
				cb_verifyKey_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_VerifyKey_arrayB);
			return cb_verifyKey_arrayB;
		}

		/// <summary>
		/// The key is copied into a managed array, checked, and then written back into the Java
		/// array.
		/// </summary>
		static bool n_VerifyKey_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			var __this = global::Java.Lang.Object.GetObject<CPUOrMifareCardImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var key = (byte[]) JNIEnv.GetArray (native_key, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.VerifyKey (key);
			if (key != null)
				JNIEnv.CopyArray (key, native_key);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Copies key into a Java array, returns Java's boolean result, and then copies the array
		/// back. Any change Java makes to the key array therefore also changes the caller's key.
		/// </summary>
		[Register ("verifyKey", "([B)Z", "GetVerifyKey_arrayBHandler")]
		public virtual unsafe bool VerifyKey (byte[] key)
		{
			const string __id = "verifyKey.([B)Z";
			var native_key = JNIEnv.NewArray (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_key);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				if (key != null) {
					JNIEnv.CopyArray (native_key, key);
					JNIEnv.DeleteLocalRef (native_key);
				}
			}
		}

		static Delegate cb_verifyKeyA_IarrayB;
#pragma warning disable 0169
		static Delegate GetVerifyKeyA_IarrayBHandler ()
		{
			// Built once and cached, for the VerifyKeyA callback.
			if (cb_verifyKeyA_IarrayB == null)
				cb_verifyKeyA_IarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, bool>) n_VerifyKeyA_IarrayB);
			return cb_verifyKeyA_IarrayB;
		}

		/// <summary>
		/// The int passes through unchanged, while the array is copied in and then written back
		/// after the call.
		/// </summary>
		static bool n_VerifyKeyA_IarrayB (IntPtr jnienv, IntPtr native__this, int arg0, IntPtr native_arg1)
		{
			var __this = global::Java.Lang.Object.GetObject<CPUOrMifareCardImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var arg1 = (byte[]) JNIEnv.GetArray (native_arg1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.VerifyKeyA (arg0, arg1);
			if (arg1 != null)
				JNIEnv.CopyArray (arg1, native_arg1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Argument order follows the signature "(I[B)Z": the int goes first, then the Java copy of
		/// arg1.
		/// </summary>
		[Register ("verifyKeyA", "(I[B)Z", "GetVerifyKeyA_IarrayBHandler")]
		public virtual unsafe bool VerifyKeyA (int arg0, byte[] arg1)
		{
			const string __id = "verifyKeyA.(I[B)Z";
			var native_arg1 = JNIEnv.NewArray (arg1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (arg0);
				__args [1] = new JniArgumentValue (native_arg1);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				if (arg1 != null) {
					JNIEnv.CopyArray (native_arg1, arg1);
					JNIEnv.DeleteLocalRef (native_arg1);
				}
			}
		}

		static Delegate cb_verifyKeyB_IarrayB;
#pragma warning disable 0169
		static Delegate GetVerifyKeyB_IarrayBHandler ()
		{
			// Built once and cached, for the VerifyKeyB callback.
			if (cb_verifyKeyB_IarrayB == null)
				cb_verifyKeyB_IarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, bool>) n_VerifyKeyB_IarrayB);
			return cb_verifyKeyB_IarrayB;
		}

		/// <summary>
		/// Same as n_VerifyKeyA_IarrayB, but calls VerifyKeyB.
		/// </summary>
		static bool n_VerifyKeyB_IarrayB (IntPtr jnienv, IntPtr native__this, int arg0, IntPtr native_arg1)
		{
			var __this = global::Java.Lang.Object.GetObject<CPUOrMifareCardImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var arg1 = (byte[]) JNIEnv.GetArray (native_arg1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.VerifyKeyB (arg0, arg1);
			if (arg1 != null)
				JNIEnv.CopyArray (arg1, native_arg1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Marshals its arguments exactly as VerifyKeyA does, but calls Java verifyKeyB.
		/// </summary>
		[Register ("verifyKeyB", "(I[B)Z", "GetVerifyKeyB_IarrayBHandler")]
		public virtual unsafe bool VerifyKeyB (int arg0, byte[] arg1)
		{
			const string __id = "verifyKeyB.(I[B)Z";
			var native_arg1 = JNIEnv.NewArray (arg1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (arg0);
				__args [1] = new JniArgumentValue (native_arg1);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				if (arg1 != null) {
					JNIEnv.CopyArray (native_arg1, arg1);
					JNIEnv.DeleteLocalRef (native_arg1);
				}
			}
		}

		static Delegate cb_write_IarrayB;
#pragma warning disable 0169
		static Delegate GetWrite_IarrayBHandler ()
		{
			// Built once and cached, for the Write callback, which returns nothing.
			if (cb_write_IarrayB == null)
				cb_write_IarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_Write_IarrayB);
			return cb_write_IarrayB;
		}

		/// <summary>
		/// No result is returned, but the array is still copied back so that in-place edits reach
		/// the Java caller.
		/// </summary>
		static void n_Write_IarrayB (IntPtr jnienv, IntPtr native__this, int arg0, IntPtr native_arg1)
		{
			var __this = global::Java.Lang.Object.GetObject<CPUOrMifareCardImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var arg1 = (byte[]) JNIEnv.GetArray (native_arg1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.Write (arg0, arg1);
			if (arg1 != null)
				JNIEnv.CopyArray (arg1, native_arg1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends the int and a Java copy of arg1 to Java write. Afterward the copy is written back
		/// into arg1 and released, even if the call throws.
		/// </summary>
		[Register ("write", "(I[B)V", "GetWrite_IarrayBHandler")]
		public virtual unsafe void Write (int arg0, byte[] arg1)
		{
			const string __id = "write.(I[B)V";
			var native_arg1 = JNIEnv.NewArray (arg1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (arg0);
				__args [1] = new JniArgumentValue (native_arg1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (arg1 != null) {
					JNIEnv.CopyArray (native_arg1, arg1);
					JNIEnv.DeleteLocalRef (native_arg1);
				}
			}
		}

		static Delegate cb_writeBlock_IIarrayB;
#pragma warning disable 0169
		static Delegate GetWriteBlock_IIarrayBHandler ()
		{
			// Built once and cached, for the WriteBlock callback.
			if (cb_writeBlock_IIarrayB == null)
				cb_writeBlock_IIarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_WriteBlock_IIarrayB);
			return cb_writeBlock_IIarrayB;
		}

		/// <summary>
		/// Both ints pass through unchanged, and the byte array takes the same copy-in, copy-back
		/// path as n_Write_IarrayB.
		/// </summary>
		static void n_WriteBlock_IIarrayB (IntPtr jnienv, IntPtr native__this, int arg0, int arg1, IntPtr native_arg2)
		{
			var __this = global::Java.Lang.Object.GetObject<CPUOrMifareCardImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var arg2 = (byte[]) JNIEnv.GetArray (native_arg2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteBlock (arg0, arg1, arg2);
			if (arg2 != null)
				JNIEnv.CopyArray (arg2, native_arg2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Two ints and then a Java copy of arg2 are passed in that order, as the signature
		/// "(II[B)V" requires.
		/// </summary>
		[Register ("writeBlock", "(II[B)V", "GetWriteBlock_IIarrayBHandler")]
		public virtual unsafe void WriteBlock (int arg0, int arg1, byte[] arg2)
		{
			const string __id = "writeBlock.(II[B)V";
			var native_arg2 = JNIEnv.NewArray (arg2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (arg0);
				__args [1] = new JniArgumentValue (arg1);
				__args [2] = new JniArgumentValue (native_arg2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (arg2 != null) {
					JNIEnv.CopyArray (native_arg2, arg2);
					JNIEnv.DeleteLocalRef (native_arg2);
				}
			}
		}

		static Delegate cb_writeValue_IILcom_telsatia_card_MoneyValue_;
#pragma warning disable 0169
		static Delegate GetWriteValue_IILcom_telsatia_card_MoneyValue_Handler ()
		{
			// Built once and cached, for the WriteValue callback.
			if (cb_writeValue_IILcom_telsatia_card_MoneyValue_ == null)
				cb_writeValue_IILcom_telsatia_card_MoneyValue_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_WriteValue_IILcom_telsatia_card_MoneyValue_);
			return cb_writeValue_IILcom_telsatia_card_MoneyValue_;
		}

		/// <summary>
		/// The MoneyValue is looked up as a wrapper for Java's object without taking ownership, so
		/// no copy or write-back step is needed.
		/// </summary>
		static void n_WriteValue_IILcom_telsatia_card_MoneyValue_ (IntPtr jnienv, IntPtr native__this, int arg0, int arg1, IntPtr native_arg2)
		{
			var __this = global::Java.Lang.Object.GetObject<CPUOrMifareCardImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var arg2 = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Card.MoneyValue> (native_arg2, JniHandleOwnership.DoNotTransfer);
			__this.WriteValue (arg0, arg1, arg2);
		}
#pragma warning restore 0169

		/// <summary>
		/// The MoneyValue goes by its existing Java reference, so Java acts on that same object and
		/// there is no copy-back step. A null arg2 becomes a null Java reference.
		/// </summary>
		[Register ("writeValue", "(IILcom/telsatia/card/MoneyValue;)V", "GetWriteValue_IILcom_telsatia_card_MoneyValue_Handler")]
		public virtual unsafe void WriteValue (int arg0, int arg1, global::Com.Telsatia.Card.MoneyValue arg2)
		{
			const string __id = "writeValue.(IILcom/telsatia/card/MoneyValue;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (arg0);
				__args [1] = new JniArgumentValue (arg1);
				__args [2] = new JniArgumentValue ((arg2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) arg2).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// The codes overlap across groups: 0 means both RF type A and connected, and 1 means both
		/// RF type B and disconnected. A value is therefore only meaningful once you know which
		/// getter returned it. Protocols 10 to 12 (T=0, T=1 and unknown) sit apart from the RF
		/// types 0 and 1.
		/// </summary>
		public static class InterfaceConsts {

			[Register ("PROTOCOL_RFCARD_TYPE_A")]
			public const int ProtocolRfcardTypeA = 0;

			[Register ("PROTOCOL_RFCARD_TYPE_B")]
			public const int ProtocolRfcardTypeB = 1;

			[Register ("PROTOCOL_T_0")]
			public const int ProtocolT0 = 10;

			[Register ("PROTOCOL_T_1")]
			public const int ProtocolT1 = 11;

			[Register ("PROTOCOL_UNKNOWN")]
			public const int ProtocolUnknown = 12;

			[Register ("STATUS_ABSENT")]
			public const int StatusAbsent = 2;

			[Register ("STATUS_CONNECTED")]
			public const int StatusConnected = 0;

			[Register ("STATUS_DISCONNECTED")]
			public const int StatusDisconnected = 1;
		}
	}
}
