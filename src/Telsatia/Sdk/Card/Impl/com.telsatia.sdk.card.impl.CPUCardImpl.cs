/*
 * Wraps a Java card object so managed code can use it through ICard and ICPUCard, and lets Java
 * call back into managed subclasses that override its methods. Each managed call is forwarded
 * through the shared _members table by its JNI name and signature, with byte arrays copied into
 * Java arrays and back. Each overridable member is paired with a static n_ callback and a lazily
 * cached delegate, so calls from Java reach a managed override. The constructor binds the Java
 * peer before any method can run.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsatia.Sdk.Card.Impl {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.telsatia.sdk.card.impl']/class[@name='CPUCardImpl']"
	[global::Android.Runtime.Register ("com/telsatia/sdk/card/impl/CPUCardImpl", DoNotGenerateAcw=true)]
	public class CPUCardImpl : global::Java.Lang.Object, global::Com.Telsatia.Card.ICard, global::Com.Telsatia.Card.ICPUCard {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.telsatia.sdk.card.impl']/class[@name='CPUCardImpl']/interface[@name='InterfaceConsts']"
		[global::Android.Runtime.Register ("com/telsatia/sdk/card/impl/CPUCardImpl$InterfaceConsts", DoNotGenerateAcw=true)]
		public static class InterfaceConsts {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.sdk.card.impl']/class[@name='CPUCardImpl']/interface[@name='InterfaceConsts']/field[@name='PROTOCOL_RFCARD_TYPE_A']"
			[Register ("PROTOCOL_RFCARD_TYPE_A")]
			public const int ProtocolRfcardTypeA = (int) 0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.sdk.card.impl']/class[@name='CPUCardImpl']/interface[@name='InterfaceConsts']/field[@name='PROTOCOL_RFCARD_TYPE_B']"
			[Register ("PROTOCOL_RFCARD_TYPE_B")]
			public const int ProtocolRfcardTypeB = (int) 1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.sdk.card.impl']/class[@name='CPUCardImpl']/interface[@name='InterfaceConsts']/field[@name='PROTOCOL_T_0']"
			[Register ("PROTOCOL_T_0")]
			public const int ProtocolT0 = (int) 10;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.sdk.card.impl']/class[@name='CPUCardImpl']/interface[@name='InterfaceConsts']/field[@name='PROTOCOL_T_1']"
			[Register ("PROTOCOL_T_1")]
			public const int ProtocolT1 = (int) 11;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.sdk.card.impl']/class[@name='CPUCardImpl']/interface[@name='InterfaceConsts']/field[@name='PROTOCOL_UNKNOWN']"
			[Register ("PROTOCOL_UNKNOWN")]
			public const int ProtocolUnknown = (int) 12;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.sdk.card.impl']/class[@name='CPUCardImpl']/interface[@name='InterfaceConsts']/field[@name='STATUS_ABSENT']"
			[Register ("STATUS_ABSENT")]
			public const int StatusAbsent = (int) 2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.sdk.card.impl']/class[@name='CPUCardImpl']/interface[@name='InterfaceConsts']/field[@name='STATUS_CONNECTED']"
			[Register ("STATUS_CONNECTED")]
			public const int StatusConnected = (int) 0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.sdk.card.impl']/class[@name='CPUCardImpl']/interface[@name='InterfaceConsts']/field[@name='STATUS_DISCONNECTED']"
			[Register ("STATUS_DISCONNECTED")]
			public const int StatusDisconnected = (int) 1;
		}

		/// <summary>
		/// This is the JNI class handle for com/telsatia/sdk/card/impl/CPUCardImpl, shared by all
		/// instances.
		/// </summary>
		internal static IntPtr class_ref {
			// Resolves the Java class handle through _members rather than storing it, so it stays
			// valid for as long as _members holds the peer type.
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The runtime uses this table to look up and invoke every Java method and constructor this
		/// wrapper exposes; all instances share it.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType, this tells the runtime which class is the boundary between the Java
		/// class and any managed subclass when it dispatches virtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Created once per process and keyed by the Java class name and this managed type, so
		/// lookups are cached across all instances.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/telsatia/sdk/card/impl/CPUCardImpl", typeof (CPUCardImpl));

		/// <summary>
		/// Wraps an existing Java reference without creating a new Java object; transfer decides
		/// whether this wrapper takes ownership of that reference.
		/// </summary>
		protected CPUCardImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telsatia.sdk.card.impl']/class[@name='CPUCardImpl']/constructor[@name='CPUCardImpl' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='com.telsatia.sdk.rfcardreader.impl.RFCardReaderDeviceImpl']]"
		[Register (".ctor", "([BLcom/telsatia/sdk/rfcardreader/impl/RFCardReaderDeviceImpl;)V", "")]
		public unsafe CPUCardImpl (byte[] cardID, global::Com.Telsatia.Sdk.Rfcardreader.Impl.RFCardReaderDeviceImpl device) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a second Java object when a handle is already bound to this instance.
			if (Handle != IntPtr.Zero)
				return;

			// Copies cardID into a new local Java byte array, which the finally block releases.
			IntPtr native_cardID = global::Android.Runtime.JNIEnv.NewArray (cardID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_cardID);
				// A null device is passed to Java as a null reference instead of failing in the
				// cast.
				__args [1] = new JniArgumentValue ((device == null) ? IntPtr.Zero : ((global::Java.Lang.Object) device).Handle);
				// Passing GetType() lets a managed subclass be created as its own Java class
				// instead of the base class, so its overrides can be reached from Java.
				var __r = _members.InstanceMethods.StartCreateInstance ("([BLcom/telsatia/sdk/rfcardreader/impl/RFCardReaderDeviceImpl;)V", GetType (), __args);
				// The handle is bound before FinishCreateInstance runs the Java constructor, so
				// any callback the constructor makes can already find this managed object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([BLcom/telsatia/sdk/rfcardreader/impl/RFCardReaderDeviceImpl;)V", this, __args);
			} finally {
				// The copy-back and release are skipped when cardID is null; otherwise any change
				// the Java constructor made to the array contents shows up in the caller's cardID.
				if (cardID != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_cardID, cardID);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_cardID);
				}
			}
		}

		/// <summary>
		/// Holds the delegate that Java uses to call the managed getter; it is built on first
		/// request and then reused.
		/// </summary>
		static Delegate cb_getCardStatus;
#pragma warning disable 0169
		static Delegate GetGetCardStatusHandler ()
		{
			if (cb_getCardStatus == null)
				cb_getCardStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCardStatus);
			return cb_getCardStatus;
		}

		/// <summary>
		/// Entry point for Java calls to getCardStatus. It finds the managed wrapper for the Java
		/// object, without taking over its reference, and reads the virtual property so that a
		/// managed override is used.
		/// </summary>
		static int n_GetCardStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Sdk.Card.Impl.CPUCardImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Card.Impl.CPUCardImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CardStatus;
		}
#pragma warning restore 0169

		public virtual unsafe int CardStatus {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.card.impl']/class[@name='CPUCardImpl']/method[@name='getCardStatus' and count(parameter)=0]"
			[Register ("getCardStatus", "()I", "GetGetCardStatusHandler")]
			get {
				try {
					 // Returns the raw int from Java with no mapping or range check.
					 var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getCardStatus.()I", this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getProtocol;
#pragma warning disable 0169
		static Delegate GetGetProtocolHandler ()
		{
			if (cb_getProtocol == null)
				cb_getProtocol = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetProtocol);
			return cb_getProtocol;
		}

		static int n_GetProtocol (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Sdk.Card.Impl.CPUCardImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Card.Impl.CPUCardImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Protocol;
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the int from Java's getProtocol unchanged; the PROTOCOL_ constants in
		/// InterfaceConsts use the same int type.
		/// </summary>
		public virtual unsafe int Protocol {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.card.impl']/class[@name='CPUCardImpl']/method[@name='getProtocol' and count(parameter)=0]"
			[Register ("getProtocol", "()I", "GetGetProtocolHandler")]
			get {
				try {
					 var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getProtocol.()I", this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_connect;
#pragma warning disable 0169
		static Delegate GetConnectHandler ()
		{
			if (cb_connect == null)
				cb_connect = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Connect);
			return cb_connect;
		}

		/// <summary>
		/// Entry point for Java calls to connect. The managed result is turned into a new local JNI
		/// handle, which Java receives as the return value.
		/// </summary>
		static IntPtr n_Connect (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Sdk.Card.Impl.CPUCardImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Card.Impl.CPUCardImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Connect ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.card.impl']/class[@name='CPUCardImpl']/method[@name='connect' and count(parameter)=0]"
		[Register ("connect", "()Lcom/telsatia/card/ATR;", "GetConnectHandler")]
		public virtual unsafe global::Com.Telsatia.Card.ATR Connect ()
		{
			try {
				 // The Java call returns a local reference to the ATR object.
				 JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("connect.()Lcom/telsatia/card/ATR;", this, null);
				// TransferLocalRef gives that local reference to the managed ATR wrapper, so it is
				// not left open in the JNI frame.
				return global::Java.Lang.Object.GetObject<global::Com.Telsatia.Card.ATR> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_disconnect;
#pragma warning disable 0169
		static Delegate GetDisconnectHandler ()
		{
			if (cb_disconnect == null)
				cb_disconnect = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Disconnect);
			return cb_disconnect;
		}

		/// <summary>
		/// Entry point for Java calls to disconnect; it has no result to convert.
		/// </summary>
		static void n_Disconnect (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Sdk.Card.Impl.CPUCardImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Card.Impl.CPUCardImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Disconnect ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.card.impl']/class[@name='CPUCardImpl']/method[@name='disconnect' and count(parameter)=0]"
		[Register ("disconnect", "()V", "GetDisconnectHandler")]
		public virtual unsafe void Disconnect ()
		{
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("disconnect.()V", this, null);
			} finally {
			}
		}

		static Delegate cb_getID;
#pragma warning disable 0169
		static Delegate GetGetIDHandler ()
		{
			if (cb_getID == null)
				cb_getID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetID);
			return cb_getID;
		}

		static IntPtr n_GetID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Sdk.Card.Impl.CPUCardImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Card.Impl.CPUCardImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed ID is copied into a new Java byte array for the caller.
			return JNIEnv.NewArray (__this.GetID ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.card.impl']/class[@name='CPUCardImpl']/method[@name='getID' and count(parameter)=0]"
		[Register ("getID", "()[B", "GetGetIDHandler")]
		public virtual unsafe byte[] GetID ()
		{
			try {
				 JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getID.()[B", this, null);
				// The returned Java array is copied into a new managed byte[], and its local
				// reference is released by TransferLocalRef.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		static Delegate cb_transmit_arrayB;
#pragma warning disable 0169
		static Delegate GetTransmit_arrayBHandler ()
		{
			if (cb_transmit_arrayB == null)
				cb_transmit_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Transmit_arrayB);
			return cb_transmit_arrayB;
		}

		/// <summary>
		/// Entry point for Java calls to transmit(byte[]), used when a managed subclass overrides
		/// Transmit.
		/// </summary>
		static IntPtr n_Transmit_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_apdu)
		{
			global::Com.Telsatia.Sdk.Card.Impl.CPUCardImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Card.Impl.CPUCardImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Makes a managed copy of the Java APDU without taking ownership of the caller's array
			// reference.
			byte[] apdu = (byte[]) JNIEnv.GetArray (native_apdu, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The response is built into its own Java array before the copy-back below, so the
			// returned array and the input array stay separate.
			IntPtr __ret = JNIEnv.NewArray (__this.Transmit (apdu));
			// Writes any changes the managed override made to apdu back into the caller's Java
			// array, so edits made in place are visible on both sides.
			if (apdu != null)
				JNIEnv.CopyArray (apdu, native_apdu);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.card.impl']/class[@name='CPUCardImpl']/method[@name='transmit' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("transmit", "([B)[B", "GetTransmit_arrayBHandler")]
		public virtual unsafe byte[] Transmit (byte[] apdu)
		{
			// For a 5-byte apdu this creates a 5-element Java array holding the same bytes; Java
			// sees this array, not the managed one.
			IntPtr native_apdu = global::Android.Runtime.JNIEnv.NewArray (apdu);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_apdu);
				 // The Java method returns a new byte array holding the response to the command.
				 JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("transmit.([B)[B", this, __args);
				// The response is copied into a managed byte[], and the local reference is
				// released.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Copies the Java array back into apdu, so changes Java made to the command bytes
				// show up in the caller's array, then frees the local reference; both steps are
				// skipped when apdu is null.
				if (apdu != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_apdu, apdu);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_apdu);
				}
			}
		}

		static Delegate cb_transmit_arrayBI;
#pragma warning disable 0169
		static Delegate GetTransmit_arrayBIHandler ()
		{
			if (cb_transmit_arrayBI == null)
				cb_transmit_arrayBI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_Transmit_arrayBI);
			return cb_transmit_arrayBI;
		}

		/// <summary>
		/// Same as the single-argument callback, but it also passes Java's operation int to the
		/// managed overload unchanged.
		/// </summary>
		static IntPtr n_Transmit_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_apdu, int operation)
		{
			global::Com.Telsatia.Sdk.Card.Impl.CPUCardImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Card.Impl.CPUCardImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] apdu = (byte[]) JNIEnv.GetArray (native_apdu, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Here too the response is converted before apdu is copied back to Java.
			IntPtr __ret = JNIEnv.NewArray (__this.Transmit (apdu, operation));
			if (apdu != null)
				JNIEnv.CopyArray (apdu, native_apdu);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.card.impl']/class[@name='CPUCardImpl']/method[@name='transmit' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("transmit", "([BI)[B", "GetTransmit_arrayBIHandler")]
		public virtual unsafe byte[] Transmit (byte[] apdu, int operation)
		{
			IntPtr native_apdu = global::Android.Runtime.JNIEnv.NewArray (apdu);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_apdu);
				// operation is passed by value and is not checked here; any meaning it has comes
				// from the Java implementation.
				__args [1] = new JniArgumentValue (operation);
				 // The signature string ([BI)[B selects the two-argument Java overload; with
				 // ([B)[B, operation would be dropped.
				 JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("transmit.([BI)[B", this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// As in the one-argument overload, the command bytes are copied back and the local
				// array is released, even if the Java call throws.
				if (apdu != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_apdu, apdu);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_apdu);
				}
			}
		}

	}
}
