/*
 * Bridges Java objects that implement IFPHelper and managed code in both directions. For an
 * outgoing call, each method copies managed byte arrays into fresh Java arrays and calls the Java
 * method by a method ID cached on first use against the object's concrete class. It then copies
 * the Java arrays back, so changes made on the Java side reach the caller. For an incoming call,
 * Java reaches a static n_ method through a delegate built on first request; it turns the handles
 * into managed arrays, runs the managed implementation and writes array changes back before
 * returning. The global class reference taken in the constructor serves every method lookup and is
 * freed in Dispose.
 */
using System;
using Android.Runtime;

namespace Com.Telsatia.Fingerprint.Aidl
{
	[global::Android.Runtime.Register ("com/telsatia/fingerprint/aidl/IFPHelper", DoNotGenerateAcw=true)]
	internal partial class IFPHelperInvoker : global::Java.Lang.Object, global::Com.Telsatia.Fingerprint.Aidl.IFPHelper
	{
		static nint java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/telsatia/fingerprint/aidl/IFPHelper", typeof (IFPHelperInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns this object's concrete class, held in class_ref, not the static interface class
		/// in java_class_ref.
		/// </summary>
		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::Com.Telsatia.Fingerprint.Aidl.IFPHelper GetObject (nint handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject <global::Com.Telsatia.Fingerprint.Aidl.IFPHelper> (handle, transfer);
		}

		static IntPtr Validate (nint handle)
		{
			// Checked before the base constructor runs, so a foreign handle throws
			// InvalidCastException naming its real Java class and no wrapper is created.
			return JNIEnv.IsInstanceOf (handle, java_class_ref) ? handle : throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",  JNIEnv.GetClassNameFromInstance (handle), "com.telsatia.fingerprint.aidl.IFPHelper"));
		}

		protected override void Dispose (bool disposing)
		{
			// The field is zeroed after freeing, so a repeat Dispose does not delete the reference
			// twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		IntPtr class_ref;
		public IFPHelperInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives the runtime class, so method IDs are later resolved against the
			// concrete implementation; its local reference is made global so it outlives this JNI
			// frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Marshalling delegate for incoming compare calls, created on first request and reused for
		/// later ones.
		/// </summary>
		static Delegate cb_compare_arrayBarrayB;
#pragma warning disable 0169
		static Delegate GetCompare_arrayBarrayBHandler ()
		{
			if (cb_compare_arrayBarrayB == null)
				cb_compare_arrayBarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_Compare_arrayBarrayB);
			return cb_compare_arrayBarrayB;
		}

		static int n_Compare_arrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Fingerprint.Aidl.IFPHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The arrays arrive as JNI references owned by the caller's frame, hence
			// DoNotTransfer; GetArray reads their elements into managed arrays.
			var p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.Compare (p0, p1);
			// Copies any change the managed implementation made to the arrays back into the Java
			// arrays; a null array has nothing to copy.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_compare_arrayBarrayB;
		public unsafe int Compare (byte[] p0, byte[] p1)
		{
			// Zero means the ID has not been looked up yet; the lookup runs once per invoker.
			if (id_compare_arrayBarrayB == IntPtr.Zero)
				id_compare_arrayBarrayB = JNIEnv.GetMethodID (class_ref, "compare", "([B[B)I");
			// Each managed array becomes a new Java array held by a local reference, which the
			// finally block releases.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_compare_arrayBarrayB, __args);
			} finally {
				// This is done in finally so the caller's array reflects any Java-side changes and
				// the local reference is freed even when the Java call throws; for a null argument
				// both steps are skipped.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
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

		static int n_CompareByFormat_arrayBIarrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, int p3)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Fingerprint.Aidl.IFPHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.CompareByFormat (p0, p1, p2, p3);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_compareByFormat_arrayBIarrayBI;
		public unsafe int CompareByFormat (byte[] p0, int p1, byte[] p2, int p3)
		{
			if (id_compareByFormat_arrayBIarrayBI == IntPtr.Zero)
				id_compareByFormat_arrayBIarrayBI = JNIEnv.GetMethodID (class_ref, "compareByFormat", "([BI[BI)I");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				// Arguments are packed in the order of the JNI signature ([BI[BI): array, int,
				// array, int.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_compareByFormat_arrayBIarrayBI, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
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

		static IntPtr n_ConvertFormat_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Fingerprint.Aidl.IFPHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.ConvertFormat (p0, p1, p2);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			// The managed result becomes a new Java array, handed back to the Java caller as a
			// local reference.
			return JNIEnv.NewArray (__ret);
		}
#pragma warning restore 0169

		IntPtr id_convertFormat_arrayBII;
		public unsafe byte[] ConvertFormat (byte[] p0, int p1, int p2)
		{
			if (id_convertFormat_arrayBII == IntPtr.Zero)
				id_convertFormat_arrayBII = JNIEnv.GetMethodID (class_ref, "convertFormat", "([BII)[B");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// The returned Java array is read into a managed byte array, and TransferLocalRef
				// releases its local reference.
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_convertFormat_arrayBII, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		static Delegate cb_asBinder;
#pragma warning disable 0169
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsBinder);
			return cb_asBinder;
		}

		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Fingerprint.Aidl.IFPHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.AsBinder ();
			// Converts the returned binder to a local JNI handle for the Java caller.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_asBinder;
		public unsafe global::Android.OS.IBinder AsBinder ()
		{
			if (id_asBinder == IntPtr.Zero)
				id_asBinder = JNIEnv.GetMethodID (class_ref, "asBinder", "()Landroid/os/IBinder;");
			// No arguments, so CallObjectMethod is used without an argument buffer; the returned
			// local reference is handed to the wrapper.
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_identifyFmds_arrayBLjava_util_List_II;
#pragma warning disable 0169
		static Delegate GetIdentifyFmds_arrayBLjava_util_List_IIHandler ()
		{
			if (cb_identifyFmds_arrayBLjava_util_List_II == null)
				cb_identifyFmds_arrayBLjava_util_List_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_IdentifyFmds_arrayBLjava_util_List_II);
			return cb_identifyFmds_arrayBLjava_util_List_II;
		}

		static IntPtr n_IdentifyFmds_arrayBLjava_util_List_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Fingerprint.Aidl.IFPHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The Java list is presented as a managed IList, with DoNotTransfer because the caller
			// owns the reference.
			var p1 = global::Android.Runtime.JavaList.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			// The int array result is turned into a Java array before the byte-array changes are
			// written back.
			var __ret = JNIEnv.NewArray (__this.IdentifyFmds (p0, p1, p2, p3));
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_identifyFmds_arrayBLjava_util_List_II;
		public unsafe int[] IdentifyFmds (byte[] p0, global::System.Collections.IList p1, int p2, int p3)
		{
			if (id_identifyFmds_arrayBLjava_util_List_II == IntPtr.Zero)
				id_identifyFmds_arrayBLjava_util_List_II = JNIEnv.GetMethodID (class_ref, "identifyFmds", "([BLjava/util/List;II)[I");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			// The managed list is turned into a Java list held by a local reference, which the
			// finally block always deletes.
			IntPtr native_p1 = global::Android.Runtime.JavaList.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				// Per the signature ([BLjava/util/List;II)[I, the result is read into a managed
				// int array and its local reference freed.
				return (int[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_identifyFmds_arrayBLjava_util_List_II, __args), JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}
}
