/*
 * Wraps a Java card object so C# can read its status, protocol and ID, read and write blocks, send
 * APDUs and check a key. Each managed member looks up its Java method in the shared _members cache
 * under a "name.signature" key and invokes it over JNI. Byte arrays are copied into fresh Java
 * arrays for the call and copied back afterwards. Each static n_ method is the reverse path: Java
 * calls it, it finds the managed peer and calls the matching virtual member, so a C# subclass can
 * override behaviour seen from Java. The constructor must bind a Java object to the peer before
 * any member can be called.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsatia.Sdk.Card.Impl {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.telsatia.sdk.card.impl']/class[@name='MifareUltralightCardImpl']"
    [global::Android.Runtime.Register ("com/telsatia/sdk/card/impl/MifareUltralightCardImpl", DoNotGenerateAcw=true)]
    public class MifareUltralightCardImpl : global::Java.Lang.Object, global::Com.Telsatia.Card.IMifareUltralightCard {

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.sdk.card.impl']/class[@name='MifareUltralightCardImpl']/field[@name='BLOCK_NUMBER']"
        [Register ("BLOCK_NUMBER")]
        public const int BlockNumber = (int) 16;

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.telsatia.sdk.card.impl']/class[@name='MifareUltralightCardImpl']/constructor[@name='MifareUltralightCardImpl' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='com.telsatia.sdk.rfcardreader.impl.RFCardReaderDeviceImpl']]"
        [Register (".ctor", "([BLcom/telsatia/sdk/rfcardreader/impl/RFCardReaderDeviceImpl;)V", "")]
        public unsafe MifareUltralightCardImpl (byte[] cardID, Com.Telsatia.Sdk.Rfcardreader.Impl.RFCardReaderDeviceImpl device)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java object is already attached to this peer, so the
            // constructor returns without creating another.
            if (Handle != IntPtr.Zero)
                return;

            // Copies cardID into a new Java byte array, returned as a local reference that the
            // finally block releases.
            IntPtr native_cardID = JNIEnv.NewArray (cardID);
            try {
                // The argument order must match the JNI signature: the byte array comes first and
                // the device second.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_cardID);
                // A null device is passed to Java as a null reference.
                __args [1] = new JniArgumentValue ((device == null) ? IntPtr.Zero : ((global::Java.Lang.Object) device).Handle);
                // The Java object is created for this.GetType(). SetHandle binds it to this peer
                // before FinishCreateInstance completes construction, and TransferLocalRef hands
                // the local reference over to the peer.
                var __r = _members.InstanceMethods.StartCreateInstance ("([BLcom/telsatia/sdk/rfcardreader/impl/RFCardReaderDeviceImpl;)V", this.GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("([BLcom/telsatia/sdk/rfcardreader/impl/RFCardReaderDeviceImpl;)V", this, __args);
            } finally {
                if (cardID != null) {
                    // Copies back any change Java made to the array into cardID, then deletes the
                    // local reference so repeated construction does not pile up JNI local
                    // references.
                    JNIEnv.CopyArray (native_cardID, cardID);
                    JNIEnv.DeleteLocalRef (native_cardID);
                }
            }
        }

        /// <summary>
        /// The per-type cache of the Java class and its method IDs, shared by every instance and
        /// every member below.
        /// </summary>
        static readonly JniPeerMembers _members =  new XAPeerMembers ("com/telsatia/sdk/card/impl/MifareUltralightCardImpl", typeof (MifareUltralightCardImpl));

        /// <summary>
        /// The raw JNI handle of the Java class, resolved through _members.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// The Java class and managed type of this binding. A subclass reports different ones,
        /// which lets the runtime tell a bound instance from a derived one.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when an existing Java object is wrapped. transfer says whether this peer takes
        /// ownership of javaReference.
        /// </summary>
        protected MifareUltralightCardImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Caches the marshalling delegate that Java calls for getCardStatus. The Register
        /// attribute on the getter names GetGetCardStatusHandler as its source.
        /// </summary>
        static Delegate cb_getCardStatus;
        #pragma warning disable 0169
        static Delegate GetGetCardStatusHandler ()
        {
            // Built on first request and reused after that.
            if (cb_getCardStatus == null)
                cb_getCardStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCardStatus);
            return cb_getCardStatus;
        }

        /// <summary>
        /// Runs when Java calls getCardStatus. DoNotTransfer leaves ownership of native__this with
        /// Java, and the call goes through the virtual property so a subclass override is used.
        /// </summary>
        static int n_GetCardStatus (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Telsatia.Sdk.Card.Impl.MifareUltralightCardImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Card.Impl.MifareUltralightCardImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.CardStatus;
        }
        #pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.card.impl']/class[@name='MifareUltralightCardImpl']/method[@name='getCardStatus' and count(parameter)=0]"
        public virtual unsafe int CardStatus {
            [Register ("getCardStatus", "()I", "GetGetCardStatusHandler")]
            get {
                // The key must match the Java name and signature exactly, or the method lookup in
                // _members fails.
                const string __id = "getCardStatus.()I";

                try {
                    // InvokeVirtual calls Java virtually when this is exactly this type. For a
                    // managed subclass it calls non-virtually, so an override that calls base
                    // reaches the Java code instead of looping back through n_GetCardStatus.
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
            if (cb_getProtocol == null)
                cb_getProtocol = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetProtocol);
            return cb_getProtocol;
        }

        static int n_GetProtocol (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Telsatia.Sdk.Card.Impl.MifareUltralightCardImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Card.Impl.MifareUltralightCardImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Goes through the virtual Protocol property, so an override in a managed subclass
            // answers Java's call.
            return __this.Protocol;
        }
        #pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.card.impl']/class[@name='MifareUltralightCardImpl']/method[@name='getProtocol' and count(parameter)=0]"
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
            global::Com.Telsatia.Sdk.Card.Impl.MifareUltralightCardImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Card.Impl.MifareUltralightCardImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed byte[] result becomes a new Java array, and that local reference is what
            // Java receives.
            return JNIEnv.NewArray (__this.GetID ());
        }
        #pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.card.impl']/class[@name='MifareUltralightCardImpl']/method[@name='getID' and count(parameter)=0]"
        [Register ("getID", "()[B", "GetGetIDHandler")]
        public virtual unsafe byte[] GetID ()
        {
            const string __id = "getID.()[B";

            try {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // GetArray copies the returned Java array into a new managed byte[].
                // TransferLocalRef lets it release the Java reference afterwards.
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
            }
        }

        static Delegate cb_read_I;
        #pragma warning disable 0169
        static Delegate GetRead_IHandler ()
        {
            if (cb_read_I == null)
                cb_read_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Read_I);
            return cb_read_I;
        }

        static IntPtr n_Read_I (IntPtr jnienv, IntPtr native__this, int blockIndex)
        {
            global::Com.Telsatia.Sdk.Card.Impl.MifareUltralightCardImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Card.Impl.MifareUltralightCardImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The blockIndex from Java is passed through unchanged, and the result is returned as
            // a new Java array.
            return JNIEnv.NewArray (__this.Read (blockIndex));
        }
        #pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.card.impl']/class[@name='MifareUltralightCardImpl']/method[@name='read' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("read", "(I)[B", "GetRead_IHandler")]
        public virtual unsafe byte[] Read (int blockIndex)
        {
            const string __id = "read.(I)[B";

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // blockIndex goes to Java as a plain int. This wrapper does not compare it with
                // BlockNumber (16).
                __args [0] = new JniArgumentValue (blockIndex);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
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

        static IntPtr n_Transmit_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_apdu, int operation)
        {
            global::Com.Telsatia.Sdk.Card.Impl.MifareUltralightCardImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Card.Impl.MifareUltralightCardImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer is used because the Java caller still owns native_apdu. The result
            // array is built before the copy-back.
            byte[] apdu = (byte[]) JNIEnv.GetArray (native_apdu, JniHandleOwnership.DoNotTransfer, typeof (byte));
            IntPtr __ret = JNIEnv.NewArray (__this.Transmit (apdu, operation));
            // Writes any change the managed Transmit made to apdu back into the caller's Java
            // array.
            if (apdu != null)
                JNIEnv.CopyArray (apdu, native_apdu);
            return __ret;
        }
        #pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.card.impl']/class[@name='MifareUltralightCardImpl']/method[@name='transmit' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
        [Register ("transmit", "([BI)[B", "GetTransmit_arrayBIHandler")]
        public virtual unsafe byte[] Transmit (byte[] apdu, int operation)
        {
            const string __id = "transmit.([BI)[B";
            // The apdu is sent as a fresh Java array, and operation goes through as a plain int.
            IntPtr native_apdu = JNIEnv.NewArray (apdu);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_apdu);
                __args [1] = new JniArgumentValue (operation);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                if (apdu != null) {
                    // Changes Java made to the array in place are copied back into apdu before the
                    // local reference is deleted. A null apdu skips both steps.
                    JNIEnv.CopyArray (native_apdu, apdu);
                    JNIEnv.DeleteLocalRef (native_apdu);
                }
            }
        }

        static Delegate cb_verifyKey_arrayB;
        #pragma warning disable 0169
        static Delegate GetVerifyKey_arrayBHandler ()
        {
            if (cb_verifyKey_arrayB == null)
                cb_verifyKey_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_VerifyKey_arrayB);
            return cb_verifyKey_arrayB;
        }

        static bool n_VerifyKey_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
        {
            global::Com.Telsatia.Sdk.Card.Impl.MifareUltralightCardImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Card.Impl.MifareUltralightCardImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The key bytes are copied out of Java. After VerifyKey runs, any change to them is
            // written back into native_key.
            byte[] key = (byte[]) JNIEnv.GetArray (native_key, JniHandleOwnership.DoNotTransfer, typeof (byte));
            bool __ret = __this.VerifyKey (key);
            if (key != null)
                JNIEnv.CopyArray (key, native_key);
            return __ret;
        }
        #pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.card.impl']/class[@name='MifareUltralightCardImpl']/method[@name='verifyKey' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("verifyKey", "([B)Z", "GetVerifyKey_arrayBHandler")]
        public virtual unsafe bool VerifyKey (byte[] key)
        {
            const string __id = "verifyKey.([B)Z";
            IntPtr native_key = JNIEnv.NewArray (key);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_key);
                // The Java boolean result is returned as is.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
                return __rm;
            } finally {
                if (key != null) {
                    // If Java altered the key array, the caller's key sees the change. Deleting
                    // the reference keeps JNI local references from building up.
                    JNIEnv.CopyArray (native_key, key);
                    JNIEnv.DeleteLocalRef (native_key);
                }
            }
        }

        static Delegate cb_write_IarrayB;
        #pragma warning disable 0169
        static Delegate GetWrite_IarrayBHandler ()
        {
            if (cb_write_IarrayB == null)
                cb_write_IarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_Write_IarrayB);
            return cb_write_IarrayB;
        }

        static void n_Write_IarrayB (IntPtr jnienv, IntPtr native__this, int blockIndex, IntPtr native_data)
        {
            global::Com.Telsatia.Sdk.Card.Impl.MifareUltralightCardImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Card.Impl.MifareUltralightCardImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The data array is copied in from Java for Write, then copied back so the Java caller
            // sees any change the override made.
            byte[] data = (byte[]) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
            __this.Write (blockIndex, data);
            if (data != null)
                JNIEnv.CopyArray (data, native_data);
        }
        #pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.card.impl']/class[@name='MifareUltralightCardImpl']/method[@name='write' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
        [Register ("write", "(I[B)V", "GetWrite_IarrayBHandler")]
        public virtual unsafe void Write (int blockIndex, byte[] data)
        {
            const string __id = "write.(I[B)V";
            // Block data is copied into a Java array. The blockIndex comes first in the arguments,
            // matching the "(I[B)V" signature.
            IntPtr native_data = JNIEnv.NewArray (data);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (blockIndex);
                __args [1] = new JniArgumentValue (native_data);
                // There is no return value, so a failure can only show up as an exception from the
                // call.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                if (data != null) {
                    JNIEnv.CopyArray (native_data, data);
                    JNIEnv.DeleteLocalRef (native_data);
                }
            }
        }

        /// <summary>
        /// Groups the protocol values (0, 1, 10, 11, 12) and status values (0, 1, 2) as named ints.
        /// The groups overlap: both StatusConnected and ProtocolRfcardTypeA are 0.
        /// </summary>
        public static class InterfaceConsts {

            [Register ("PROTOCOL_RFCARD_TYPE_A")]
            public const int ProtocolRfcardTypeA = (int) 0;

            [Register ("PROTOCOL_RFCARD_TYPE_B")]
            public const int ProtocolRfcardTypeB = (int) 1;

            [Register ("PROTOCOL_T_0")]
            public const int ProtocolT0 = (int) 10;

            [Register ("PROTOCOL_T_1")]
            public const int ProtocolT1 = (int) 11;

            [Register ("PROTOCOL_UNKNOWN")]
            public const int ProtocolUnknown = (int) 12;

            /// <summary>
            /// The status values 0, 1 and 2 lie below the protocol T_0 and T_1 values (10 and 11).
            /// Only ProtocolRfcardTypeA and ProtocolRfcardTypeB (0 and 1) share numbers with them.
            /// </summary>
            [Register ("STATUS_ABSENT")]
            public const int StatusAbsent = (int) 2;

            [Register ("STATUS_CONNECTED")]
            public const int StatusConnected = (int) 0;

            [Register ("STATUS_DISCONNECTED")]
            public const int StatusDisconnected = (int) 1;
        }
    }
}
