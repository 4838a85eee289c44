/*
 * Bridges a Java listener, with a card-event method and a byte-array callback, in both directions.
 * Outgoing calls validate and wrap the handle, resolve each method ID against the object's runtime
 * class on first use, and marshal the arguments. An int goes by value, while a byte array is
 * copied into a new Java array and copied back after the call. Incoming calls arrive through
 * cached delegates to the n_ methods, which find the managed listener and convert the Java
 * arguments before forwarding.
 */
using System;
using Android.Runtime;

namespace Com.Telsatia.Jniinterface
{
	[global::Android.Runtime.Register ("com/telsatia/jniinterface/IFuntionListener", DoNotGenerateAcw=true)]
	internal partial class IFuntionListenerInvoker : global::Java.Lang.Object, global::Com.Telsatia.Jniinterface.IFuntionListener
	{
		static nint java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/telsatia/jniinterface/IFuntionListener", typeof (IFuntionListenerInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::Com.Telsatia.Jniinterface.IFuntionListener GetObject (nint handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject <global::Com.Telsatia.Jniinterface.IFuntionListener> (handle, transfer);
		}

		static IntPtr Validate (nint handle)
		{
			return JNIEnv.IsInstanceOf (handle, java_class_ref) ? handle : throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",  JNIEnv.GetClassNameFromInstance (handle), "com.telsatia.jniinterface.IFuntionListener"));
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		IntPtr class_ref;
		public IFuntionListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// This global reference is the base for both method IDs below and is released in
			// Dispose.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_cardEventOccured_I;
#pragma warning disable 0169
		static Delegate GetCardEventOccured_IHandler ()
		{
			if (cb_cardEventOccured_I == null)
				cb_cardEventOccured_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_CardEventOccured_I);
			return cb_cardEventOccured_I;
		}

		static void n_CardEventOccured_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Jniinterface.IFuntionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int arrives already as a C# int, so no conversion or reference handling is
			// needed.
			__this.CardEventOccured (p0);
		}
#pragma warning restore 0169

		IntPtr id_cardEventOccured_I;
		public unsafe void CardEventOccured (int p0)
		{
			if (id_cardEventOccured_I == IntPtr.Zero)
				id_cardEventOccured_I = JNIEnv.GetMethodID (class_ref, "cardEventOccured", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_cardEventOccured_I, __args);
			} finally {
			}
		}

		static Delegate cb_emvProcessCallback_arrayB;
#pragma warning disable 0169
		static Delegate GetEmvProcessCallback_arrayBHandler ()
		{
			if (cb_emvProcessCallback_arrayB == null)
				cb_emvProcessCallback_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_EmvProcessCallback_arrayB);
			return cb_emvProcessCallback_arrayB;
		}

		static void n_EmvProcessCallback_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telsatia.Jniinterface.IFuntionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java array into a new managed byte[], so the handler works on a
			// copy and not on the Java memory.
			var p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.EmvProcessCallback (p0);
			// Copying back makes in-place edits visible to the Java caller. If Java passes {1,2,3}
			// and the handler sets p0[0] to 9, the Java array afterwards holds {9,2,3}. When p0 is
			// null, the copy-back is skipped.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		IntPtr id_emvProcessCallback_arrayB;
		public unsafe void EmvProcessCallback (byte[] p0)
		{
			if (id_emvProcessCallback_arrayB == IntPtr.Zero)
				id_emvProcessCallback_arrayB = JNIEnv.GetMethodID (class_ref, "emvProcessCallback", "([B)V");
			// NewArray makes a Java copy of p0, so the Java method sees that copy and not the
			// managed array.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_emvProcessCallback_arrayB, __args);
			} finally {
				// After the call, the Java array is copied back into p0 so that changes made on
				// the Java side reach the caller, and only then is its local reference deleted.
				// Both steps are skipped when p0 is null.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}
	}
}
