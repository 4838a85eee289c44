/*
 * Wraps a Java object that implements the pin pad callback interface, so managed code can call its
 * two processCallback overloads. It also provides the static entry points Java uses to call a
 * managed implementation. The constructor checks the object against the interface and keeps a
 * global reference to its concrete class. That class serves as the threshold class and as the
 * target of method ID lookups, and Dispose releases it. Incoming calls reach the n_ methods
 * through delegates built once by the handler getters named in the interface's Register
 * attributes.
 */
using System;
using System.Runtime.CompilerServices;
using Java.Interop;
using Android.Runtime;

namespace Com.Melvirio.Jni {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.melvirio.jni']/interface[@name='PinPadCallbackHandler']"
	[global::Android.Runtime.Register ("com/melvirio/jni/PinPadCallbackHandler", DoNotGenerateAcw=true)]
	internal partial class IPinPadCallbackHandlerInvoker : global::Java.Lang.Object, global::Com.Melvirio.Jni.IPinPadCallbackHandler {
		/// <summary>
		/// Global reference to the wrapped object's concrete class. It is created in the
		/// constructor and released in Dispose.
		/// </summary>
		IntPtr class_ref;
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::Com.Melvirio.Jni.IPinPadCallbackHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Melvirio.Jni.IPinPadCallbackHandler> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs before the base constructor, so an object that does not implement the
			// interface is rejected with InvalidCastException before any wrapper state exists.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.melvirio.jni.PinPadCallbackHandler"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing after the delete stops a second Dispose from releasing the same global
			// reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPinPadCallbackHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The concrete class is fetched as a local reference and promoted to a global one so
			// it outlives this JNI frame. The local reference is then deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_processCallback_arrayB;
#pragma warning disable 0169
		static Delegate GetProcessCallback_arrayBHandler ()
		{
			// The delegate is built once and cached statically, so every Java call for this
			// overload reuses it.
			if (cb_processCallback_arrayB == null)
				cb_processCallback_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ProcessCallback_arrayB);
			return cb_processCallback_arrayB;
		}

		static void n_ProcessCallback_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Melvirio.Jni.IPinPadCallbackHandler __this = global::Java.Lang.Object.GetObject<global::Com.Melvirio.Jni.IPinPadCallbackHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java array is copied into a managed array and the managed handler runs on it.
			// The contents are then copied back so changes the handler made reach the Java caller.
			var p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.ProcessCallback (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		IntPtr id_processCallback_arrayB;
		public unsafe void ProcessCallback (byte[] p0)
		{
			// The method ID is looked up on first use against the concrete class and cached per
			// instance.
			if (id_processCallback_arrayB == IntPtr.Zero)
				id_processCallback_arrayB = JNIEnv.GetMethodID (class_ref, "processCallback", "([B)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_processCallback_arrayB, __args);
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_processCallback_II;
#pragma warning disable 0169
		static Delegate GetProcessCallback_IIHandler ()
		{
			if (cb_processCallback_II == null)
				cb_processCallback_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_ProcessCallback_II);
			return cb_processCallback_II;
		}

		static void n_ProcessCallback_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Melvirio.Jni.IPinPadCallbackHandler __this = global::Java.Lang.Object.GetObject<global::Com.Melvirio.Jni.IPinPadCallbackHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ProcessCallback (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_processCallback_II;
		public unsafe void ProcessCallback (int p0, int p1)
		{
			if (id_processCallback_II == IntPtr.Zero)
				id_processCallback_II = JNIEnv.GetMethodID (class_ref, "processCallback", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_processCallback_II, __args);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/melvirio/jni/PinPadCallbackHandler", typeof (IPinPadCallbackHandlerInvoker));
	}

}
