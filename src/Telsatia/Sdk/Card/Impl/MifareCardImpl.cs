/*
 * Lets .NET code use a Java card object. Each wrapped member packs its arguments into JNI argument
 * values and calls the Java method of the same name through the shared _members cache. It then
 * converts the result back into managed bytes, booleans, ints or wrapper objects. Calls also run
 * the other way: each Java-facing member has a static n_ callback and a lazily built delegate, so
 * Java can reach a managed subclass's override. Byte arrays cross as copies, so every method that
 * takes one copies the contents back after the call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsatia.Sdk.Card.Impl {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telsatia.sdk.card.impl']/class[@name='MifareCardImpl']"
	[global::Android.Runtime.Register ("com/telsatia/sdk/card/impl/MifareCardImpl", DoNotGenerateAcw = true)]
	public class MifareCardImpl : global::Java.Lang.Object, global::Com.Telsatia.Card.IMifareCard, global::Com.Telsatia.Card.IMemoryCard, global::Com.Telsatia.Card.ICard {
		/// <summary>
		/// Shared by every member. It ties the Java class name to this managed type and caches the
		/// JNI method IDs looked up from the __id strings below, so each Java method is resolved
		/// once rather than on every call.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsatia/sdk/card/impl/MifareCardImpl", typeof (MifareCardImpl));

		/// <summary>
		/// Raw JNI class reference owned by _members, so callers must not delete it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime this same _members instance, so base-class machinery resolves methods
		/// against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// Together with ThresholdType, this lets the runtime tell whether the object is exactly
		/// this class or a managed subclass. For a subclass, calls into Java are made
		/// non-virtually, so a base call from an override does not loop back into that override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed side of the same check: the type registered in _members, compared against the
		/// runtime type of the instance.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the given JNI reference or leaves it with the caller.
		/// </summary>
		protected MifareCardImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Mirrors the Java constant fields. Protocol and status values share one number space: 0
		/// is both ProtocolRfcardTypeA and StatusConnected, and 1 is both ProtocolRfcardTypeB and
		/// StatusDisconnected. So compare a value only against the group that matches the property
		/// it came from.
		/// </summary>
		public static class InterfaceConsts {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.sdk.card.impl']/class[@name='MifareCardImpl']/field[@name='PROTOCOL_RFCARD_TYPE_A']"
			[Register ("PROTOCOL_RFCARD_TYPE_A")]
			public const int ProtocolRfcardTypeA = (int) 0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.sdk.card.impl']/class[@name='MifareCardImpl']/field[@name='PROTOCOL_RFCARD_TYPE_B']"
			[Register ("PROTOCOL_RFCARD_TYPE_B")]
			public const int ProtocolRfcardTypeB = (int) 1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.sdk.card.impl']/class[@name='MifareCardImpl']/field[@name='PROTOCOL_T_0']"
			[Register ("PROTOCOL_T_0")]
			public const int ProtocolT0 = (int) 10;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.sdk.card.impl']/class[@name='MifareCardImpl']/field[@name='PROTOCOL_T_1']"
			[Register ("PROTOCOL_T_1")]
			public const int ProtocolT1 = (int) 11;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.sdk.card.impl']/class[@name='MifareCardImpl']/field[@name='PROTOCOL_UNKNOWN']"
			[Register ("PROTOCOL_UNKNOWN")]
			public const int ProtocolUnknown = (int) 12;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.sdk.card.impl']/class[@name='MifareCardImpl']/field[@name='STATUS_ABSENT']"
			[Register ("STATUS_ABSENT")]
			public const int StatusAbsent = (int) 2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.sdk.card.impl']/class[@name='MifareCardImpl']/field[@name='STATUS_CONNECTED']"
			[Register ("STATUS_CONNECTED")]
			public const int StatusConnected = (int) 0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.sdk.card.impl']/class[@name='MifareCardImpl']/field[@name='STATUS_DISCONNECTED']"
			[Register ("STATUS_DISCONNECTED")]
			public const int StatusDisconnected = (int) 1;

		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telsatia.sdk.card.impl']/class[@name='MifareCardImpl']/constructor[@name='MifareCardImpl' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='com.telsatia.sdk.rfcardreader.impl.RFCardReaderDeviceImpl']]"
		[Register (".ctor", "([BLcom/telsatia/sdk/rfcardreader/impl/RFCardReaderDeviceImpl;)V", "")]
		public unsafe MifareCardImpl (byte[] cardID, global::Com.Telsatia.Sdk.Rfcardreader.Impl.RFCardReaderDeviceImpl device) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when Java itself created the object and the runtime is now
			// building its managed peer, so the constructor returns here and no second Java
			// instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// Copies cardID into a new Java byte array; a null cardID gives IntPtr.Zero, which
			// reaches Java as null.
			IntPtr native_cardID = JNIEnv.NewArray (cardID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_cardID);
				// A null device is passed to Java as a null reference rather than causing a
				// managed exception.
				__args [1] = new JniArgumentValue ((device == null) ? IntPtr.Zero : ((global::Java.Lang.Object) device).Handle);
				// Creation is split in two steps around SetHandle. StartCreateInstance obtains the
				// Java object, and SetHandle binds it to this wrapper and takes over the returned
				// local reference. FinishCreateInstance then completes construction with the
				// handle already in place, so the new Java object maps to this instance.
				var __r = _members.InstanceMethods.StartCreateInstance ("([BLcom/telsatia/sdk/rfcardreader/impl/RFCardReaderDeviceImpl;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([BLcom/telsatia/sdk/rfcardreader/impl/RFCardReaderDeviceImpl;)V", this, __args);
			} finally {
				// Runs even if creation throws. It copies any bytes Java changed back into cardID,
				// then frees the temporary array's local reference; with a null cardID there is
				// nothing to copy or free. For example, a 4-byte cardID comes back as the same 4
				// bytes unless the Java constructor wrote into its array.
				if (cardID != null) {
					JNIEnv.CopyArray (native_cardID, cardID);
					JNIEnv.DeleteLocalRef (native_cardID);
				}
			}
		}

		/// <summary>
		/// Built on first request and then reused, so the delegate handed to the runtime stays
		/// referenced for as long as Java may call through it.
		/// </summary>
		static Delegate cb_getCardStatus;
		/// <summary>
		/// Named in the Register attribute on CardStatus; the runtime calls it when a managed
		/// subclass overrides the property, to get the function Java should invoke.
		/// </summary>
		static Delegate GetGetCardStatusHandler ()
		{
			if (cb_getCardStatus == null)
				cb_getCardStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCardStatus);
			return cb_getCardStatus;
		}

		/// <summary>
		/// Entry point for calls from Java. It finds the managed object behind native__this without
		/// taking over that reference, which the caller still owns. It then reads the virtual
		/// property, so a managed override supplies the answer.
		/// </summary>
		static int n_GetCardStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Sdk.Card.Impl.MifareCardImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Card.Impl.MifareCardImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CardStatus;
		}
		/// <summary>
		/// Reads getCardStatus from the Java object on every access; nothing is cached on the
		/// managed side, so two reads can differ.
		/// </summary>
		public virtual unsafe int CardStatus {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.card.impl']/class[@name='MifareCardImpl']/method[@name='getCardStatus' and count(parameter)=0]"
			[Register ("getCardStatus", "()I", "GetGetCardStatusHandler")]
			get {
				// Also the key under which _members caches the Java method ID, so the name and
				// signature must match the Java method exactly or the lookup fails.
				const string __id = "getCardStatus.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getProtocol;
		static Delegate GetGetProtocolHandler ()
		{
			if (cb_getProtocol == null)
				cb_getProtocol = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetProtocol);
			return cb_getProtocol;
		}

		static int n_GetProtocol (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Sdk.Card.Impl.MifareCardImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Card.Impl.MifareCardImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Protocol;
		}
		/// <summary>
		/// Returns the Java getProtocol result unchanged with no range check; compare it with the
		/// protocol constants, for example ProtocolT0 is 10 and ProtocolUnknown is 12.
		/// </summary>
		public virtual unsafe int Protocol {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.card.impl']/class[@name='MifareCardImpl']/method[@name='getProtocol' and count(parameter)=0]"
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

		static Delegate cb_decreaseValue_III;
		static Delegate GetDecreaseValue_IIIHandler ()
		{
			if (cb_decreaseValue_III == null)
				cb_decreaseValue_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, bool>) n_DecreaseValue_III);
			return cb_decreaseValue_III;
		}

		/// <summary>
		/// Primitive ints arrive from Java already in managed form, so they are passed straight to
		/// the virtual method without conversion.
		/// </summary>
		static bool n_DecreaseValue_III (IntPtr jnienv, IntPtr native__this, int sectorIndex, int blockOfSector, int value)
		{
			global::Com.Telsatia.Sdk.Card.Impl.MifareCardImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Card.Impl.MifareCardImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DecreaseValue (sectorIndex, blockOfSector, value);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.card.impl']/class[@name='MifareCardImpl']/method[@name='decreaseValue' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("decreaseValue", "(III)Z", "GetDecreaseValue_IIIHandler")]
		public virtual unsafe bool DecreaseValue (int sectorIndex, int blockOfSector, int value)
		{
			const string __id = "decreaseValue.(III)Z";
			try {
				// Arguments go to Java in the order sectorIndex, blockOfSector, value, matching
				// the (III)Z signature. The Java boolean comes back unchanged, and no range check
				// is made on any argument here.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (sectorIndex);
				__args [1] = new JniArgumentValue (blockOfSector);
				__args [2] = new JniArgumentValue (value);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_getID;
		static Delegate GetGetIDHandler ()
		{
			if (cb_getID == null)
				cb_getID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetID);
			return cb_getID;
		}

		/// <summary>
		/// Turns the array from GetID into a new Java array and returns its local reference to the
		/// Java caller; a null result becomes IntPtr.Zero, which Java sees as null.
		/// </summary>
		static IntPtr n_GetID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telsatia.Sdk.Card.Impl.MifareCardImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Card.Impl.MifareCardImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetID ());
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.card.impl']/class[@name='MifareCardImpl']/method[@name='getID' and count(parameter)=0]"
		[Register ("getID", "()[B", "GetGetIDHandler")]
		public virtual unsafe byte[] GetID ()
		{
			const string __id = "getID.()[B";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetArray copies the Java bytes into a fresh managed array and releases the local
				// reference. A null from Java gives a null array, so callers should check it
				// before reading Length.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		static Delegate cb_increaseValue_III;
		static Delegate GetIncreaseValue_IIIHandler ()
		{
			if (cb_increaseValue_III == null)
				cb_increaseValue_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, bool>) n_IncreaseValue_III);
			return cb_increaseValue_III;
		}

		static bool n_IncreaseValue_III (IntPtr jnienv, IntPtr native__this, int sectorIndex, int blockOfSector, int value)
		{
			global::Com.Telsatia.Sdk.Card.Impl.MifareCardImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Card.Impl.MifareCardImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IncreaseValue (sectorIndex, blockOfSector, value);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.card.impl']/class[@name='MifareCardImpl']/method[@name='increaseValue' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("increaseValue", "(III)Z", "GetIncreaseValue_IIIHandler")]
		public virtual unsafe bool IncreaseValue (int sectorIndex, int blockOfSector, int value)
		{
			const string __id = "increaseValue.(III)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (sectorIndex);
				__args [1] = new JniArgumentValue (blockOfSector);
				__args [2] = new JniArgumentValue (value);
				// Same shape as DecreaseValue: the three ints go out in declared order and the
				// Java boolean comes back unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_readBlock_II;
		static Delegate GetReadBlock_IIHandler ()
		{
			if (cb_readBlock_II == null)
				cb_readBlock_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_ReadBlock_II);
			return cb_readBlock_II;
		}

		static IntPtr n_ReadBlock_II (IntPtr jnienv, IntPtr native__this, int sectorIndex, int blockOfSector)
		{
			global::Com.Telsatia.Sdk.Card.Impl.MifareCardImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Card.Impl.MifareCardImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java callers receive a new array copied from the managed result, so later changes on
			// either side are not shared.
			return JNIEnv.NewArray (__this.ReadBlock (sectorIndex, blockOfSector));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.card.impl']/class[@name='MifareCardImpl']/method[@name='readBlock' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("readBlock", "(II)[B", "GetReadBlock_IIHandler")]
		public virtual unsafe byte[] ReadBlock (int sectorIndex, int blockOfSector)
		{
			const string __id = "readBlock.(II)[B";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (sectorIndex);
				__args [1] = new JniArgumentValue (blockOfSector);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned array is a separate copy; writing into it changes nothing on the
				// Java side.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		static Delegate cb_readValue_II;
		static Delegate GetReadValue_IIHandler ()
		{
			if (cb_readValue_II == null)
				cb_readValue_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_ReadValue_II);
			return cb_readValue_II;
		}

		static IntPtr n_ReadValue_II (IntPtr jnienv, IntPtr native__this, int sectorIndex, int blockOfSector)
		{
			global::Com.Telsatia.Sdk.Card.Impl.MifareCardImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Card.Impl.MifareCardImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a new local reference to the Java object behind the
			// MoneyValue, or IntPtr.Zero for a null result.
			return JNIEnv.ToLocalJniHandle (__this.ReadValue (sectorIndex, blockOfSector));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.card.impl']/class[@name='MifareCardImpl']/method[@name='readValue' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("readValue", "(II)Lcom/telsatia/card/MoneyValue;", "GetReadValue_IIHandler")]
		public virtual unsafe global::Com.Telsatia.Card.MoneyValue ReadValue (int sectorIndex, int blockOfSector)
		{
			const string __id = "readValue.(II)Lcom/telsatia/card/MoneyValue;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (sectorIndex);
				__args [1] = new JniArgumentValue (blockOfSector);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned Java object in a managed MoneyValue and takes over its local
				// reference. If Java returns null the result is null despite the ! operator, which
				// only silences the nullable warning.
				return global::Java.Lang.Object.GetObject<global::Com.Telsatia.Card.MoneyValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		static Delegate cb_transmit_arrayBI;
		static Delegate GetTransmit_arrayBIHandler ()
		{
			if (cb_transmit_arrayBI == null)
				cb_transmit_arrayBI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_Transmit_arrayBI);
			return cb_transmit_arrayBI;
		}

		static IntPtr n_Transmit_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_apdu, int operation)
		{
			global::Com.Telsatia.Sdk.Card.Impl.MifareCardImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Card.Impl.MifareCardImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java apdu is copied into a managed array without taking over its reference,
			// which stays with the Java caller.
			byte[] apdu = (byte[]) JNIEnv.GetArray (native_apdu, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.NewArray (__this.Transmit (apdu, operation));
			// The managed Transmit may have changed its copy, so those bytes are written back into
			// the Java caller's array. This mirrors what the managed-side Transmit does in its
			// finally block.
			if (apdu != null)
				JNIEnv.CopyArray (apdu, native_apdu);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.card.impl']/class[@name='MifareCardImpl']/method[@name='transmit' and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("transmit", "([BI)[B", "GetTransmit_arrayBIHandler")]
		public virtual unsafe byte[] Transmit (byte[] apdu, int operation)
		{
			// apdu crosses as a copy. For a 5-byte apdu, a new 5-element Java array is made here
			// and Java may read or change it. The finally block then copies all 5 bytes back into
			// apdu before deleting the array's local reference.
			IntPtr native_apdu = JNIEnv.NewArray (apdu);
			const string __id = "transmit.([BI)[B";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_apdu);
				__args [1] = new JniArgumentValue (operation);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The reply is a new managed array copied from the Java result, separate from
				// apdu; operation is passed through as a plain int with no check.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (apdu != null) {
					JNIEnv.CopyArray (native_apdu, apdu);
					JNIEnv.DeleteLocalRef (native_apdu);
				}
			}
		}

		static Delegate cb_verifyKeyA_IarrayB;
		static Delegate GetVerifyKeyA_IarrayBHandler ()
		{
			if (cb_verifyKeyA_IarrayB == null)
				cb_verifyKeyA_IarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, bool>) n_VerifyKeyA_IarrayB);
			return cb_verifyKeyA_IarrayB;
		}

		static bool n_VerifyKeyA_IarrayB (IntPtr jnienv, IntPtr native__this, int sectorIndex, IntPtr native_key)
		{
			global::Com.Telsatia.Sdk.Card.Impl.MifareCardImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Card.Impl.MifareCardImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same copy-in, copy-back pattern as n_Transmit, so a managed override that alters key
			// also changes the Java caller's array.
			byte[] key = (byte[]) JNIEnv.GetArray (native_key, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.VerifyKeyA (sectorIndex, key);
			if (key != null)
				JNIEnv.CopyArray (key, native_key);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.card.impl']/class[@name='MifareCardImpl']/method[@name='verifyKeyA' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		[Register ("verifyKeyA", "(I[B)Z", "GetVerifyKeyA_IarrayBHandler")]
		public virtual unsafe bool VerifyKeyA (int sectorIndex, byte[] key)
		{
			// key is copied to Java before the call and copied back in finally. If Java modifies
			// its copy, key holds those bytes on return, even when the call throws.
			IntPtr native_key = JNIEnv.NewArray (key);
			const string __id = "verifyKeyA.(I[B)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (sectorIndex);
				__args [1] = new JniArgumentValue (native_key);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				if (key != null) {
					JNIEnv.CopyArray (native_key, key);
					JNIEnv.DeleteLocalRef (native_key);
				}
			}
		}

		static Delegate cb_verifyKeyB_IarrayB;
		static Delegate GetVerifyKeyB_IarrayBHandler ()
		{
			if (cb_verifyKeyB_IarrayB == null)
				cb_verifyKeyB_IarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, bool>) n_VerifyKeyB_IarrayB);
			return cb_verifyKeyB_IarrayB;
		}

		static bool n_VerifyKeyB_IarrayB (IntPtr jnienv, IntPtr native__this, int sectorIndex, IntPtr native_key)
		{
			global::Com.Telsatia.Sdk.Card.Impl.MifareCardImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Card.Impl.MifareCardImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] key = (byte[]) JNIEnv.GetArray (native_key, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.VerifyKeyB (sectorIndex, key);
			if (key != null)
				JNIEnv.CopyArray (key, native_key);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.card.impl']/class[@name='MifareCardImpl']/method[@name='verifyKeyB' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		[Register ("verifyKeyB", "(I[B)Z", "GetVerifyKeyB_IarrayBHandler")]
		public virtual unsafe bool VerifyKeyB (int sectorIndex, byte[] key)
		{
			// Works exactly like VerifyKeyA except for the Java method named in __id; keep the two
			// in step when changing either.
			IntPtr native_key = JNIEnv.NewArray (key);
			const string __id = "verifyKeyB.(I[B)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (sectorIndex);
				__args [1] = new JniArgumentValue (native_key);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				if (key != null) {
					JNIEnv.CopyArray (native_key, key);
					JNIEnv.DeleteLocalRef (native_key);
				}
			}
		}

		static Delegate cb_writeBlock_IIarrayB;
		static Delegate GetWriteBlock_IIarrayBHandler ()
		{
			if (cb_writeBlock_IIarrayB == null)
				cb_writeBlock_IIarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_WriteBlock_IIarrayB);
			return cb_writeBlock_IIarrayB;
		}

		static void n_WriteBlock_IIarrayB (IntPtr jnienv, IntPtr native__this, int sectorIndex, int blockOfSector, IntPtr native_buffer)
		{
			global::Com.Telsatia.Sdk.Card.Impl.MifareCardImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Card.Impl.MifareCardImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Nothing is returned to Java, but buffer is still copied back so changes made by a
			// managed override reach the Java caller's array.
			byte[] buffer = (byte[]) JNIEnv.GetArray (native_buffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteBlock (sectorIndex, blockOfSector, buffer);
			if (buffer != null)
				JNIEnv.CopyArray (buffer, native_buffer);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.card.impl']/class[@name='MifareCardImpl']/method[@name='writeBlock' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='byte[]']]"
		[Register ("writeBlock", "(II[B)V", "GetWriteBlock_IIarrayBHandler")]
		public virtual unsafe void WriteBlock (int sectorIndex, int blockOfSector, byte[] buffer)
		{
			// buffer crosses as a copy and is copied back in finally; a null buffer reaches Java
			// as null and is skipped at cleanup.
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			const string __id = "writeBlock.(II[B)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (sectorIndex);
				__args [1] = new JniArgumentValue (blockOfSector);
				__args [2] = new JniArgumentValue (native_buffer);
				// A Java exception thrown by writeBlock surfaces here as a managed exception, and
				// the finally block still copies back and frees the array.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (buffer != null) {
					JNIEnv.CopyArray (native_buffer, buffer);
					JNIEnv.DeleteLocalRef (native_buffer);
				}
			}
		}

		static Delegate cb_writeValue_IILcom_telsatia_card_MoneyValue_;
		static Delegate GetWriteValue_IILcom_telsatia_card_MoneyValue_Handler ()
		{
			if (cb_writeValue_IILcom_telsatia_card_MoneyValue_ == null)
				cb_writeValue_IILcom_telsatia_card_MoneyValue_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_WriteValue_IILcom_telsatia_card_MoneyValue_);
			return cb_writeValue_IILcom_telsatia_card_MoneyValue_;
		}

		static void n_WriteValue_IILcom_telsatia_card_MoneyValue_ (IntPtr jnienv, IntPtr native__this, int sectorIndex, int blockOfSector, IntPtr native_value)
		{
			global::Com.Telsatia.Sdk.Card.Impl.MifareCardImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Card.Impl.MifareCardImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The MoneyValue is wrapped without taking over its reference, which the Java caller
			// keeps owning.
			global::Com.Telsatia.Card.MoneyValue value = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Card.MoneyValue> (native_value, JniHandleOwnership.DoNotTransfer)!;
			__this.WriteValue (sectorIndex, blockOfSector, value);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.card.impl']/class[@name='MifareCardImpl']/method[@name='writeValue' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='com.telsatia.card.MoneyValue']]"
		[Register ("writeValue", "(IILcom/telsatia/card/MoneyValue;)V", "GetWriteValue_IILcom_telsatia_card_MoneyValue_Handler")]
		public virtual unsafe void WriteValue (int sectorIndex, int blockOfSector, global::Com.Telsatia.Card.MoneyValue value)
		{
			const string __id = "writeValue.(IILcom/telsatia/card/MoneyValue;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (sectorIndex);
				__args [1] = new JniArgumentValue (blockOfSector);
				// Unlike the byte arrays, value is not copied: Java gets the handle of the very
				// object that value wraps, and there is no copy-back step. A null value reaches
				// Java as null.
				__args [2] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}
}
