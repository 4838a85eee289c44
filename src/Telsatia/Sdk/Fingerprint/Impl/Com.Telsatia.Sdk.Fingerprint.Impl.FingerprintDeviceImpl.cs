/*
 * Exposes a Java fingerprint-device class to C# through JNI. Each public member packs its
 * arguments into JNI slots, calls the Java method of the same name and signature through the
 * shared _members table, and unwraps the result. Byte arrays are copied into new Java arrays
 * before the call and copied back afterward, so anything Java writes into them reaches the
 * caller's buffer. For the reverse direction, each instance method has a lazily cached delegate,
 * built by the handler that its Register attribute names, and a static n_ callback that finds the
 * managed object behind a Java reference and calls the virtual C# member. This is how managed
 * overrides run when Java code calls them. Java objects returned to C# are wrapped with the
 * returned local reference handed over, and objects sent to Java travel as their existing handles,
 * or as a zero handle for null.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsatia.Sdk.Fingerprint.Impl {
	/// <summary>
	/// Binds this managed type to its Java class by JNI name. DoNotGenerateAcw means no Java
	/// wrapper class is emitted for it, because the Java class it names already exists. The class
	/// derives from a device base class, overriding its Open(), Close() and CancelRequest(), and
	/// implements two device interfaces.
	/// </summary>
	[global::Android.Runtime.Register ("com/telsatia/sdk/fingerprint/impl/FingerprintDeviceImpl", DoNotGenerateAcw=true)]
	public class FingerprintDeviceImpl : global::Com.Telsatia.Sdk.Impl.AbstractDevice, global::Com.Telsatia.Fingerprint.IFingerprintDevice, global::Com.Telsatia.IDevice {

		/// <summary>
		/// Raw JNI class handle taken from _members, for code in the assembly that needs the Java
		/// class itself rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime the member table that every call in this class resolves its Java
		/// methods against.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, marks the Java class and managed type this wrapper sits at.
		/// The runtime compares these with the object's actual type when it chooses between a
		/// virtual and a non-virtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. transfer says whether the
		/// new wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected FingerprintDeviceImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Register ties this constructor to the Java no-argument constructor ()V. The base call
		/// starts the wrapper with a zero handle, so the body decides whether a Java object must be
		/// made.
		/// </summary>
		[Register (".ctor", "()V", "")]
		protected unsafe FingerprintDeviceImpl () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already non-zero when Java created the object first and the runtime is now
			// building its managed peer. In that case the Java object exists and must not be
			// created a second time.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() rather than this class lets a managed subclass be created as
				// its own Java class. The returned value is a local reference to the newly
				// allocated object.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// SetHandle must come before FinishCreateInstance, which works on this object's
				// handle. TransferLocalRef lets the wrapper replace the temporary local reference
				// with a lasting one of its own.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction by running the no-argument Java constructor on the object
				// allocated above, when that step was not already done during allocation.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of getId. It stays null until GetGetIdHandler
		/// first runs, after which the same delegate is returned on every later request.
		/// </summary>
		static Delegate cb_getId;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name in the Register attribute on Id's getter. The
		/// delegate it returns lets Java calls of getId reach a managed subclass that overrides Id.
		/// </summary>
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetId);
			return cb_getId;
		}

		/// <summary>
		/// Entry point Java invokes. GetObject with DoNotTransfer finds the managed peer of
		/// native__this without taking ownership, because that reference belongs to the calling
		/// Java frame.
		/// </summary>
		static int n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Fingerprint.Impl.FingerprintDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual property, so a subclass override runs rather than this
			// class's Java call.
			return __this.Id;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the int from Java getId. On a plain instance this is a virtual Java call. On a
		/// managed subclass, the library calls this class's Java method non-virtually, so an
		/// override that calls base does not loop back into itself.
		/// </summary>
		public virtual unsafe int Id {
			[Register ("getId", "()I", "GetGetIdHandler")]
			get {
				try {
					// The key "getId.()I" is the method name and JNI signature joined by a dot.
					// _members resolves and caches the method ID under that key, so the text must
					// match the Java declaration exactly.
					int __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("getId.()I", this, null);
					return __ret;
				} finally {
				}
			}
		}

		/// <summary>
		/// Static accessor for the object returned by Java's static getInstance, exposed as the
		/// device interface rather than this concrete class.
		/// </summary>
		public static unsafe global::Com.Telsatia.Fingerprint.IFingerprintDevice Instance {
			[Register ("getInstance", "()Lcom/telsatia/fingerprint/FingerprintDevice;", "")]
			get {
				try {
					// There is no instance here, so StaticMethods is used and null is passed as
					// the argument pointer.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("getInstance.()Lcom/telsatia/fingerprint/FingerprintDevice;", null);
					// TransferLocalRef hands the returned local reference to the wrapper. If the
					// Java object already has a managed peer, that peer is returned. A null Java
					// result gives null.
					return global::Java.Lang.Object.GetObject<global::Com.Telsatia.Fingerprint.IFingerprintDevice> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_cancelRequest;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern as GetGetIdHandler: the delegate is created on the first request and
		/// reused afterward.
		/// </summary>
		static Delegate GetCancelRequestHandler ()
		{
			if (cb_cancelRequest == null)
				cb_cancelRequest = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CancelRequest);
			return cb_cancelRequest;
		}

		/// <summary>
		/// Finds the managed peer without owning the reference, then calls the virtual
		/// CancelRequest so any override runs.
		/// </summary>
		static void n_CancelRequest (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Fingerprint.Impl.FingerprintDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CancelRequest ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides the base class method so that it runs Java cancelRequest on this object. With
		/// no arguments, null is passed as the argument pointer.
		/// </summary>
		[Register ("cancelRequest", "()V", "GetCancelRequestHandler")]
		public override unsafe void CancelRequest ()
		{
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("cancelRequest.()V", this, null);
			} finally {
			}
		}

		static Delegate cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Java-to-managed path for close; it resolves the peer and dispatches to the virtual
		/// Close.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Fingerprint.Impl.FingerprintDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Runs Java close on this object. The wrapper keeps its handle afterward; nothing here
		/// releases or clears it.
		/// </summary>
		[Register ("close", "()V", "GetCloseHandler")]
		public override unsafe void Close ()
		{
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("close.()V", this, null);
			} finally {
			}
		}

		static Delegate cb_compare_arrayBarrayB;
#pragma warning disable 0169
		static Delegate GetCompare_arrayBarrayBHandler ()
		{
			if (cb_compare_arrayBarrayB == null)
				cb_compare_arrayBarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_Compare_arrayBarrayB);
			return cb_compare_arrayBarrayB;
		}

		/// <summary>
		/// GetArray copies each Java byte array into a new managed array before the override runs.
		/// Afterward, CopyArray writes the managed arrays back, so the Java caller sees any changes
		/// the override made. A null array skips the copy back.
		/// </summary>
		static int n_Compare_arrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_arryISObuffer1, IntPtr native_arryISObuffer2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Fingerprint.Impl.FingerprintDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] arryISObuffer1 = (byte[]) JNIEnv.GetArray (native_arryISObuffer1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] arryISObuffer2 = (byte[]) JNIEnv.GetArray (native_arryISObuffer2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The override's int is returned to Java unchanged.
			int __ret = __this.Compare (arryISObuffer1, arryISObuffer2);
			if (arryISObuffer1 != null)
				JNIEnv.CopyArray (arryISObuffer1, native_arryISObuffer1);
			if (arryISObuffer2 != null)
				JNIEnv.CopyArray (arryISObuffer2, native_arryISObuffer2);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends two byte buffers to Java compare and returns Java's int unchanged. The meaning of
		/// that value is decided by the Java method, not here.
		/// </summary>
		[Register ("compare", "([B[B)I", "GetCompare_arrayBarrayBHandler")]
		public virtual unsafe int Compare (byte[] arryISObuffer1, byte[] arryISObuffer2)
		{
			// NewArray creates a Java array holding a copy of the managed bytes. Without the copy
			// back in the finally block, Java writes would stay in this temporary array and be
			// lost.
			IntPtr native_arryISObuffer1 = JNIEnv.NewArray (arryISObuffer1);
			IntPtr native_arryISObuffer2 = JNIEnv.NewArray (arryISObuffer2);
			try {
				// stackalloc places the two JNI argument slots on the stack. Their order must
				// follow the signature ([B[B)I.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_arryISObuffer1);
				__args [1] = new JniArgumentValue (native_arryISObuffer2);
				int __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("compare.([B[B)I", this, __args);
				return __ret;
			} finally {
				// This step is in the finally block, so it also runs when Java throws. Java's
				// array contents are copied into the caller's array, then the local reference is
				// released. For example, if Java sets byte 0 of the first buffer to 7,
				// arryISObuffer1[0] is 7 afterward.
				if (arryISObuffer1 != null) {
					JNIEnv.CopyArray (native_arryISObuffer1, arryISObuffer1);
					JNIEnv.DeleteLocalRef (native_arryISObuffer1);
				}
				if (arryISObuffer2 != null) {
					JNIEnv.CopyArray (native_arryISObuffer2, arryISObuffer2);
					JNIEnv.DeleteLocalRef (native_arryISObuffer2);
				}
			}
		}

		static Delegate cb_compareByFormat_arrayBIarrayBI;
#pragma warning disable 0169
		static Delegate GetCompareByFormat_arrayBIarrayBIHandler ()
		{
			if (cb_compareByFormat_arrayBIarrayBI == null)
				cb_compareByFormat_arrayBIarrayBI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr, int, int>) n_CompareByFormat_arrayBIarrayBI);
			return cb_compareByFormat_arrayBIarrayBI;
		}

		/// <summary>
		/// The int format arguments arrive as plain values and need no conversion. Only the two
		/// byte arrays are copied in and written back.
		/// </summary>
		static int n_CompareByFormat_arrayBIarrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_arryBuffer1, int format1, IntPtr native_arryBuffer2, int format2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Fingerprint.Impl.FingerprintDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] arryBuffer1 = (byte[]) JNIEnv.GetArray (native_arryBuffer1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] arryBuffer2 = (byte[]) JNIEnv.GetArray (native_arryBuffer2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.CompareByFormat (arryBuffer1, format1, arryBuffer2, format2);
			if (arryBuffer1 != null)
				JNIEnv.CopyArray (arryBuffer1, native_arryBuffer1);
			if (arryBuffer2 != null)
				JNIEnv.CopyArray (arryBuffer2, native_arryBuffer2);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Works like Compare, but each buffer travels with an int format.
		/// </summary>
		[Register ("compareByFormat", "([BI[BI)I", "GetCompareByFormat_arrayBIarrayBIHandler")]
		public virtual unsafe int CompareByFormat (byte[] arryBuffer1, int format1, byte[] arryBuffer2, int format2)
		{
			IntPtr native_arryBuffer1 = JNIEnv.NewArray (arryBuffer1);
			IntPtr native_arryBuffer2 = JNIEnv.NewArray (arryBuffer2);
			try {
				// Slots are packed as buffer, format, buffer, format to match ([BI[BI)I. Swapping
				// slots 1 and 2 would send an array handle where Java expects an int.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_arryBuffer1);
				__args [1] = new JniArgumentValue (format1);
				__args [2] = new JniArgumentValue (native_arryBuffer2);
				__args [3] = new JniArgumentValue (format2);
				int __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("compareByFormat.([BI[BI)I", this, __args);
				return __ret;
			} finally {
				// Each buffer is written back and released on its own, so a null first buffer does
				// not stop the second from being handled.
				if (arryBuffer1 != null) {
					JNIEnv.CopyArray (native_arryBuffer1, arryBuffer1);
					JNIEnv.DeleteLocalRef (native_arryBuffer1);
				}
				if (arryBuffer2 != null) {
					JNIEnv.CopyArray (native_arryBuffer2, arryBuffer2);
					JNIEnv.DeleteLocalRef (native_arryBuffer2);
				}
			}
		}

		static Delegate cb_convertFormat_arrayBII;
#pragma warning disable 0169
		static Delegate GetConvertFormat_arrayBIIHandler ()
		{
			if (cb_convertFormat_arrayBII == null)
				cb_convertFormat_arrayBII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_ConvertFormat_arrayBII);
			return cb_convertFormat_arrayBII;
		}

		/// <summary>
		/// The override's returned managed array is copied into a new Java array, and that local
		/// reference is handed back to Java. The result is built before the input buffer is written
		/// back.
		/// </summary>
		static IntPtr n_ConvertFormat_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_dataBuffer, int srcFormat, int outFormat)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Fingerprint.Impl.FingerprintDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] dataBuffer = (byte[]) JNIEnv.GetArray (native_dataBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __janArray = JNIEnv.NewArray (__this.ConvertFormat (dataBuffer, srcFormat, outFormat));
			if (dataBuffer != null)
				JNIEnv.CopyArray (dataBuffer, native_dataBuffer);
			return __janArray;
		}
#pragma warning restore 0169

		/// <summary>
		/// Converts a byte buffer between two int formats. It returns a new managed array holding
		/// Java's result, and the input buffer is also written back, so Java's changes to it stay
		/// visible.
		/// </summary>
		[Register ("convertFormat", "([BII)[B", "GetConvertFormat_arrayBIIHandler")]
		public virtual unsafe byte[] ConvertFormat (byte[] dataBuffer, int srcFormat, int outFormat)
		{
			IntPtr native_dataBuffer = JNIEnv.NewArray (dataBuffer);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_dataBuffer);
				__args [1] = new JniArgumentValue (srcFormat);
				__args [2] = new JniArgumentValue (outFormat);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("convertFormat.([BII)[B", this, __args);
				// TransferLocalRef lets GetArray release the returned local reference after it
				// copies the contents. A null Java result yields null.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (dataBuffer != null) {
					JNIEnv.CopyArray (native_dataBuffer, dataBuffer);
					JNIEnv.DeleteLocalRef (native_dataBuffer);
				}
			}
		}

		static Delegate cb_convertFormat_Lcom_telsatia_fingerprint_Fingerprint_ILcom_telsatia_fingerprint_Fingerprint_I;
#pragma warning disable 0169
		static Delegate GetConvertFormat_Lcom_telsatia_fingerprint_Fingerprint_ILcom_telsatia_fingerprint_Fingerprint_IHandler ()
		{
			if (cb_convertFormat_Lcom_telsatia_fingerprint_Fingerprint_ILcom_telsatia_fingerprint_Fingerprint_I == null)
				cb_convertFormat_Lcom_telsatia_fingerprint_Fingerprint_ILcom_telsatia_fingerprint_Fingerprint_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr, int, int>) n_ConvertFormat_Lcom_telsatia_fingerprint_Fingerprint_ILcom_telsatia_fingerprint_Fingerprint_I);
			return cb_convertFormat_Lcom_telsatia_fingerprint_Fingerprint_ILcom_telsatia_fingerprint_Fingerprint_I;
		}

		/// <summary>
		/// The Fingerprint arguments are wrappers around the caller's Java objects, not copies.
		/// Changes the override makes through them therefore happen on the Java objects directly,
		/// and no copy back is needed.
		/// </summary>
		static int n_ConvertFormat_Lcom_telsatia_fingerprint_Fingerprint_ILcom_telsatia_fingerprint_Fingerprint_I (IntPtr jnienv, IntPtr native__this, IntPtr native_fingerprintIn, int typeIn, IntPtr native_fingerprintOut, int typeOut)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Fingerprint.Impl.FingerprintDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var fingerprintIn = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Fingerprint.Fingerprint> (native_fingerprintIn, JniHandleOwnership.DoNotTransfer);
			var fingerprintOut = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Fingerprint.Fingerprint> (native_fingerprintOut, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.ConvertFormat (fingerprintIn, typeIn, fingerprintOut, typeOut);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Overload that takes Fingerprint objects and returns Java's int. fingerprintOut is sent
		/// as the handle of the same Java object, so if Java changes it, the change is seen through
		/// the managed wrapper.
		/// </summary>
		[Register ("convertFormat", "(Lcom/telsatia/fingerprint/Fingerprint;ILcom/telsatia/fingerprint/Fingerprint;I)I", "GetConvertFormat_Lcom_telsatia_fingerprint_Fingerprint_ILcom_telsatia_fingerprint_Fingerprint_IHandler")]
		public virtual unsafe int ConvertFormat (global::Com.Telsatia.Fingerprint.Fingerprint fingerprintIn, int typeIn, global::Com.Telsatia.Fingerprint.Fingerprint fingerprintOut, int typeOut)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null managed Fingerprint is sent as a zero handle, which Java receives as
				// null. A non-null one is sent as its existing handle, and no copy is made.
				__args [0] = new JniArgumentValue ((fingerprintIn == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fingerprintIn).Handle);
				__args [1] = new JniArgumentValue (typeIn);
				__args [2] = new JniArgumentValue ((fingerprintOut == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fingerprintOut).Handle);
				__args [3] = new JniArgumentValue (typeOut);
				int __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("convertFormat.(Lcom/telsatia/fingerprint/Fingerprint;ILcom/telsatia/fingerprint/Fingerprint;I)I", this, __args);
				return __ret;
			} finally {
			}
		}

		static Delegate cb_delAllFingers;
#pragma warning disable 0169
		static Delegate GetDelAllFingersHandler ()
		{
			if (cb_delAllFingers == null)
				cb_delAllFingers = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DelAllFingers);
			return cb_delAllFingers;
		}

		/// <summary>
		/// Java-to-managed path with no arguments; the override's int is passed straight back.
		/// </summary>
		static int n_DelAllFingers (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Fingerprint.Impl.FingerprintDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DelAllFingers ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java delAllFingers with no arguments and returns its int unchanged.
		/// </summary>
		[Register ("delAllFingers", "()I", "GetDelAllFingersHandler")]
		public virtual unsafe int DelAllFingers ()
		{
			try {
				int __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("delAllFingers.()I", this, null);
				return __ret;
			} finally {
			}
		}

		static Delegate cb_delFinger_I;
#pragma warning disable 0169
		static Delegate GetDelFinger_IHandler ()
		{
			if (cb_delFinger_I == null)
				cb_delFinger_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_DelFinger_I);
			return cb_delFinger_I;
		}

		static int n_DelFinger_I (IntPtr jnienv, IntPtr native__this, int userID)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Fingerprint.Impl.FingerprintDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DelFinger (userID);
		}
#pragma warning restore 0169

		/// <summary>
		/// userID fills the single slot of (I)I. No range check is done here, so any limits are
		/// applied by Java.
		/// </summary>
		[Register ("delFinger", "(I)I", "GetDelFinger_IHandler")]
		public virtual unsafe int DelFinger (int userID)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (userID);
				int __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("delFinger.(I)I", this, __args);
				return __ret;
			} finally {
			}
		}

		static Delegate cb_enroll_II;
#pragma warning disable 0169
		static Delegate GetEnroll_IIHandler ()
		{
			if (cb_enroll_II == null)
				cb_enroll_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int>) n_Enroll_II);
			return cb_enroll_II;
		}

		/// <summary>
		/// Both ints are forwarded to the override in the same order in which Java supplied them.
		/// </summary>
		static int n_Enroll_II (IntPtr jnienv, IntPtr native__this, int userID, int timeout)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Fingerprint.Impl.FingerprintDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Enroll (userID, timeout);
		}
#pragma warning restore 0169

		/// <summary>
		/// userID goes in slot 0 and timeout in slot 1, matching (II)I. Both pass through
		/// unchanged, including zero and negative values.
		/// </summary>
		[Register ("enroll", "(II)I", "GetEnroll_IIHandler")]
		public virtual unsafe int Enroll (int userID, int timeout)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (userID);
				__args [1] = new JniArgumentValue (timeout);
				int __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("enroll.(II)I", this, __args);
				return __ret;
			} finally {
			}
		}

		static Delegate cb_getFingerprint_I;
#pragma warning disable 0169
		static Delegate GetGetFingerprint_IHandler ()
		{
			if (cb_getFingerprint_I == null)
				cb_getFingerprint_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetFingerprint_I);
			return cb_getFingerprint_I;
		}

		/// <summary>
		/// ToLocalJniHandle gives Java a new local reference to the override's result. Java then
		/// owns that reference.
		/// </summary>
		static IntPtr n_GetFingerprint_I (IntPtr jnienv, IntPtr native__this, int type)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Fingerprint.Impl.FingerprintDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetFingerprint (type));
		}
#pragma warning restore 0169

		/// <summary>
		/// Wraps the object Java returns for the given type. If that Java object already has a
		/// managed peer, the existing peer is returned instead of a new wrapper.
		/// </summary>
		[Register ("getFingerprint", "(I)Lcom/telsatia/fingerprint/Fingerprint;", "GetGetFingerprint_IHandler")]
		public virtual unsafe global::Com.Telsatia.Fingerprint.Fingerprint GetFingerprint (int type)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (type);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getFingerprint.(I)Lcom/telsatia/fingerprint/Fingerprint;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telsatia.Fingerprint.Fingerprint> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_getFingerprint_II;
#pragma warning disable 0169
		static Delegate GetGetFingerprint_IIHandler ()
		{
			if (cb_getFingerprint_II == null)
				cb_getFingerprint_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_GetFingerprint_II);
			return cb_getFingerprint_II;
		}

		/// <summary>
		/// Two-int variant of the callback above; the result is converted to a local reference in
		/// the same way.
		/// </summary>
		static IntPtr n_GetFingerprint_II (IntPtr jnienv, IntPtr native__this, int userID, int type)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Fingerprint.Impl.FingerprintDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetFingerprint (userID, type));
		}
#pragma warning restore 0169

		/// <summary>
		/// Java picks this overload by the signature (II) in the key string, not by the C#
		/// overload. Each key must stay in step with its parameter list.
		/// </summary>
		[Register ("getFingerprint", "(II)Lcom/telsatia/fingerprint/Fingerprint;", "GetGetFingerprint_IIHandler")]
		public virtual unsafe global::Com.Telsatia.Fingerprint.Fingerprint GetFingerprint (int userID, int type)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (userID);
				__args [1] = new JniArgumentValue (type);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getFingerprint.(II)Lcom/telsatia/fingerprint/Fingerprint;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telsatia.Fingerprint.Fingerprint> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_identify_arrayBLjava_util_List_I;
#pragma warning disable 0169
		static Delegate GetIdentify_arrayBLjava_util_List_IHandler ()
		{
			if (cb_identify_arrayBLjava_util_List_I == null)
				cb_identify_arrayBLjava_util_List_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_Identify_arrayBLjava_util_List_I);
			return cb_identify_arrayBLjava_util_List_I;
		}

		/// <summary>
		/// JavaList.FromJniHandle wraps Java's list without copying or taking ownership, so the
		/// override reads the caller's list directly. Only the byte target is copied back
		/// afterward.
		/// </summary>
		static IntPtr n_Identify_arrayBLjava_util_List_I (IntPtr jnienv, IntPtr native__this, IntPtr native_targetISObuffer, IntPtr native_arryISObuffers, int candidatesRequested)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Fingerprint.Impl.FingerprintDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] targetISObuffer = (byte[]) JNIEnv.GetArray (native_targetISObuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var arryISObuffers = JavaList.FromJniHandle (native_arryISObuffers, JniHandleOwnership.DoNotTransfer);
			// The override's int[] is copied into a new Java int array, and that local reference
			// is returned to Java.
			IntPtr __janArray = JNIEnv.NewArray (__this.Identify (targetISObuffer, arryISObuffers, candidatesRequested));
			if (targetISObuffer != null)
				JNIEnv.CopyArray (targetISObuffer, native_targetISObuffer);
			return __janArray;
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends a target buffer, a list of candidate buffers and a requested count to Java
		/// identify. It returns a managed copy of the int array Java produces.
		/// </summary>
		[Register ("identify", "([BLjava/util/List;I)[I", "GetIdentify_arrayBLjava_util_List_IHandler")]
		public virtual unsafe int[] Identify (byte[] targetISObuffer, global::System.Collections.IList arryISObuffers, int candidatesRequested)
		{
			IntPtr native_targetISObuffer = JNIEnv.NewArray (targetISObuffer);
			// ToLocalJniHandle turns the IList into a local reference to a java.util.List. Unlike
			// the byte buffer, the list is not copied back after the call.
			IntPtr native_arryISObuffers = JavaList.ToLocalJniHandle (arryISObuffers);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_targetISObuffer);
				__args [1] = new JniArgumentValue (native_arryISObuffers);
				__args [2] = new JniArgumentValue (candidatesRequested);
				// Slot 2 carries candidatesRequested unchanged. Any limit tying it to the list's
				// length is left to Java.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("identify.([BLjava/util/List;I)[I", this, __args);
				return (int[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
				if (targetISObuffer != null) {
					JNIEnv.CopyArray (native_targetISObuffer, targetISObuffer);
					JNIEnv.DeleteLocalRef (native_targetISObuffer);
				}
				// The list reference is released in the finally block even when Java throws, so it
				// is freed on every path.
				JNIEnv.DeleteLocalRef (native_arryISObuffers);
			}
		}

		static Delegate cb_listAllFingersStatus;
#pragma warning disable 0169
		static Delegate GetListAllFingersStatusHandler ()
		{
			if (cb_listAllFingersStatus == null)
				cb_listAllFingersStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ListAllFingersStatus);
			return cb_listAllFingersStatus;
		}

		/// <summary>
		/// The override's array is copied into a new Java int array for the caller.
		/// </summary>
		static IntPtr n_ListAllFingersStatus (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Fingerprint.Impl.FingerprintDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.ListAllFingersStatus ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns a managed copy of Java's int array. Changing the copy does not affect any
		/// Java-side data.
		/// </summary>
		[Register ("listAllFingersStatus", "()[I", "GetListAllFingersStatusHandler")]
		public virtual unsafe int[] ListAllFingersStatus ()
		{
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("listAllFingersStatus.()[I", this, null);
				return (int[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
			}
		}

		static Delegate cb_listenForFingerprint_Lcom_telsatia_OperationListener_I;
#pragma warning disable 0169
		static Delegate GetListenForFingerprint_Lcom_telsatia_OperationListener_IHandler ()
		{
			if (cb_listenForFingerprint_Lcom_telsatia_OperationListener_I == null)
				cb_listenForFingerprint_Lcom_telsatia_OperationListener_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_ListenForFingerprint_Lcom_telsatia_OperationListener_I);
			return cb_listenForFingerprint_Lcom_telsatia_OperationListener_I;
		}

		/// <summary>
		/// The listener wrapper refers to the Java listener object, so calls the override makes on
		/// it reach that Java object.
		/// </summary>
		static void n_ListenForFingerprint_Lcom_telsatia_OperationListener_I (IntPtr jnienv, IntPtr native__this, IntPtr native_listener, int timeout)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Fingerprint.Impl.FingerprintDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var listener = global::Java.Lang.Object.GetObject<global::Com.Telsatia.IOperationListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.ListenForFingerprint (listener, timeout);
		}
#pragma warning restore 0169

		/// <summary>
		/// Hands a listener and a timeout to Java and returns nothing. When the listener is called,
		/// and on which thread, is decided by Java, not by this wrapper.
		/// </summary>
		[Register ("listenForFingerprint", "(Lcom/telsatia/OperationListener;I)V", "GetListenForFingerprint_Lcom_telsatia_OperationListener_IHandler")]
		public virtual unsafe void ListenForFingerprint (global::Com.Telsatia.IOperationListener listener, int timeout)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The listener is cast to Java.Lang.Object to read its handle, so it must be a
				// Java-bound object. A managed listener class that does not derive from
				// Java.Lang.Object makes this cast throw InvalidCastException.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				__args [1] = new JniArgumentValue (timeout);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("listenForFingerprint.(Lcom/telsatia/OperationListener;I)V", this, __args);
			} finally {
			}
		}

		static Delegate cb_match_Lcom_telsatia_fingerprint_Fingerprint_Lcom_telsatia_fingerprint_Fingerprint_;
#pragma warning disable 0169
		static Delegate GetMatch_Lcom_telsatia_fingerprint_Fingerprint_Lcom_telsatia_fingerprint_Fingerprint_Handler ()
		{
			if (cb_match_Lcom_telsatia_fingerprint_Fingerprint_Lcom_telsatia_fingerprint_Fingerprint_ == null)
				cb_match_Lcom_telsatia_fingerprint_Fingerprint_Lcom_telsatia_fingerprint_Fingerprint_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_Match_Lcom_telsatia_fingerprint_Fingerprint_Lcom_telsatia_fingerprint_Fingerprint_);
			return cb_match_Lcom_telsatia_fingerprint_Fingerprint_Lcom_telsatia_fingerprint_Fingerprint_;
		}

		/// <summary>
		/// Both Fingerprint references are wrapped without taking ownership. The override's int
		/// goes back to Java unchanged.
		/// </summary>
		static int n_Match_Lcom_telsatia_fingerprint_Fingerprint_Lcom_telsatia_fingerprint_Fingerprint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fingerprint1, IntPtr native_fingerprint2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Fingerprint.Impl.FingerprintDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var fingerprint1 = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Fingerprint.Fingerprint> (native_fingerprint1, JniHandleOwnership.DoNotTransfer);
			var fingerprint2 = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Fingerprint.Fingerprint> (native_fingerprint2, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.Match (fingerprint1, fingerprint2);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns Java's int for two Fingerprint objects. Either object may be null, and a null
		/// one is sent as a null Java reference.
		/// </summary>
		[Register ("match", "(Lcom/telsatia/fingerprint/Fingerprint;Lcom/telsatia/fingerprint/Fingerprint;)I", "GetMatch_Lcom_telsatia_fingerprint_Fingerprint_Lcom_telsatia_fingerprint_Fingerprint_Handler")]
		public virtual unsafe int Match (global::Com.Telsatia.Fingerprint.Fingerprint fingerprint1, global::Com.Telsatia.Fingerprint.Fingerprint fingerprint2)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((fingerprint1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fingerprint1).Handle);
				__args [1] = new JniArgumentValue ((fingerprint2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fingerprint2).Handle);
				int __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("match.(Lcom/telsatia/fingerprint/Fingerprint;Lcom/telsatia/fingerprint/Fingerprint;)I", this, __args);
				return __ret;
			} finally {
			}
		}

		static Delegate cb_open;
#pragma warning disable 0169
		static Delegate GetOpenHandler ()
		{
			if (cb_open == null)
				cb_open = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Open);
			return cb_open;
		}

		/// <summary>
		/// Dispatches a Java call of open() to the virtual Open(), so a managed override runs.
		/// </summary>
		static void n_Open (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Fingerprint.Impl.FingerprintDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Open ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides the base Open() and forwards it to Java open()V. The open(I)V overload below
		/// is a separate Java method, selected by its signature.
		/// </summary>
		[Register ("open", "()V", "GetOpenHandler")]
		public override unsafe void Open ()
		{
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("open.()V", this, null);
			} finally {
			}
		}

		static Delegate cb_open_I;
#pragma warning disable 0169
		static Delegate GetOpen_IHandler ()
		{
			if (cb_open_I == null)
				cb_open_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Open_I);
			return cb_open_I;
		}

		/// <summary>
		/// logicalID is an int and passes through with no conversion.
		/// </summary>
		static void n_Open_I (IntPtr jnienv, IntPtr native__this, int logicalID)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Fingerprint.Impl.FingerprintDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Open (logicalID);
		}
#pragma warning restore 0169

		/// <summary>
		/// Declared as a new virtual member rather than an override, so the base class's Open() and
		/// this overload are separate entry points.
		/// </summary>
		[Register ("open", "(I)V", "GetOpen_IHandler")]
		public virtual unsafe void Open (int logicalID)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (logicalID);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("open.(I)V", this, __args);
			} finally {
			}
		}

		static Delegate cb_storeFeature_ILcom_telsatia_fingerprint_Fingerprint_;
#pragma warning disable 0169
		static Delegate GetStoreFeature_ILcom_telsatia_fingerprint_Fingerprint_Handler ()
		{
			if (cb_storeFeature_ILcom_telsatia_fingerprint_Fingerprint_ == null)
				cb_storeFeature_ILcom_telsatia_fingerprint_Fingerprint_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, int>) n_StoreFeature_ILcom_telsatia_fingerprint_Fingerprint_);
			return cb_storeFeature_ILcom_telsatia_fingerprint_Fingerprint_;
		}

		/// <summary>
		/// The fingerprint wrapper does not own its reference, so nothing is released here. The
		/// override's int is returned to Java as is.
		/// </summary>
		static int n_StoreFeature_ILcom_telsatia_fingerprint_Fingerprint_ (IntPtr jnienv, IntPtr native__this, int userID, IntPtr native_fingerprint)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Fingerprint.Impl.FingerprintDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var fingerprint = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Fingerprint.Fingerprint> (native_fingerprint, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.StoreFeature (userID, fingerprint);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The integer userID comes before the fingerprint, matching
		/// "(ILcom/telsatia/fingerprint/Fingerprint;)I".
		/// </summary>
		[Register ("storeFeature", "(ILcom/telsatia/fingerprint/Fingerprint;)I", "GetStoreFeature_ILcom_telsatia_fingerprint_Fingerprint_Handler")]
		public virtual unsafe int StoreFeature (int userID, global::Com.Telsatia.Fingerprint.Fingerprint fingerprint)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (userID);
				// A null fingerprint is sent as a null Java reference. Whether that is accepted is
				// decided by the Java method.
				__args [1] = new JniArgumentValue ((fingerprint == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fingerprint).Handle);
				int __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("storeFeature.(ILcom/telsatia/fingerprint/Fingerprint;)I", this, __args);
				return __ret;
			} finally {
			}
		}

		static Delegate cb_verifyAgainstFingerprint_Lcom_telsatia_fingerprint_Fingerprint_I;
#pragma warning disable 0169
		static Delegate GetVerifyAgainstFingerprint_Lcom_telsatia_fingerprint_Fingerprint_IHandler ()
		{
			if (cb_verifyAgainstFingerprint_Lcom_telsatia_fingerprint_Fingerprint_I == null)
				cb_verifyAgainstFingerprint_Lcom_telsatia_fingerprint_Fingerprint_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int>) n_VerifyAgainstFingerprint_Lcom_telsatia_fingerprint_Fingerprint_I);
			return cb_verifyAgainstFingerprint_Lcom_telsatia_fingerprint_Fingerprint_I;
		}

		/// <summary>
		/// Wraps the Java fingerprint argument and forwards it with the timeout to the virtual
		/// method.
		/// </summary>
		static int n_VerifyAgainstFingerprint_Lcom_telsatia_fingerprint_Fingerprint_I (IntPtr jnienv, IntPtr native__this, IntPtr native_fingerprint, int timeout)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Fingerprint.Impl.FingerprintDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var fingerprint = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Fingerprint.Fingerprint> (native_fingerprint, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.VerifyAgainstFingerprint (fingerprint, timeout);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends a Fingerprint object and a timeout to Java and returns Java's int unchanged.
		/// </summary>
		[Register ("verifyAgainstFingerprint", "(Lcom/telsatia/fingerprint/Fingerprint;I)I", "GetVerifyAgainstFingerprint_Lcom_telsatia_fingerprint_Fingerprint_IHandler")]
		public virtual unsafe int VerifyAgainstFingerprint (global::Com.Telsatia.Fingerprint.Fingerprint fingerprint, int timeout)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Same null rule as the other Fingerprint arguments: null becomes a zero handle.
				__args [0] = new JniArgumentValue ((fingerprint == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fingerprint).Handle);
				__args [1] = new JniArgumentValue (timeout);
				int __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("verifyAgainstFingerprint.(Lcom/telsatia/fingerprint/Fingerprint;I)I", this, __args);
				return __ret;
			} finally {
			}
		}

		static Delegate cb_verifyAgainstUserId_II;
#pragma warning disable 0169
		static Delegate GetVerifyAgainstUserId_IIHandler ()
		{
			if (cb_verifyAgainstUserId_II == null)
				cb_verifyAgainstUserId_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int>) n_VerifyAgainstUserId_II);
			return cb_verifyAgainstUserId_II;
		}

		/// <summary>
		/// Two plain ints, forwarded in order to the override.
		/// </summary>
		static int n_VerifyAgainstUserId_II (IntPtr jnienv, IntPtr native__this, int userID, int timeout)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Fingerprint.Impl.FingerprintDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.VerifyAgainstUserId (userID, timeout);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same argument shape as Enroll, (II)I, but a different Java method. The method name
		/// before the dot in the key string chooses which one is called.
		/// </summary>
		[Register ("verifyAgainstUserId", "(II)I", "GetVerifyAgainstUserId_IIHandler")]
		public virtual unsafe int VerifyAgainstUserId (int userID, int timeout)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (userID);
				__args [1] = new JniArgumentValue (timeout);
				int __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("verifyAgainstUserId.(II)I", this, __args);
				return __ret;
			} finally {
			}
		}

		static Delegate cb_verifyAll_I;
#pragma warning disable 0169
		static Delegate GetVerifyAll_IHandler ()
		{
			if (cb_verifyAll_I == null)
				cb_verifyAll_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_VerifyAll_I);
			return cb_verifyAll_I;
		}

		/// <summary>
		/// The only argument is the timeout, which passes through unchanged.
		/// </summary>
		static int n_VerifyAll_I (IntPtr jnienv, IntPtr native__this, int timeout)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Fingerprint.Impl.FingerprintDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.VerifyAll (timeout);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes only a timeout to Java verifyAll and returns its int.
		/// </summary>
		[Register ("verifyAll", "(I)I", "GetVerifyAll_IHandler")]
		public virtual unsafe int VerifyAll (int timeout)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (timeout);
				int __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("verifyAll.(I)I", this, __args);
				return __ret;
			} finally {
			}
		}

		static Delegate cb_waitForFingerprint_I;
#pragma warning disable 0169
		static Delegate GetWaitForFingerprint_IHandler ()
		{
			if (cb_waitForFingerprint_I == null)
				cb_waitForFingerprint_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_WaitForFingerprint_I);
			return cb_waitForFingerprint_I;
		}

		/// <summary>
		/// Turns the override's result object into a new local reference that Java will own.
		/// </summary>
		static IntPtr n_WaitForFingerprint_I (IntPtr jnienv, IntPtr native__this, int timeout)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Sdk.Fingerprint.Impl.FingerprintDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WaitForFingerprint (timeout));
		}
#pragma warning restore 0169

		/// <summary>
		/// Unlike ListenForFingerprint, this method returns its outcome as an object. Java's result
		/// is wrapped as the operation-result interface, and the returned local reference is handed
		/// over.
		/// </summary>
		[Register ("waitForFingerprint", "(I)Lcom/telsatia/fingerprint/FingerprintOperationResult;", "GetWaitForFingerprint_IHandler")]
		public virtual unsafe global::Com.Telsatia.Fingerprint.IFingerprintOperationResult WaitForFingerprint (int timeout)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (timeout);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("waitForFingerprint.(I)Lcom/telsatia/fingerprint/FingerprintOperationResult;", this, __args);
				// A null Java result becomes null. Otherwise an existing managed peer is reused,
				// or a new interface wrapper is made.
				return global::Java.Lang.Object.GetObject<global::Com.Telsatia.Fingerprint.IFingerprintOperationResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Shared by every instance and every call in this class. It binds the Java class name to
		/// this managed type and caches method IDs by their name.signature keys. It is declared
		/// last, but C# runs static field initializers before the type is first used, so it is
		/// ready for every member above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsatia/sdk/fingerprint/impl/FingerprintDeviceImpl", typeof (FingerprintDeviceImpl));
		/// <summary>
		/// Holds managed copies of two int constants, and Register maps each one to the Java field
		/// name it mirrors. Because they are const, their values are built into calling code at
		/// compile time, so callers would need rebuilding if a value changed.
		/// </summary>
		public static class InterfaceConsts {
			[global::Android.Runtime.Register ("FINGERPRINT")]
			public const int Fingerprint = 0;
			[global::Android.Runtime.Register ("ISO_FINGERPRINT")]
			public const int IsoFingerprint = 1;
		}
	}
}
