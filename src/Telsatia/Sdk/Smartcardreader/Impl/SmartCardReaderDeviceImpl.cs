/*
 * Exposes a Java smart card reader device class to managed code over JNI. Calls go in two
 * directions. Outward, each public member finds its Java method by a "name.signature" id through
 * the shared _members table, converts the arguments, invokes the method on the Java peer, and
 * wraps the result. Inward, each static n_ method is the entry point Java calls so that a managed
 * override runs; the Register attribute on the public member names the Get...Handler method that
 * builds and caches that entry point's delegate. Byte arrays cross as copies: they are copied into
 * a Java array before the call and copied back afterwards, so in-place changes are seen by the
 * caller. Instances come from the static getInstance calls or from the slot constructor.
 */
using System;
using Android.Runtime;

namespace Com.Telsatia.Sdk.Smartcardreader.Impl
{
    /// <summary>
    /// <para>SmartCardReader device implementation.</para>
    /// </summary>
    [global::Android.Runtime.Register("com/telsatia/sdk/smartcardreader/impl/SmartCardReaderDeviceImpl", DoNotGenerateAcw = true)]
    public class SmartCardReaderDeviceImpl : global::Com.Telsatia.Sdk.Impl.AbstractDevice, global::Com.Telsatia.Smartcardreader.ISmartCardReaderDevice
    {
        /// <summary>
        /// Cached callback delegates, one for each overridable Java method. Each starts null, is
        /// filled by its Get...Handler on first use, and is then returned for every later request.
        /// </summary>
        private static global::System.Delegate? cb_getCardStatus;
        private static global::System.Delegate? cb_cancelRequest;
        private static global::System.Delegate? cb_close;
        private static global::System.Delegate? cb_getProtocol_Lcom_telsatia_card_ATR_;
        private static global::System.Delegate? cb_listenForCardAbsent_Lcom_telsatia_OperationListener_I;
        private static global::System.Delegate? cb_listenForCardPresent_Lcom_telsatia_OperationListener_I;
        private static global::System.Delegate? cb_open;
        private static global::System.Delegate? cb_open_I;
        private static global::System.Delegate? cb_powerOff;
        private static global::System.Delegate? cb_powerOn;
        private static global::System.Delegate? cb_read_III;
        private static global::System.Delegate? cb_transmit_arrayB;
        private static global::System.Delegate? cb_verify_arrayB;
        private static global::System.Delegate? cb_waitForCardAbsent_I;
        private static global::System.Delegate? cb_waitForCardPresent_I;
        private static global::System.Delegate? cb_write_IIarrayB;
        /// <summary>
        /// Gives the raw JNI class handle from the shared member table. It hides the base class's
        /// member of the same name, so code reaching it through this type gets this Java class
        /// rather than the base one.
        /// </summary>
        internal static new nint class_ref
        {
            get => _members.JniPeerType.PeerReference.Handle;
        }

        /// <summary>
        /// Binds this managed type to its Java class. Every instance call, static call and
        /// construction in this class resolves its Java method through this one table.
        /// </summary>
        private static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/telsatia/sdk/smartcardreader/impl/SmartCardReaderDeviceImpl", typeof(SmartCardReaderDeviceImpl));

        /// <summary>
        /// Constants mirrored from Java fields of the same registered names. Second equals 1000
        /// MilliSECOND units, so 3 * Second yields 3000. Forever (-1) and Immediate (0) are fixed
        /// values rather than multiples.
        /// </summary>
        public static class InterfaceConsts
        {
            [global::Android.Runtime.Register("FOREVER")]
            public const int Forever = -1;

            [global::Android.Runtime.Register("IMMEDIATE")]
            public const int Immediate = 0;

            [global::Android.Runtime.Register("MilliSECOND")]
            public const int MilliSECOND = 1;
            [global::Android.Runtime.Register("SECOND")]
            public const int Second = 1000;
        }

        /// <summary>
        /// Returns the same shared table, so invocation code in the base classes resolves methods
        /// against this type's Java class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get => _members;
        }

        /// <summary>
        /// The Java class handle and the managed type the runtime uses as this class's reference
        /// point when dispatching on its instances. Both come from _members, so they stay
        /// consistent with JniPeerMembers.
        /// </summary>
        protected override nint ThresholdClass
        {
            get => _members.JniPeerType.PeerReference.Handle;
        }

        protected override global::System.Type ThresholdType
        {
            get => _members.ManagedPeerType;
        }

        /// <summary>
        /// Wraps an existing Java object. transfer decides what happens to javaReference; for
        /// example, TransferLocalRef makes this object take over the reference and release the
        /// local one.
        /// </summary>
        protected SmartCardReaderDeviceImpl(nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java object for slotID through the Java (I)V constructor. Passing
        /// IntPtr.Zero to the base means no Java object exists yet when this body starts.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(I)V", "")]
        protected unsafe SmartCardReaderDeviceImpl(int slotID) : base(IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means the Java object exists, for example when Java
            // itself built the object and is attaching this managed peer. Creating a second Java
            // instance here would orphan the first.
            if (Handle != IntPtr.Zero)
                return;
            try
            {
                // Room for exactly one JNI argument, slotID, on the stack. The call needs no heap
                // allocation.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(slotID);

                // Starts creation using the runtime type. When GetType() is a managed subclass,
                // the Java object created is of the subclass's Java type rather than this base
                // class.
                var __r = _members.InstanceMethods.StartCreateInstance("(I)V", GetType(), __args);
                // Registers the handle on this object before the Java constructor is finished. As
                // a result, callbacks made during construction can find this managed instance.
                SetHandle(__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                // Completes construction with the same signature and arguments, so the Java
                // constructor receives slotID.
                _members.InstanceMethods.FinishCreateInstance("(I)V", this, __args);
            }
            finally {
            }
        }

        /// <summary>
        /// Builds the getCardStatus callback delegate on first request and reuses it afterwards.
        /// JNINativeWrapper wraps n_GetCardStatus so the runtime can route exceptions thrown from
        /// managed code.
        /// </summary>
        static Delegate GetGetCardStatusHandler()
        {
            if (cb_getCardStatus == null)
                cb_getCardStatus = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetCardStatus);
            return cb_getCardStatus;
        }

        /// <summary>
        /// Java calls this when getCardStatus is invoked on an object backed by a managed subclass.
        /// DoNotTransfer finds the existing managed peer without taking over the reference Java
        /// passed in. The call then goes through the virtual CardStatus property, so an override
        /// runs.
        /// </summary>
        static int n_GetCardStatus(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<SmartCardReaderDeviceImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.CardStatus;
        }

        public virtual unsafe int CardStatus
        {
            [global::Android.Runtime.Register("getCardStatus", "()I", "GetGetCardStatusHandler")]
            get
            {
                const string __id = "getCardStatus.()I";
                try
                {

                    // Passes null as the argument block because the Java method takes no
                    // parameters.
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Fetches the object returned by the Java static getInstance(). It hides the base class's
        /// Instance, so this call goes to the reader's own getInstance.
        /// </summary>
        public new static unsafe global::Com.Telsatia.Smartcardreader.ISmartCardReaderDevice? Instance
        {
            [global::Android.Runtime.Register("getInstance", "()Lcom/telsatia/smartcardreader/SmartCardReaderDevice;", "")]
            get
            {
                const string __id = "getInstance.()Lcom/telsatia/smartcardreader/SmartCardReaderDevice;";
                try
                {
                    var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                    // TransferLocalRef makes the wrapper take over the returned local reference. A
                    // null Java result gives a null wrapper, despite the null-forgiving operator.
                    return global::Java.Lang.Object.GetObject<global::Com.Telsatia.Smartcardreader.ISmartCardReaderDevice>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Builds and caches the delegate that routes Java cancelRequest calls to n_CancelRequest.
        /// </summary>
        static Delegate GetCancelRequestHandler()
        {
            if (cb_cancelRequest == null)
                cb_cancelRequest = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_CancelRequest);
            return cb_cancelRequest;
        }

        /// <summary>
        /// Resolves the managed peer without taking ownership, then calls the virtual CancelRequest
        /// so a managed override handles the request.
        /// </summary>
        static void n_CancelRequest(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<SmartCardReaderDeviceImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.CancelRequest();
        }

        /// <summary>
        /// Overrides the base device method by invoking Java cancelRequest()V on the peer, with no
        /// arguments.
        /// </summary>
        [global::Android.Runtime.Register("cancelRequest", "()V", "GetCancelRequestHandler")]
        public override unsafe void CancelRequest()
        {
            const string __id = "cancelRequest.()V";
            try
            {
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Builds and caches the delegate that routes Java close calls to n_Close.
        /// </summary>
        static Delegate GetCloseHandler()
        {
            if (cb_close == null)
                cb_close = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Close);
            return cb_close;
        }

        /// <summary>
        /// Java entry point for close. It finds the managed peer and dispatches to the virtual
        /// Close.
        /// </summary>
        static void n_Close(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<SmartCardReaderDeviceImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Close();
        }

        /// <summary>
        /// Overrides the base Close by invoking Java close()V on the peer.
        /// </summary>
        [global::Android.Runtime.Register("close", "()V", "GetCloseHandler")]
        public override unsafe void Close()
        {
            const string __id = "close.()V";
            try
            {
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same as Instance, except that slotID is passed to the Java static getInstance(int). The
        /// returned local reference is taken over by the wrapper.
        /// </summary>
        [global::Android.Runtime.Register("getInstance", "(I)Lcom/telsatia/smartcardreader/SmartCardReaderDevice;", "")]
        public new static unsafe global::Com.Telsatia.Smartcardreader.ISmartCardReaderDevice? GetInstance(int slotID)
        {
            const string __id = "getInstance.(I)Lcom/telsatia/smartcardreader/SmartCardReaderDevice;";
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(slotID);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Telsatia.Smartcardreader.ISmartCardReaderDevice>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Builds and caches the delegate whose signature has an extra IntPtr for the ATR object
        /// reference.
        /// </summary>
        static Delegate GetGetProtocol_Lcom_telsatia_card_ATR_Handler()
        {
            if (cb_getProtocol_Lcom_telsatia_card_ATR_ == null)
                cb_getProtocol_Lcom_telsatia_card_ATR_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int>)n_GetProtocol_Lcom_telsatia_card_ATR_);
            return cb_getProtocol_Lcom_telsatia_card_ATR_;
        }

        /// <summary>
        /// Java entry point for getProtocol. It wraps both the receiver and the atr reference
        /// without owning them, then returns the override's int to Java.
        /// </summary>
        static int n_GetProtocol_Lcom_telsatia_card_ATR_(IntPtr jnienv, IntPtr native__this, IntPtr native_atr)
        {
            var __this = global::Java.Lang.Object.GetObject<SmartCardReaderDeviceImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var atr = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Card.ATR>(native_atr, JniHandleOwnership.DoNotTransfer)!;
            int __ret = __this.GetProtocol(atr);
            return __ret;
        }

        [global::Android.Runtime.Register("getProtocol", "(Lcom/telsatia/card/ATR;)I", "GetGetProtocol_Lcom_telsatia_card_ATR_Handler")]
        public virtual unsafe int GetProtocol(global::Com.Telsatia.Card.ATR atr)
        {
            const string __id = "getProtocol.(Lcom/telsatia/card/ATR;)I";
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                // A null atr is sent as a null Java reference. Any other value sends the handle of
                // its Java object.
                __args[0] = new global::Java.Interop.JniArgumentValue((atr == null) ? IntPtr.Zero : ((global::Java.Lang.Object) atr).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
                return __rm;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Builds and caches the delegate taking a listener reference and an int timeout, matching
        /// the Java (OperationListener, int) signature.
        /// </summary>
        static Delegate GetListenForCardAbsent_Lcom_telsatia_OperationListener_IHandler()
        {
            if (cb_listenForCardAbsent_Lcom_telsatia_OperationListener_I == null)
                cb_listenForCardAbsent_Lcom_telsatia_OperationListener_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int>)n_ListenForCardAbsent_Lcom_telsatia_OperationListener_I);
            return cb_listenForCardAbsent_Lcom_telsatia_OperationListener_I;
        }

        /// <summary>
        /// Java entry point for listenForCardAbsent. It wraps the receiver and the listener without
        /// owning either, then calls the virtual managed method with timeout unchanged.
        /// </summary>
        static void n_ListenForCardAbsent_Lcom_telsatia_OperationListener_I(IntPtr jnienv, IntPtr native__this, IntPtr native_listener, int timeout)
        {
            var __this = global::Java.Lang.Object.GetObject<SmartCardReaderDeviceImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var listener = global::Java.Lang.Object.GetObject<global::Com.Telsatia.IOperationListener>(native_listener, JniHandleOwnership.DoNotTransfer)!;
            __this.ListenForCardAbsent(listener, timeout);
        }

        /// <summary>
        /// Forwards listener and timeout to Java listenForCardAbsent. The method returns nothing,
        /// so any outcome reaches the caller only through what the Java side does with listener.
        /// </summary>
        [global::Android.Runtime.Register("listenForCardAbsent", "(Lcom/telsatia/OperationListener;I)V", "GetListenForCardAbsent_Lcom_telsatia_OperationListener_IHandler")]
        public virtual unsafe void ListenForCardAbsent(global::Com.Telsatia.IOperationListener listener, int timeout)
        {
            const string __id = "listenForCardAbsent.(Lcom/telsatia/OperationListener;I)V";
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                // A null listener becomes a null Java reference. The timeout is passed as given,
                // so InterfaceConsts.Forever arrives as -1.
                __args[0] = new global::Java.Interop.JniArgumentValue((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
                __args[1] = new global::Java.Interop.JniArgumentValue(timeout);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Builds and caches the delegate for listenForCardPresent, with the same shape as the
        /// card-absent handler.
        /// </summary>
        static Delegate GetListenForCardPresent_Lcom_telsatia_OperationListener_IHandler()
        {
            if (cb_listenForCardPresent_Lcom_telsatia_OperationListener_I == null)
                cb_listenForCardPresent_Lcom_telsatia_OperationListener_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int>)n_ListenForCardPresent_Lcom_telsatia_OperationListener_I);
            return cb_listenForCardPresent_Lcom_telsatia_OperationListener_I;
        }

        /// <summary>
        /// Java entry point for listenForCardPresent. It mirrors the card-absent entry point and
        /// differs only in the virtual method it calls.
        /// </summary>
        static void n_ListenForCardPresent_Lcom_telsatia_OperationListener_I(IntPtr jnienv, IntPtr native__this, IntPtr native_listener, int timeout)
        {
            var __this = global::Java.Lang.Object.GetObject<SmartCardReaderDeviceImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var listener = global::Java.Lang.Object.GetObject<global::Com.Telsatia.IOperationListener>(native_listener, JniHandleOwnership.DoNotTransfer)!;
            __this.ListenForCardPresent(listener, timeout);
        }

        /// <summary>
        /// Forwards listener and timeout to Java listenForCardPresent. A null listener is sent as a
        /// null reference.
        /// </summary>
        [global::Android.Runtime.Register("listenForCardPresent", "(Lcom/telsatia/OperationListener;I)V", "GetListenForCardPresent_Lcom_telsatia_OperationListener_IHandler")]
        public virtual unsafe void ListenForCardPresent(global::Com.Telsatia.IOperationListener listener, int timeout)
        {
            const string __id = "listenForCardPresent.(Lcom/telsatia/OperationListener;I)V";
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args[0] = new global::Java.Interop.JniArgumentValue((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
                __args[1] = new global::Java.Interop.JniArgumentValue(timeout);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Builds and caches the delegate for the no-argument open. It is kept apart from cb_open_I
        /// because the two overloads have different Java signatures.
        /// </summary>
        static Delegate GetOpenHandler()
        {
            if (cb_open == null)
                cb_open = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Open);
            return cb_open;
        }

        /// <summary>
        /// Java entry point for open(). It dispatches to the parameterless virtual Open.
        /// </summary>
        static void n_Open(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<SmartCardReaderDeviceImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Open();
        }

        /// <summary>
        /// Overrides the base Open by invoking Java open()V.
        /// </summary>
        [global::Android.Runtime.Register("open", "()V", "GetOpenHandler")]
        public override unsafe void Open()
        {
            const string __id = "open.()V";
            try
            {
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Builds and caches the delegate for open(int). The extra int parameter carries logicalID.
        /// </summary>
        static Delegate GetOpen_IHandler()
        {
            if (cb_open_I == null)
                cb_open_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_Open_I);
            return cb_open_I;
        }

        /// <summary>
        /// Java entry point for open(int). It passes logicalID unchanged to the virtual Open(int).
        /// </summary>
        static void n_Open_I(IntPtr jnienv, IntPtr native__this, int logicalID)
        {
            var __this = global::Java.Lang.Object.GetObject<SmartCardReaderDeviceImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Open(logicalID);
        }

        /// <summary>
        /// Calls Java open(I)V. This overload is matched separately from the parameterless one
        /// because the "open.(I)V" id differs.
        /// </summary>
        [global::Android.Runtime.Register("open", "(I)V", "GetOpen_IHandler")]
        public virtual unsafe void Open(int logicalID)
        {
            const string __id = "open.(I)V";
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(logicalID);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Builds and caches the delegate that routes Java powerOff calls to n_PowerOff.
        /// </summary>
        static Delegate GetPowerOffHandler()
        {
            if (cb_powerOff == null)
                cb_powerOff = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_PowerOff);
            return cb_powerOff;
        }

        /// <summary>
        /// Java entry point for powerOff. It dispatches to the virtual PowerOff.
        /// </summary>
        static void n_PowerOff(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<SmartCardReaderDeviceImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.PowerOff();
        }

        /// <summary>
        /// Invokes Java powerOff()V on the peer with no arguments.
        /// </summary>
        [global::Android.Runtime.Register("powerOff", "()V", "GetPowerOffHandler")]
        public virtual unsafe void PowerOff()
        {
            const string __id = "powerOff.()V";
            try
            {
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Builds and caches the delegate for powerOn. Its IntPtr return carries the Java byte
        /// array back to the caller.
        /// </summary>
        static Delegate GetPowerOnHandler()
        {
            if (cb_powerOn == null)
                cb_powerOn = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_PowerOn);
            return cb_powerOn;
        }

        /// <summary>
        /// Java entry point for powerOn. The managed byte[] from the override is copied into a new
        /// Java array, and a null result gives a null reference.
        /// </summary>
        static IntPtr n_PowerOn(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<SmartCardReaderDeviceImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewArray(__this.PowerOn());
        }

        /// <summary>
        /// Calls Java powerOn()[B and copies the returned Java byte array into a new managed array.
        /// </summary>
        [global::Android.Runtime.Register("powerOn", "()[B", "GetPowerOnHandler")]
        public virtual unsafe byte[]? PowerOn()
        {
            const string __id = "powerOn.()[B";
            try
            {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // TransferLocalRef releases the Java array's local reference once its bytes are
                // copied. A null Java result yields null.
                return (byte[]?)JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
            }
        }

        /// <summary>
        /// Builds and caches the delegate for read, which takes three ints and returns an array
        /// reference.
        /// </summary>
        static Delegate GetRead_IIIHandler()
        {
            if (cb_read_III == null)
                cb_read_III = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, int, int, IntPtr>)n_Read_III);
            return cb_read_III;
        }

        /// <summary>
        /// Java entry point for read. It passes area, address and length through unchanged and
        /// returns the override's bytes as a new Java array.
        /// </summary>
        static IntPtr n_Read_III(IntPtr jnienv, IntPtr native__this, int area, int address, int length)
        {
            var __this = global::Java.Lang.Object.GetObject<SmartCardReaderDeviceImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewArray(__this.Read(area, address, length));
        }

        /// <summary>
        /// Calls Java read(III)[B and returns the resulting bytes as a managed copy, or null if
        /// Java returns null.
        /// </summary>
        [global::Android.Runtime.Register("read", "(III)[B", "GetRead_IIIHandler")]
        public virtual unsafe byte[]? Read(int area, int address, int length)
        {
            const string __id = "read.(III)[B";
            try
            {
                // Three int arguments go in the order the Java signature expects: area, then
                // address, then length.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[3];
                __args[0] = new global::Java.Interop.JniArgumentValue(area);
                __args[1] = new global::Java.Interop.JniArgumentValue(address);
                __args[2] = new global::Java.Interop.JniArgumentValue(length);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return (byte[]?)JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
            }
        }

        /// <summary>
        /// Builds and caches the delegate for transmit, which takes and returns a byte array
        /// reference.
        /// </summary>
        static Delegate GetTransmit_arrayBHandler()
        {
            if (cb_transmit_arrayB == null)
                cb_transmit_arrayB = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_Transmit_arrayB);
            return cb_transmit_arrayB;
        }

        /// <summary>
        /// Java entry point for transmit. The override's result goes back to Java as a new array.
        /// </summary>
        static IntPtr n_Transmit_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_apdu)
        {
            var __this = global::Java.Lang.Object.GetObject<SmartCardReaderDeviceImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Copies the Java apdu array into a managed array so the override works on managed
            // bytes.
            var apdu = (byte[]?)JNIEnv.GetArray(native_apdu, JniHandleOwnership.DoNotTransfer, typeof(byte));
            var __ret = JNIEnv.NewArray(__this.Transmit(apdu));
            // Copies the managed bytes back into the caller's Java array after the override
            // returns. Any in-place edits are therefore visible to the Java caller; null input
            // skips the copy.
            if (apdu != null)
                JNIEnv.CopyArray(apdu, native_apdu);
            return __ret;
        }

        /// <summary>
        /// Sends apdu to Java transmit([B)[B and returns the response bytes as a new managed array.
        /// </summary>
        [global::Android.Runtime.Register("transmit", "([B)[B", "GetTransmit_arrayBHandler")]
        public virtual unsafe byte[]? Transmit(byte[]? apdu)
        {
            const string __id = "transmit.([B)[B";
            // Creates a Java copy of apdu before the call, for example a new 5-element Java array
            // for a 5-byte apdu. A null apdu gives a null reference.
            IntPtr native_apdu = JNIEnv.NewArray(apdu);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_apdu);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return (byte[]?)JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                // Copies any changes the Java side made to its array back into apdu, then frees
                // the local reference. This is skipped for a null apdu because no Java array was
                // created.
                if (apdu != null)
                {
                    JNIEnv.CopyArray(native_apdu, apdu);
                    JNIEnv.DeleteLocalRef(native_apdu);
                }
            }
        }

        /// <summary>
        /// Builds and caches the delegate for verify, which takes a byte array reference and
        /// returns a bool.
        /// </summary>
        static Delegate GetVerify_arrayBHandler()
        {
            if (cb_verify_arrayB == null)
                cb_verify_arrayB = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_Verify_arrayB);
            return cb_verify_arrayB;
        }

        /// <summary>
        /// Java entry point for verify. It hands the override a managed copy of key, then copies
        /// the bytes back so in-place edits reach the Java caller.
        /// </summary>
        static bool n_Verify_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_key)
        {
            var __this = global::Java.Lang.Object.GetObject<SmartCardReaderDeviceImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var key = (byte[]?)JNIEnv.GetArray(native_key, JniHandleOwnership.DoNotTransfer, typeof(byte));
            var __ret = __this.Verify(key);
            if (key != null)
                JNIEnv.CopyArray(key, native_key);
            return __ret;
        }

        /// <summary>
        /// Passes key to Java verify([B)Z and returns its boolean result. Because the finally block
        /// runs after the return value is taken, the copy-back below still happens before the
        /// caller sees the result.
        /// </summary>
        [global::Android.Runtime.Register("verify", "([B)Z", "GetVerify_arrayBHandler")]
        public virtual unsafe bool Verify(byte[]? key)
        {
            const string __id = "verify.([B)Z";
            // Creates a Java copy of key for the call. A null key is sent as a null reference.
            IntPtr native_key = JNIEnv.NewArray(key);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_key);
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
                return __rm;
            }
            finally
            {
                // Copies the Java array back into key and frees the local reference, only when key
                // was non-null.
                if (key != null)
                {
                    JNIEnv.CopyArray(native_key, key);
                    JNIEnv.DeleteLocalRef(native_key);
                }
            }
        }

        /// <summary>
        /// Builds and caches the delegate for waitForCardAbsent, whose result is an object
        /// reference.
        /// </summary>
        static Delegate GetWaitForCardAbsent_IHandler()
        {
            if (cb_waitForCardAbsent_I == null)
                cb_waitForCardAbsent_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr>)n_WaitForCardAbsent_I);
            return cb_waitForCardAbsent_I;
        }

        /// <summary>
        /// Java entry point for waitForCardAbsent. ToLocalJniHandle turns the managed result into a
        /// fresh local reference for Java to receive, and a null result gives a null reference.
        /// </summary>
        static IntPtr n_WaitForCardAbsent_I(IntPtr jnienv, IntPtr native__this, int timeout)
        {
            var __this = global::Java.Lang.Object.GetObject<SmartCardReaderDeviceImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.WaitForCardAbsent(timeout));
        }

        /// <summary>
        /// Calls Java waitForCardAbsent(I) with timeout unchanged and wraps the returned result
        /// object. A null Java result gives null.
        /// </summary>
        [global::Android.Runtime.Register("waitForCardAbsent", "(I)Lcom/telsatia/smartcardreader/SmartCardReaderOperationResult;", "GetWaitForCardAbsent_IHandler")]
        public virtual unsafe global::Com.Telsatia.Smartcardreader.ISmartCardReaderOperationResult? WaitForCardAbsent(int timeout)
        {
            const string __id = "waitForCardAbsent.(I)Lcom/telsatia/smartcardreader/SmartCardReaderOperationResult;";
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(timeout);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // The wrapper takes over the local reference returned by the call.
                return global::Java.Lang.Object.GetObject<global::Com.Telsatia.Smartcardreader.ISmartCardReaderOperationResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Builds and caches the delegate for waitForCardPresent, with the same shape as the
        /// card-absent one.
        /// </summary>
        static Delegate GetWaitForCardPresent_IHandler()
        {
            if (cb_waitForCardPresent_I == null)
                cb_waitForCardPresent_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr>)n_WaitForCardPresent_I);
            return cb_waitForCardPresent_I;
        }

        /// <summary>
        /// Java entry point for waitForCardPresent. It hands the override's result back as a new
        /// local reference.
        /// </summary>
        static IntPtr n_WaitForCardPresent_I(IntPtr jnienv, IntPtr native__this, int timeout)
        {
            var __this = global::Java.Lang.Object.GetObject<SmartCardReaderDeviceImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.WaitForCardPresent(timeout));
        }

        /// <summary>
        /// Calls Java waitForCardPresent(I) with timeout unchanged. The resulting object is wrapped
        /// with ownership of its local reference.
        /// </summary>
        [global::Android.Runtime.Register("waitForCardPresent", "(I)Lcom/telsatia/smartcardreader/SmartCardReaderOperationResult;", "GetWaitForCardPresent_IHandler")]
        public virtual unsafe global::Com.Telsatia.Smartcardreader.ISmartCardReaderOperationResult? WaitForCardPresent(int timeout)
        {
            const string __id = "waitForCardPresent.(I)Lcom/telsatia/smartcardreader/SmartCardReaderOperationResult;";
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(timeout);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Telsatia.Smartcardreader.ISmartCardReaderOperationResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Builds and caches the delegate for write: two ints, a byte array reference, and no
        /// result.
        /// </summary>
        static Delegate GetWrite_IIarrayBHandler()
        {
            if (cb_write_IIarrayB == null)
                cb_write_IIarrayB = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int, IntPtr>)n_Write_IIarrayB);
            return cb_write_IIarrayB;
        }

        /// <summary>
        /// Java entry point for write. It passes area and address unchanged with a managed copy of
        /// the data, then copies that copy back into the Java array.
        /// </summary>
        static void n_Write_IIarrayB(IntPtr jnienv, IntPtr native__this, int area, int address, IntPtr native_data)
        {
            var __this = global::Java.Lang.Object.GetObject<SmartCardReaderDeviceImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var data = (byte[]?)JNIEnv.GetArray(native_data, JniHandleOwnership.DoNotTransfer, typeof(byte));
            __this.Write(area, address, data);
            if (data != null)
                JNIEnv.CopyArray(data, native_data);
        }

        /// <summary>
        /// Calls Java write(II[B)V with area, address and a Java copy of data.
        /// </summary>
        [global::Android.Runtime.Register("write", "(II[B)V", "GetWrite_IIarrayBHandler")]
        public virtual unsafe void Write(int area, int address, byte[]? data)
        {
            const string __id = "write.(II[B)V";
            // Creates the Java copy of data before the try block, so the finally block below
            // always has the reference to release. A null data gives a null reference.
            IntPtr native_data = JNIEnv.NewArray(data);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[3];
                __args[0] = new global::Java.Interop.JniArgumentValue(area);
                __args[1] = new global::Java.Interop.JniArgumentValue(address);
                __args[2] = new global::Java.Interop.JniArgumentValue(native_data);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // After the call, copies the Java array back into data and frees its local
                // reference, only when data was non-null.
                if (data != null)
                {
                    JNIEnv.CopyArray(native_data, data);
                    JNIEnv.DeleteLocalRef(native_data);
                }
            }
        }
    }
}
